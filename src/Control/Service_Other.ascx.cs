/*
 * Lists every product except the one whose slug equals Slug, so a page can show the other
 * services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DichVuSuaChuaNha.Data;

namespace DichVuSuaChuaNha.Control
{
    public partial class Service_Other : System.Web.UI.UserControl
    {
        ProductController productController = new ProductController();
        protected List<ProductInfo> lstProduct = new List<ProductInfo>();
        /// <summary>
        /// Set this before adding the control to a page, because Page_Load runs at that moment. If
        /// it is left null, only products whose Slug is null are dropped.
        /// </summary>
        public string Slug { get; set; }
        protected void Page_Load(object sender, EventArgs e)
        {
            lstProduct = productController.ListProduct();
            lstProduct = lstProduct.Where(i => i.Slug != Slug).ToList();
        }
    }
}
