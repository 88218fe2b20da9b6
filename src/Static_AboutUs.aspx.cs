/*
 * Builds the about page from the static page record for a fixed slug. Page_Load loads that record,
 * adds the same two user controls as the product detail page, and then LoadMetaData turns the
 * record's SEO fields into a linked H1 and meta tags on the master page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DichVuSuaChuaNha.Control;
using DichVuSuaChuaNha.Data;
using System.Text;

namespace DichVuSuaChuaNha
{
    public partial class Static_AboutUs : System.Web.UI.Page
    {
        private string Slug = "gioi-thieu"; // slug cua trang tinh 
        protected StaticPageInfo _StaticPageInfo = new StaticPageInfo();
        StaticPageController _StaticPageController = new StaticPageController();
        protected void Page_Load(object sender, EventArgs e)
        {
            // This must come before LoadMetaData, which reads every SEO value from this record.
            _StaticPageInfo = _StaticPageController.GetBySlug(Slug);
            WhyWorkWithUs _WhyWorkWithUs = (WhyWorkWithUs)this.LoadControl("~/Control/WhyWorkWithUs.ascx");
            this.phWhyWorkWithUs.Controls.Add(_WhyWorkWithUs);
            // Slug is left unset here, so Service_Other compares against null and keeps every
            // product whose own Slug is not null.
            Service_Other _Service_Other = (Service_Other)this.LoadControl("~/Control/Service_Other.ascx");
            this.phService_Other.Controls.Add(_Service_Other);
            LoadMetaData();
        }

        private void LoadMetaData()
        {
            StringBuilder sb = new StringBuilder();

            var title = _StaticPageInfo.SeoTitle;
            var description = _StaticPageInfo.SeoDescription;
            var keywords = _StaticPageInfo.SeoKeyword;
            var url = CGlobal.FrontEndUrl + Request.RawUrl;
            var type = "website";
            var imageFullPath = "";

            sb.Append(string.Format("<a href='{0}'>{1}</a>", HttpUtility.HtmlAttributeEncode(url), _StaticPageInfo.SeoTitle));
            ((Master)this.Page.Master).H1 = sb.ToString();
            ((Master)this.Page.Master).MetaTags = CGlobal.MetaTag(title, description, keywords, url, type, imageFullPath);
        }
    }
}
