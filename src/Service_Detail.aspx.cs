/*
 * Shows one product chosen by the "slug" request value. Page_Load looks the product up and sends
 * the visitor home when the value is missing or unknown. It then adds two user controls and fills
 * the master page's H1 and meta tags from the product's SEO fields.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DichVuSuaChuaNha.Control;
using DichVuSuaChuaNha.Data;
using DichVuSuaChuaNha.Data.Navigate;

using System.Text;

namespace DichVuSuaChuaNha
{
    public partial class Service_Detail : System.Web.UI.Page
    {
        ProductController productController = new ProductController();
        protected ProductInfo infoProduct = new ProductInfo();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Request["slug"] searches the query string, form, cookies and server variables.
            // Response.Redirect ends the response, so nothing below runs on this path.
            if (string.IsNullOrEmpty(Request["slug"]))
                Response.Redirect(Navigate.Home());

            this.infoProduct = this.productController.GetProductBySlug(Request["slug"]);
            if (this.infoProduct == null)
                Response.Redirect(Navigate.Home());

            WhyWorkWithUs _WhyWorkWithUs = (WhyWorkWithUs)this.LoadControl("~/Control/WhyWorkWithUs.ascx");
            this.phWhyWorkWithUs.Controls.Add(_WhyWorkWithUs);
            Service_Other _Service_Other = (Service_Other)this.LoadControl("~/Control/Service_Other.ascx");
            // Set before Controls.Add so that the control's Page_Load, which runs on adding, sees
            // it. The value is lowercased, so a request for "ABC" excludes a product stored as
            // "abc" but not one stored as "ABC".
            _Service_Other.Slug = Request["slug"].ToLower();
            this.phService_Other.Controls.Add(_Service_Other);
            LoadMetaData();
        }

        private void LoadMetaData()
        {
            StringBuilder sb = new StringBuilder();

            var title = infoProduct.SeoTitle;
            var description = infoProduct.SeoDescription;
            var keywords = infoProduct.SeoKeyword;
            var url = CGlobal.FrontEndUrl + Request.RawUrl;
            var type = "website";
            var imageFullPath = "";

            sb.Append(string.Format("<a href='{0}'>{1}</a>", HttpUtility.HtmlAttributeEncode(url), infoProduct.SeoTitle));
            ((Master)this.Page.Master).H1 = sb.ToString();
            ((Master)this.Page.Master).MetaTags = CGlobal.MetaTag(title, description, keywords, url, type, imageFullPath);
        }
    }
}
