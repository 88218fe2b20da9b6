/*
 * Lists the home-page gallery images in a repeater and rebinds it on every request. The add button
 * opens the edit page, and a row's "delete" command removes that image.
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
    public class GaleryList : System.Web.UI.Page
    {
        protected HtmlTable Th_Product;
        protected Repeater rpProduct;
        protected Button btnAdd;

        public List<GaleryInfo> _ListGaleryInfo = new List<GaleryInfo>();
        GaleryController _GaleryController = new GaleryController();
        
        protected void Page_Load(object sender, EventArgs e)
        {
            ((AdminMaster)Page.Master).TitleHead = "Danh sách hình ảnh trang chủ";
            _ListGaleryInfo = _GaleryController.ListGalery();
            rpProduct.DataSource = _ListGaleryInfo;
            rpProduct.DataBind();
        }

        protected void btnAdd_Click(object sender, EventArgs e)
        {
            Response.Redirect("/admin/GaleryEdit.aspx?root=home&expandable=0");
        }

        protected void rpProduct_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "delete")
            {
                try
                {
                    // The row's command argument is converted with CGlobal.ToInt and passed as the
                    // id to delete.
                    _GaleryController.DeleteGalery(CGlobal.ToInt(e.CommandArgument));
                    // Reloading the current URL rebinds the list, so the deleted row is gone from
                    // the new page.
                    CGlobal.AlertAndForward("Xóa hình ảnh thành công !!!", Request.RawUrl, this.Page);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
    }
}
