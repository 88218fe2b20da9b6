/*
 * Builds the home page. Page_Load loads the slide and service user controls into their
 * placeholders, then LoadMetaData sends fixed SEO text and a linked H1 to the master page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DichVuSuaChuaNha.Control;
using System.Text;

namespace DichVuSuaChuaNha
{
    public partial class Home : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // LoadControl returns a plain Control, so this cast needs the .ascx file to inherit
            // Home_Slide. Adding the control during Page_Load runs its own Page_Load at once.
            Home_Slide _Home_Slider = (Home_Slide)this.LoadControl("~/Control/Home_Slide.ascx");
            this.phSlide.Controls.Add(_Home_Slider);
            Home_Service _Home_Service = (Home_Service)this.LoadControl("~/Control/Home_Service.ascx");
            this.phProduct.Controls.Add(_Home_Service);
            LoadMetaData();
        }

        private void LoadMetaData()
        {
            StringBuilder sb = new StringBuilder();

            var title = "Tin tức công nghệ bảo mật máy tính | tin tức sự kiện kaspersky care";
            var description = "Tin tức công nghệ  máy tính | tin tức sự kiện kaspersky care";
            var keywords = "tin tức công nghệ máy tính";
            // The base address plus the requested path and query, so the link and meta tags point
            // at the URL that was actually asked for.
            var url = CGlobal.FrontEndUrl + Request.RawUrl;
            var type = "website";
            var imageFullPath = "";

            sb.Append(string.Format("<a href='{0}'>{1}</a>", HttpUtility.HtmlAttributeEncode(url), "Tin tức công nghệ máy tính"));
            ((Master)this.Page.Master).H1 = sb.ToString();
            ((Master)this.Page.Master).MetaTags = CGlobal.MetaTag(title, description, keywords, url, type, imageFullPath);
        }
    }
}
