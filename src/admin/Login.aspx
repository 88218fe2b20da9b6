<%@ Page Language="C#" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.admin.Login" %>
<!DOCTYPE html>
<html lang="vi">
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Đăng nhập quản trị</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2><asp:Label ID="lbl_title_login" runat="server" Text="Đăng nhập quản trị" /></h2>
        <p><asp:Label ID="lblErrMsg" runat="server" ForeColor="Red" /></p>
        <p>
            <asp:Literal ID="Literal1" runat="server" Text="Tên đăng nhập" /><br />
            <asp:TextBox ID="txtUsername" runat="server" />
        </p>
        <p>
            <asp:Literal ID="lrLiteral7" runat="server" Text="Mật khẩu" /><br />
            <asp:TextBox ID="txtPass" runat="server" TextMode="Password" />
        </p>
        <asp:Button ID="btnLogin" runat="server" Text="Đăng nhập" OnClick="btnLogin_Click" />
    </form>
</body>
</html>
