/*
 * Edits or creates a home-page gallery image. Page_Load loads the record named by GaleryId on
 * every request and fills the form only on the first load. Save_Click copies the title and link
 * back, stores a newly chosen picture under /Upload/, then updates or inserts and returns to the
 * gallery list.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DichVuSuaChuaNha.Data;

namespace DichVuSuaChuaNha.admin
{
    public class GaleryEdit : System.Web.UI.Page
    {
        protected TextBox txtTitle;
        protected HtmlInputFile filePicture1;
        protected System.Web.UI.WebControls.Image Path;
        protected TextBox Link;
        protected Button Save;
        protected Button Back;

        GaleryInfo _GaleryInfo = new GaleryInfo();
        GaleryController _GaleryController = new GaleryController();
        private int? GaleryId;
        protected void Page_Load(object sender, EventArgs e)
        {
            ((AdminMaster)Page.Master).TitleHead = "Thêm mới/ chỉnh sửa hình ảnh trang chủ";
            if (!string.IsNullOrEmpty(Request.QueryString["GaleryId"]))
            {
                GaleryId = CGlobal.ToInt(Request["GaleryId"]);
                // The record is loaded on postbacks too, so the update keeps the stored Path when
                // no new picture is chosen.
                _GaleryInfo = _GaleryController.GetGalery(GaleryId);
                if (!IsPostBack)
                {
                    LoadData();
                }
            }
        }
        protected void LoadData()
        {
            if (_GaleryInfo != null)
            {
                txtTitle.Text = _GaleryInfo.Title;
                Path.ImageUrl = _GaleryInfo.Path;
                Link.Text = _GaleryInfo.Link;
            }
        }
        protected string UploadImage(HtmlInputFile filePicture)
        {
            string FileName = "";
            string DirUpload = Server.MapPath("~/Upload/");
            // This overload ignores the empty name and subname and names the file from the client
            // name plus a timestamp.
            return CUpload.Upload_Image(FileName, DirUpload, filePicture, "");
        }
        protected void Save_Click(object sender, EventArgs e)
        {
            _GaleryInfo.Title = txtTitle.Text;
            _GaleryInfo.Link = Link.Text;

            string img = UploadImage(filePicture1);
            // True only for a non-empty name, because every non-empty string compares greater than
            // "".
            if (string.Compare(img, "", true) > 0)
                _GaleryInfo.Path = "/Upload/" + img;

            // Without GaleryId, the empty instance created with the page is inserted as a new
            // image.
            if (GaleryId.HasValue)
            {
                _GaleryInfo.GaleryId = GaleryId;
                _GaleryController.UpdateGalery(_GaleryInfo);
                CGlobal.AlertAndForward("Cập nhật thành công", "/admin/GaleryList.aspx?root=home&expandable=0", this.Page);
            }
            else
            {
                _GaleryController.InsertGalery(_GaleryInfo);
                CGlobal.AlertAndForward("Thêm mới thành công", "/admin/GaleryList.aspx?root=home&expandable=0", this.Page);
            }
        }
        
    }
}
