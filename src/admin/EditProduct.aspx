<%@ Page Language="C#" MasterPageFile="~/admin/AdminMaster.Master" AutoEventWireup="true" ValidateRequest="false" Inherits="DichVuSuaChuaNha.admin.EditProduct" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p>Tên dịch vụ<br /><asp:TextBox ID="Name" runat="server" /></p>
    <p>Hình ảnh<br /><input type="file" id="filePicture1" runat="server" /><br />
        <asp:Image ID="ImageUrl" runat="server" Height="80" /></p>
    <p>Mô tả<br /><asp:TextBox ID="Description" runat="server" TextMode="MultiLine" /></p>
    <p>Nội dung<br /><textarea id="Contain" runat="server" class="editor"></textarea></p>
    <asp:Panel ID="pnlSubProduct" runat="server" Visible="false">
        <p>Mã<br /><asp:TextBox ID="Code" runat="server" /></p>
        <p>Giá<br /><asp:TextBox ID="Price" runat="server" /></p>
        <p>Đơn vị<br /><asp:TextBox ID="DonVi" runat="server" /></p>
        <p>Trọng lượng<br /><asp:TextBox ID="TrongLuong" runat="server" /></p>
    </asp:Panel>
    <asp:Panel ID="pnlSeo" runat="server">
        <p>Tiêu đề SEO<br /><asp:TextBox ID="SeoTitle" runat="server" /></p>
        <p>Mô tả SEO<br /><asp:TextBox ID="SeoDescription" runat="server" /></p>
        <p>Từ khóa SEO<br /><asp:TextBox ID="SeoKeyword" runat="server" /></p>
    </asp:Panel>
    <asp:Button ID="Save" runat="server" Text="Lưu" OnClick="Save_Click" />
    <asp:Button ID="Back" runat="server" Text="Quay lại" UseSubmitBehavior="false" OnClientClick="location.href='/admin/ListProduct.aspx?root=product&amp;expandable=0'; return false;" />
</asp:Content>
