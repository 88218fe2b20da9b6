/*
 * Code-behind for a user control whose empty Page_Load leaves all output to its markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DichVuSuaChuaNha.Control
{
    public partial class WhyWorkWithUs : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
