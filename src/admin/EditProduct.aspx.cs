/*
 * Edits or creates a product record. Page_Load reads ProductId and ParentId on every request and
 * loads the existing record, so Save_Click changes that record in place. The form is filled only
 * on the first load, so posted edits are not overwritten. Save_Click copies the fields back,
 * uploads a new picture if one was chosen, then updates or inserts, and redirects to the parent
 * product's page when ParentId is present.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DichVuSuaChuaNha.Data;

namespace DichVuSuaChuaNha.admin
{
    public class EditProduct : System.Web.UI.Page
    {
        protected TextBox Name;
        protected HtmlInputFile filePicture1;
        protected System.Web.UI.WebControls.Image ImageUrl;
        protected TextBox Description;
        protected HtmlTextArea Contain;
        protected Panel pnlSubProduct;
        protected TextBox Code;
        protected TextBox Price;
        protected TextBox DonVi;
        protected TextBox TrongLuong;
        protected Panel pnlSeo;
        protected TextBox SeoTitle;
        protected TextBox SeoDescription;
        protected TextBox SeoKeyword;
        protected Button Save;
        protected Button Back;

        /// <summary>
        /// When ProductId is given, this is replaced by the loaded record; otherwise this empty
        /// instance becomes the new product.
        /// </summary>
        ProductInfo _ProductInfo = new ProductInfo();
        ProductController _ProductController = new ProductController();
        private int? ProductId;
        private int? ParentId;

        protected void Page_Load(object sender, EventArgs e)
        {        
            if (!string.IsNullOrEmpty(Request.QueryString["ProductId"]))
            {
                ProductId = CGlobal.ToInt(Request["ProductId"]);
                // The record is loaded on postbacks too, so fields the form does not show keep
                // their stored values on update.
                _ProductInfo = _ProductController.GetProduct(ProductId);
                if (!IsPostBack)
                {
                    LoadData();
                }
            }
            if (!string.IsNullOrEmpty(Request["ParentId"]))
            {
                // A ParentId marks a sub-product: the sub-product panel is shown and the SEO panel
                // is hidden.
                ParentId = CGlobal.ToInt(Request["ParentId"]);
                pnlSubProduct.Visible = true;
                pnlSeo.Visible = false;
            }
            ((AdminMaster)Page.Master).TitleHead = "Thêm mới/ chỉnh sửa dịch vụ";
        }
       
        protected void LoadData()
        {
            if (_ProductInfo != null)
            {
                Name.Text = _ProductInfo.Name;
                Code.Text = _ProductInfo.Code;
                ImageUrl.ImageUrl = _ProductInfo.ImageUrl;
                Description.Text = _ProductInfo.Description;
                Contain.Value = _ProductInfo.Contain;
                SeoDescription.Text = _ProductInfo.SeoDescription;
                SeoKeyword.Text = _ProductInfo.SeoKeyword; 
                SeoTitle.Text = _ProductInfo.SeoTitle;
            }
        }
        
        protected string UploadImage(HtmlInputFile filePicture)
        {
            string FileName = "";
            string DirUpload = Server.MapPath("~/Upload/");
            // This overload ignores the empty name and subname; the file keeps its client name
            // plus a timestamp suffix.
            return CUpload.Upload_Image(FileName, DirUpload, filePicture, "");
        }

        protected void Save_Click(object sender, EventArgs e)
        {
            _ProductInfo.ParentId = ParentId;
            _ProductInfo.Name = Name.Text;
            // The slug is rebuilt from the trimmed name on each save, so renaming a product
            // changes its slug.
            _ProductInfo.Slug = CGlobal.RemoveIllegalCharacters(Name.Text.Trim());
            _ProductInfo.Code = Code.Text;
            _ProductInfo.Description = Description.Text;
            _ProductInfo.Contain = Contain.Value;

            // Empty SEO fields fall back to the product name.
            _ProductInfo.SeoDescription = SeoDescription.Text != "" ? SeoDescription.Text : Name.Text;
            _ProductInfo.SeoKeyword = SeoKeyword.Text != "" ? SeoKeyword.Text : Name.Text;
            _ProductInfo.SeoTitle = SeoTitle.Text != "" ? SeoTitle.Text : Name.Text;

            string img = UploadImage(filePicture1);
            // Every non-empty string compares greater than "", so this is true only when a file
            // was saved; otherwise the existing ImageUrl stays.
            if (string.Compare(img, "", true) > 0)
                _ProductInfo.ImageUrl = "/Upload/" + img;

            if (ProductId.HasValue)
            {
                _ProductInfo.ProductId = ProductId;
                _ProductController.UpdateProduct(_ProductInfo);
                
                if (!ParentId.HasValue)
                {
                    CGlobal.AlertAndForward("Cập nhật thành công", "/admin/ListProduct.aspx?root=product&expandable=0", this.Page);
                }
                else
                {
                    // With ParentId 5 this goes to
                    // "/admin/EditProduct.aspx?ProductId=5&root=product&expandable=0".
                    CGlobal.AlertAndForward("Cập nhật thành công", "/admin/EditProduct.aspx?ProductId=" + ParentId.ToString() + "&root=product&expandable=0", this.Page);
                }
            }
            else
            {
                _ProductController.InsertProduct(_ProductInfo);
                if (!ParentId.HasValue)
                {
                    CGlobal.AlertAndForward("Thêm mới thành công", "/admin/ListProduct.aspx?root=product&expandable=0", this.Page);
                }
                else
                {
                    CGlobal.AlertAndForward("Thêm mới thành công", "/admin/EditProduct.aspx?ProductId=" + ParentId.ToString() + "&root=product&expandable=0", this.Page);
                }
            }
        }

        
    }
}
