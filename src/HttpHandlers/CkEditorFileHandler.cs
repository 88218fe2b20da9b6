/*
 * Takes image uploads posted from the CKEditor file browser and stores them under ~/Upload/ with a
 * tick-count suffix. It answers with a script that passes the new URL back to the editor through
 * CKEDITOR.tools.callFunction. Requests whose fileType is not "image" get an empty response.
 */
namespace DichVuSuaChuaNha.HttpHandlers
{
    using System.IO;
    using System.Web;

    public class CkEditorFileHandler : IHttpHandler
    {
        #region IHttpHandler Members

        /// <summary>
        /// The handler holds no fields, so one instance can serve many requests.
        /// </summary>
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request["fileType"] == "image")
                SaveImage(context);
        }

        #endregion

        public void SaveImage(HttpContext context)
        {

            // Only the first posted file is handled; with none, the response is empty.
            if (context.Request.Files.Count == 0)
                return;

            HttpPostedFile imageFile = context.Request.Files[0];
            string fileName = Path.GetFileName(imageFile.FileName);

            if (string.IsNullOrEmpty(fileName) || !CGlobal.CheckExtImage(Path.GetExtension(fileName)))
                return;

            // "a.png" becomes "a-" plus the current DateTime.Now.Ticks plus ".png", so the stored
            // name depends on the upload time.
            fileName = Path.GetFileNameWithoutExtension(fileName) + "-" + System.DateTime.Now.Ticks + Path.GetExtension(fileName);
            string filePath = Path.Combine(context.Server.MapPath("~/Upload/"), fileName);
            // Path.Combine keeps the leading "/Upload/", which gives a site-relative URL such as
            // "/Upload/a-123.png".
            string strUrl = Path.Combine("/Upload/", fileName);

            imageFile.SaveAs(filePath);

            this.EndResponse(context.Response,
                string.Format(@"
                        <script type=""text/javascript"">
                            window.parent.CKEDITOR.tools.callFunction({1}, '{0}', '');
                        </script>
                    ", HttpUtility.JavaScriptStringEncode(strUrl), context.Request["CKEditorFuncNum"].ToInt()));
        }

        private void EndResponse(HttpResponse response, string content)
        {
            response.Clear();
            response.Write(content);
            // Response.End stops the rest of the request pipeline after the script is written.
            response.End();
        }
    }
}
