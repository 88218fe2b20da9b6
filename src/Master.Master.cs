/*
 * Master page for the public pages. On each load it reads the full product list and the static
 * page record for a fixed slug into protected fields.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DichVuSuaChuaNha.Data;

namespace DichVuSuaChuaNha
{
    public partial class Master : System.Web.UI.MasterPage
    {
        ProductController productController = new ProductController();
        protected List<ProductInfo> lstProduct = new List<ProductInfo>();
        private string Slug = "thong-tin"; // slug cua trang tinh 
        protected StaticPageInfo _StaticPageInfo = new StaticPageInfo();
        StaticPageController _StaticPageController = new StaticPageController();
        /// <summary>
        /// This field is public so content pages can set it through ((Master)Page.Master). Their
        /// Page_Load runs before this class's Page_Load.
        /// </summary>
        public string H1 = string.Empty;
        public string MetaTags = string.Empty;
        protected void Page_Load(object sender, EventArgs e)
        {
            lstProduct = productController.ListProduct();
            _StaticPageInfo = _StaticPageController.GetBySlug(Slug);
        }
    }
}
