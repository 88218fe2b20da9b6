/*
 * Edits the content and SEO fields of a static page chosen by the Slug request value. Page_Load
 * sets the heading for the known slugs, loads the record on every request, and fills the form only
 * on the first load. Save_Click writes the form back to that same record and shows an alert
 * without leaving the page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DichVuSuaChuaNha.Data;

namespace DichVuSuaChuaNha.admin
{
    public class EditStaticPage : System.Web.UI.Page
    {
        protected HtmlTextArea Detail;
        protected Panel pnlSeo;
        protected TextBox SeoTitle;
        protected TextBox SeoDescription;
        protected TextBox SeoKeyword;
        protected Button Save;
        protected Button Back;

        private string Slug = "";
        StaticPageInfo _StaticPageInfo = new StaticPageInfo();
        StaticPageController _StaticPageController = new StaticPageController();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Request["Slug"]))
            {
                
                Slug = Convert.ToString(Request["Slug"]);
                // Unlisted slugs still load their record but leave the heading unchanged; only
                // "thong-tin" hides the SEO panel.
                switch (Slug)
                {
                    case "gioi-thieu":
                        ((AdminMaster)Page.Master).TitleHead = "chỉnh sửa giới thiệu";
                        break;
                    case "lien-he":
                        ((AdminMaster)Page.Master).TitleHead = "chỉnh sửa liên hệ";
                        break;
                    case "thong-tin":
                        ((AdminMaster)Page.Master).TitleHead = "chỉnh sửa thông tin công ty";
                        pnlSeo.Visible = false;
                        break;
                }
                
                // Loading on postbacks too lets Save_Click update the stored record rather than a
                // blank one.
                _StaticPageInfo = _StaticPageController.GetBySlug(Slug);
                if (!IsPostBack)
                {
                    LoadData();
                }
            }
        }
        
        protected void LoadData()
        {
            if (_StaticPageInfo != null)
            {
                Detail.Value = _StaticPageInfo.Detail;
                SeoDescription.Text = _StaticPageInfo.SeoDescription;
                SeoKeyword.Text = _StaticPageInfo.SeoKeyword;
                SeoTitle.Text = _StaticPageInfo.SeoTitle;
            }
        }
        
        protected void Save_Click(object sender, EventArgs e)
        {
            _StaticPageInfo.Detail = Detail.Value;
            // SEO values are saved exactly as entered, with no fallback to another field.
            _StaticPageInfo.SeoDescription = SeoDescription.Text;
            _StaticPageInfo.SeoTitle = SeoTitle.Text;
            _StaticPageInfo.SeoKeyword = SeoKeyword.Text;
            _StaticPageController.UpdateStaticPage(_StaticPageInfo);
            CGlobal.Alert("Cập nhật thành công", this.Page);
        }


    }
}
