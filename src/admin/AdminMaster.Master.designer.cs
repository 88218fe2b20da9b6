namespace DichVuSuaChuaNha.admin
{
    public partial class AdminMaster
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl li7;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl li2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl li5;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl li9;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl li10;
        protected global::System.Web.UI.WebControls.Panel pnleftmenu;
        protected global::System.Web.UI.WebControls.Label lbl;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    }
}
