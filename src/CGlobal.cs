/*
 * Shared page helpers: settings from appSettings, title and meta tags for SEO and Open Graph,
 * upload extension checks, browser alerts through startup scripts, Vietnamese text to URL slugs,
 * and int conversion. Everything is static, and the only state is the two fixed extension lists.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;

public static class CGlobal
{
    /// <summary>
    /// Lowercase with a leading dot, as Path.GetExtension returns them.
    /// </summary>
    private static readonly string[] ExtImages = { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };
    private static readonly string[] ExtFiles = { ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".pdf", ".txt", ".zip", ".rar" };

    /// <summary>
    /// Null when the key is missing from appSettings.
    /// </summary>
    public static string FrontEndUrl
    {
        get { return WebConfigurationManager.AppSettings["FrontEndUrl"]; }
    }

    public static string AdminUser
    {
        get { return WebConfigurationManager.AppSettings["AdminUser"]; }
    }

    public static string AdminPass
    {
        get { return WebConfigurationManager.AppSettings["AdminPass"]; }
    }

    /// <summary>
    /// Thẻ title và các thẻ meta (SEO, Open Graph) đặt trong head của trang
    /// </summary>
    public static string MetaTag(string title, string description, string keywords, string url, string type, string imageFullPath)
    {
        StringBuilder sb = new StringBuilder();
        // The title is element text, so it uses HtmlEncode; the other values sit in double-quoted
        // attributes, so they use HtmlAttributeEncode.
        sb.AppendFormat("<title>{0}</title>\n", HttpUtility.HtmlEncode(title));
        sb.AppendFormat("<meta name=\"description\" content=\"{0}\" />\n", HttpUtility.HtmlAttributeEncode(description));
        sb.AppendFormat("<meta name=\"keywords\" content=\"{0}\" />\n", HttpUtility.HtmlAttributeEncode(keywords));
        sb.AppendFormat("<meta property=\"og:title\" content=\"{0}\" />\n", HttpUtility.HtmlAttributeEncode(title));
        sb.AppendFormat("<meta property=\"og:description\" content=\"{0}\" />\n", HttpUtility.HtmlAttributeEncode(description));
        sb.AppendFormat("<meta property=\"og:url\" content=\"{0}\" />\n", HttpUtility.HtmlAttributeEncode(url));
        sb.AppendFormat("<meta property=\"og:type\" content=\"{0}\" />\n", HttpUtility.HtmlAttributeEncode(type));
        sb.AppendFormat("<meta property=\"og:image\" content=\"{0}\" />\n", HttpUtility.HtmlAttributeEncode(imageFullPath));
        return sb.ToString();
    }

    public static bool CheckExtImage(string ext)
    {
        // Null becomes empty and returns false; ".JPG" matches, but "jpg" without the dot does
        // not.
        return ExtImages.Contains((ext ?? "").ToLowerInvariant());
    }

    public static bool CheckExtFile(string ext)
    {
        return ExtFiles.Contains((ext ?? "").ToLowerInvariant());
    }

    public static void Alert(string message, Page page)
    {
        // The true flag makes JavaScriptStringEncode add the surrounding quotes. Both alert
        // helpers use the key "alert", so only the first one registered on a page runs.
        page.ClientScript.RegisterStartupScript(page.GetType(), "alert",
            "alert(" + HttpUtility.JavaScriptStringEncode(message, true) + ");", true);
    }

    public static void AlertAndForward(string message, string url, Page page)
    {
        page.ClientScript.RegisterStartupScript(page.GetType(), "alert",
            "alert(" + HttpUtility.JavaScriptStringEncode(message, true) + ");window.location.href = "
            + HttpUtility.JavaScriptStringEncode(url, true) + ";", true);
    }

    /// <summary>
    /// Tên tiếng Việt thành đường dẫn: "Sửa chữa điện nước" thành "sua-chua-dien-nuoc"
    /// </summary>
    public static string RemoveIllegalCharacters(string text)
    {
        // Lowercasing comes first so 'Đ' becomes 'đ'. FormD cannot split 'đ', so it is swapped by
        // hand; FormD then splits the other letters from their accent marks.
        string s = text.ToLowerInvariant().Replace('đ', 'd').Normalize(NormalizationForm.FormD);
        s = new string(s.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
        // Example: "Ống nước 24/7!" becomes "ong nuoc 24/7!", each run of other characters becomes
        // one dash, and trimming gives "ong-nuoc-24-7".
        return Regex.Replace(s, "[^a-z0-9]+", "-").Trim('-');
    }

    public static int ToInt(this object value)
    {
        // Null gives 0, strings are parsed with the current culture, and values that cannot be
        // converted throw.
        return Convert.ToInt32(value);
    }
}
