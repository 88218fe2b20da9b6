<%@ Page Language="C#" MasterPageFile="~/admin/AdminMaster.Master" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.admin.GaleryEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p>Tiêu đề<br /><asp:TextBox ID="txtTitle" runat="server" /></p>
    <p>Hình ảnh<br /><input type="file" id="filePicture1" runat="server" /><br />
        <asp:Image ID="Path" runat="server" Height="80" /></p>
    <p>Liên kết<br /><asp:TextBox ID="Link" runat="server" /></p>
    <asp:Button ID="Save" runat="server" Text="Lưu" OnClick="Save_Click" />
    <asp:Button ID="Back" runat="server" Text="Quay lại" UseSubmitBehavior="false" OnClientClick="location.href='/admin/GaleryList.aspx?root=home&amp;expandable=0'; return false;" />
</asp:Content>
