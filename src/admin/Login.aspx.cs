/*
 * Admin sign-in page. Any load that finds an AdminUser session value clears it and shows an alert,
 * which acts as sign-out. The login button compares the trimmed input with CGlobal.AdminUser and
 * CGlobal.AdminPass, and on a match stores the user name in the session.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;

namespace DichVuSuaChuaNha.admin
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["AdminUser"] != null)
            {
                Session["AdminUser"] = null;
                CGlobal.Alert("Bạn đã đăng xuất thành công !!!", this.Page);
            }
        }
        public void SignInCode(string UserName, string password)
        {
            if (UserName == CGlobal.AdminUser && password == CGlobal.AdminPass)
            {
                Session["AdminUser"] = UserName;
                Response.Redirect("/admin/GaleryList.aspx?root=home&expandable=0");
            }
            // Reached only on a mismatch, since the redirect above ends the response.
            lblErrMsg.Text = "Tên đăng nhập hoặc mật khẩu không đúng";

        }

        protected void btnLogin_Click(object sender, EventArgs e)
        {
            SignInCode(txtUsername.Text.Trim(), txtPass.Text.Trim());
        }
    }
}
