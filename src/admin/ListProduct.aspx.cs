/*
 * Admin page that lists products. Each request, postbacks included, reloads the list from
 * ListProductParent and rebinds the repeater. The add button redirects to the edit page, and a
 * "delete" row command removes one product by its id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DichVuSuaChuaNha.Data;

namespace DichVuSuaChuaNha.admin
{
    public partial class ListProduct : System.Web.UI.Page
    {
        public List<ProductInfo> _ListProductInfo = new List<ProductInfo>();
        ProductController _ProductController = new ProductController();
        protected void Page_Load(object sender, EventArgs e)
        {
            ((AdminMaster)this.Page.Master).TitleHead = "Danh sách danh mục bánh";
            _ListProductInfo = _ProductController.ListProductParent();
            rpProduct.DataSource = _ListProductInfo;
            rpProduct.DataBind();
        }
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            Response.Redirect("/admin/EditProduct.aspx?root=product&expandable=0");
        }

        protected void rpProduct_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "delete")
            {
                try
                {
                    _ProductController.DeleteProduct(e.CommandArgument.ToInt());
                    // This line is reached only when DeleteProduct returns, and the current
                    // Request.RawUrl is passed as the forward target. Any exception from deletion
                    // is rethrown unchanged by the catch.
                    CGlobal.AlertAndForward("Xóa danh mục bánh thành công !!!", Request.RawUrl, this.Page);
                }
                catch (Exception)
                {

                    throw;
                }

            }
        }
    }
}
