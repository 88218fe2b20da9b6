<%@ Page Language="C#" MasterPageFile="~/admin/AdminMaster.Master" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.admin.ListProduct" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <table id="Th_Product" runat="server" border="1">
        <tr><th width="60">Mã</th><th width="250">Tên dịch vụ</th><th width="150">Hình ảnh</th><th width="250">Đường dẫn</th><th width="120"></th></tr>
    </table>
    <asp:Repeater ID="rpProduct" runat="server" EnableViewState="false" OnItemCommand="rpProduct_ItemCommand">
        <HeaderTemplate><table border="1"></HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td width="60"><%# Eval("ProductId") %></td>
                <td width="250"><%# Eval("Name") %></td>
                <td width="150"><img src='<%# Eval("ImageUrl") %>' height="60" alt="" /></td>
                <td width="250"><a href='/Service_Detail.aspx?slug=<%# Eval("Slug") %>'><%# Eval("Slug") %></a></td>
                <td width="120">
                    <a href='/admin/EditProduct.aspx?ProductId=<%# Eval("ProductId") %>&amp;root=product&amp;expandable=0'>Sửa</a>
                    <asp:Button ID="btnDelete" runat="server" Text="Xóa" CommandName="delete" CommandArgument='<%# Eval("ProductId") %>' OnClientClick="return confirm('Xóa dịch vụ này?');" />
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btnAdd" runat="server" Text="Thêm mới" OnClick="btnAdd_Click" />
</asp:Content>
