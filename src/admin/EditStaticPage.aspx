<%@ Page Language="C#" MasterPageFile="~/admin/AdminMaster.Master" AutoEventWireup="true" ValidateRequest="false" Inherits="DichVuSuaChuaNha.admin.EditStaticPage" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p>Nội dung<br /><textarea id="Detail" runat="server" class="editor"></textarea></p>
    <asp:Panel ID="pnlSeo" runat="server">
        <p>Tiêu đề SEO<br /><asp:TextBox ID="SeoTitle" runat="server" /></p>
        <p>Mô tả SEO<br /><asp:TextBox ID="SeoDescription" runat="server" /></p>
        <p>Từ khóa SEO<br /><asp:TextBox ID="SeoKeyword" runat="server" /></p>
    </asp:Panel>
    <asp:Button ID="Save" runat="server" Text="Lưu" OnClick="Save_Click" />
    <asp:Button ID="Back" runat="server" Text="Quay lại" UseSubmitBehavior="false" OnClientClick="history.back(); return false;" />
</asp:Content>
