/*
 * Sends requests with no AdminUser session entry to the login page; otherwise loads the submenu
 * control into the left panel and uses the root request value to mark at most one of five menu
 * flags with an active class attribute.
 */
using System;
using System.Web;

namespace DichVuSuaChuaNha.admin
{
    public partial class AdminMaster : System.Web.UI.MasterPage
    {
        /// <summary>
        /// Each flag stays empty unless the root value selects it.
        /// </summary>
        public string strActiveHome = "";
        public string strActiveAB = "";
        public string strActiveProduct = "";
        public string strActiveContact = "";
        public string strActiveInfo = "";
        public string TitleHead = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["AdminUser"] == null)
            {
                // Redirect with only a URL ends the response, so the later steps do not run for
                // requests without a session.
                Response.Redirect("/admin/Login.aspx");
            }

            pnleftmenu.Controls.Add(LoadControl("~/admin/Control/ctr_SubMenu.ascx"));

            if (!string.IsNullOrEmpty(Request["root"]))
            {
                // Lowercasing lets root=Product match; unknown values leave all flags empty.
                switch (Request["root"].ToLower())
                {
                    case "home":
                        strActiveHome = "class=\"active\"";
                        break;
                    case "about":
                        strActiveAB = "class=\"active\"";
                        break;
                    case "product":
                        strActiveProduct = "class=\"active\"";
                        break;
                    case "contact":
                        strActiveContact = "class=\"active\"";
                        break;
                    case "info":
                        strActiveInfo = "class=\"active\"";
                        break;
                }
            }
        }
    }
}
