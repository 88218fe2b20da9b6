/*
 * Saves files posted through HtmlInputFile controls into a directory the caller gives and returns
 * the stored file name, or an empty string when nothing was saved. The variants differ in how they
 * name the file: some build the name from a prefix and the control's ClientID, others from the
 * client's file name plus a timestamp suffix. Upload_Image_Fixed also scales the image and
 * re-encodes it with an encoder found through GetEncoderInfo. CGlobal does the extension checks.
 * DirUpload is prepended unchanged, so it must end with a path separator.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Drawing;
public class CUpload
{
    public CUpload()
    {
        
    }
    /// <summary>
    /// Example: prefix "prod", ClientID "filePicture1" and client file "a.jpg" give
    /// "prod_filePicture1.jpg", so a later upload from the same control overwrites that file. An
    /// empty client name or a rejected extension returns "" without saving.
    /// </summary>
    public static string Upload_Image(string FileNameServer, string DirUpload, HtmlInputFile file)
    {
        string uploadname = Path.GetFileName(file.PostedFile.FileName);
        FileNameServer = FileNameServer + "_" + file.ClientID;
        string extFile = Path.GetExtension(file.PostedFile.FileName);
        string newFilename = "";
        if (uploadname.Length > 0)
        {
            //Kiểm tra hợp lệ hình ảnh
            if (CGlobal.CheckExtImage(extFile))
            {
                file.PostedFile.SaveAs(DirUpload + FileNameServer + extFile);
                newFilename = FileNameServer + extFile;
            }
        }
        return newFilename;
    }
    /// <summary>
    /// Uses the same naming as Upload_Image, but checks the extension with CGlobal.CheckExtFile
    /// instead of the image check.
    /// </summary>
    public static string Upload_file(string FileNameServer, string DirUpload, HtmlInputFile file)
    {
        string uploadname = Path.GetFileName(file.PostedFile.FileName);
        FileNameServer = FileNameServer + "_" + file.ClientID;
        string extFile = Path.GetExtension(file.PostedFile.FileName);
        string newFilename = "";
        if (uploadname.Length > 0)
        {
            //Kiểm tra hợp lệ tệp tin
            if (CGlobal.CheckExtFile(extFile))
            {
                file.PostedFile.SaveAs(DirUpload + FileNameServer + extFile);
                newFilename = FileNameServer + extFile;
            }
        }
        return newFilename;
    }
    /// <summary>
    /// Neither the prefix nor the subname argument affects the result: the stored name is the
    /// client's file name with a timestamp suffix.
    /// </summary>
    public static string Upload_Image(string FileNameServer, string DirUpload, HtmlInputFile file, string subname)
    {
        string uploadname = Path.GetFileName(file.PostedFile.FileName);
        FileNameServer = FileNameServer + "_" + file.ClientID;
        string extFile = Path.GetExtension(file.PostedFile.FileName);
        string newFilename = "";
        if (uploadname.Length > 0)
        {
                //Kiểm tra hợp lệ hình ảnh
                if (CGlobal.CheckExtImage(extFile))
                {
                    // The suffix joins month, day, hour, minute, second and millisecond with no
                    // padding or separators, so "photo.jpg" becomes "photo-", then those digits,
                    // then ".jpg".
                    subname = "-" + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString();
                    // Replace removes every occurrence of the extension text, not only the
                    // trailing one, before the suffix is added.
                    file.PostedFile.SaveAs(DirUpload + uploadname.Replace(extFile, "") + subname + extFile);
                    newFilename = uploadname.Replace(extFile, "") + subname + extFile;
                }
        }
        return newFilename;
    }

    public static string Upload_Image_Fixed(string FileNameServer, string DirUpload, HtmlInputFile file, int newwidth, int newheight, string addname)
    {
        string newFilename = "";
        string extFile = Path.GetExtension(file.PostedFile.FileName);
        string uploadname = Path.GetFileName(file.PostedFile.FileName);
        // Unlike the other variants, this one makes no extension check; Image.FromStream throws if
        // the posted bytes are not a readable image.
        if (uploadname.Length == 0) return "";
        FileNameServer = FileNameServer + "_" + file.ClientID;
        

        System.Drawing.Image imgTemp = System.Drawing.Image.FromStream(file.PostedFile.InputStream);
        int ExtHeight = imgTemp.Height;
        int ExtWidth = imgTemp.Width;
        float TiLeDao = (float)ExtHeight / ExtWidth;
        float TiLeXuoi = (float)ExtWidth / ExtHeight;

        // Fits the image inside newwidth by newheight and keeps its ratio: a 1200x800 upload into
        // 600x300 first gives 600x400, and since 400 exceeds 300 the size becomes 450x300.
        int tempWidth = newwidth;
        int tempHeight = System.Convert.ToInt32(tempWidth * TiLeDao);
        if (tempHeight > newheight)
        {
            tempHeight = newheight;
            tempWidth = System.Convert.ToInt32(tempHeight * TiLeXuoi);
        }

        System.Drawing.Bitmap objBMP;
        System.Drawing.Graphics objGraphics;
        objBMP = new System.Drawing.Bitmap(tempWidth, tempHeight);
        objGraphics = System.Drawing.Graphics.FromImage(objBMP);
        objGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

        objGraphics.DrawImage(imgTemp, 0, 0, tempWidth, tempHeight);

        // The match is case-sensitive, and any unlisted extension keeps the JPEG default, while
        // the saved name still uses the original extension.
        string mimeType = "image/jpeg";
        switch (extFile)
        {
            case ".jpg":
                mimeType = "image/jpeg";
                break;
            case ".jpeg":
                mimeType = "image/jpeg";
                break;
            case ".bmp":
                mimeType = "image/bmp";
                break;
            case ".gif":
                mimeType = "image/gif";
                break;
            case ".tiff":
                mimeType = "image/tiff";
                break;
            case ".png":
                mimeType = "image/png";
                break;
        }
        System.Drawing.Imaging.ImageCodecInfo myImageCodecInfo;
        System.Drawing.Imaging.EncoderParameters myEncoderParameters;
        myImageCodecInfo = GetEncoderInfo(mimeType);
        myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
        // Quality 50 affects only encoders that use the quality setting, such as JPEG.
        myEncoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 50L);

        string subname = "-" + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString();
        objBMP.Save(DirUpload + Path.GetFileNameWithoutExtension(uploadname) + subname + extFile, myImageCodecInfo, myEncoderParameters);
        objGraphics.Dispose();
        objBMP.Dispose();
        imgTemp.Dispose();
        newFilename = Path.GetFileNameWithoutExtension(uploadname) + subname + extFile;
        return newFilename;
    }
    
    public static string Upload_File(string FileNameServer, string DirUpload, HtmlInputFile file, string subname)
    {
        string uploadname = Path.GetFileName(file.PostedFile.FileName);
        FileNameServer = FileNameServer + "_" + file.ClientID;
        string extFile = Path.GetExtension(file.PostedFile.FileName);
        string newFilename = "";
        if (uploadname.Length > 0)
        {
            //Kiểm tra hợp lệ tệp tin
            if (CGlobal.CheckExtFile(extFile))
            {
                subname = "-" + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString();
                file.PostedFile.SaveAs(DirUpload + uploadname.Replace(extFile, "") + subname + extFile);
                newFilename = uploadname.Replace(extFile, "") + subname + extFile;
            }
        }
        return newFilename;
    }
   

    /// <summary>
    /// The saved bytes come from the filename control, but the name and extension come from the
    /// file string: prefix "p", subname "x" and file "c:\a.png" store "p_x.png".
    /// </summary>
    public static string Upload_Image_Path(string FileNameServer, string DirUpload, HtmlInputFile filename, string file, string subname)
    {
        string uploadname = Path.GetFileName(file);
        FileNameServer += "_";
        string extFile = Path.GetExtension(file);
        string newFilename = "";
        if (uploadname.Length > 0)
        {
            //Kiểm tra hợp lệ hình ảnh
            if (CGlobal.CheckExtImage(extFile))
            {
                filename.PostedFile.SaveAs(DirUpload + FileNameServer + subname + extFile);
                newFilename = FileNameServer + subname + extFile;
            }
        }
        return newFilename;
    }
    /// <summary>
    /// Returns the first installed encoder whose MIME type matches exactly, or null if none does.
    /// </summary>
    public static System.Drawing.Imaging.ImageCodecInfo GetEncoderInfo(string mimeType)
    {
        System.Drawing.Imaging.ImageCodecInfo[] encoders;
        encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
        foreach (System.Drawing.Imaging.ImageCodecInfo encoder in encoders)
        {
            if (encoder.MimeType == mimeType)
                return encoder;
        }
        return null;
    }
    /// <summary>
    /// Returns true only when the posted image is wider than newwidth; the image is disposed before
    /// the method returns.
    /// </summary>
    public bool KiemTraAnh(HtmlInputFile file, int newwidth)
    {
        using (System.Drawing.Image imgTemp = System.Drawing.Image.FromStream(file.PostedFile.InputStream))
            if (imgTemp.Width > newwidth) return true;
        return false;
    }

}
