/*
 * Code-behind for the home page's service block. On each load it replaces lstProduct with the full
 * list from ProductController.ListProduct, and the control's markup, which derives from this
 * class, can read that list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DichVuSuaChuaNha.Data;

namespace DichVuSuaChuaNha.Control
{
    public partial class Home_Service : System.Web.UI.UserControl
    {
        ProductController productController = new ProductController();
        protected List<ProductInfo> lstProduct = new List<ProductInfo>();
        protected void Page_Load(object sender, EventArgs e)
        {
            lstProduct = productController.ListProduct();
        }
    }
}
