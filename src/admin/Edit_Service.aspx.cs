/*
 * Code-behind for a page with one server-side text area; its load handler is empty, so no server
 * code runs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace DichVuSuaChuaNha.admin
{
    public class Edit_Service : System.Web.UI.Page
    {
        protected HtmlTextArea txtDocument;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
