<%@ Page Language="C#" MasterPageFile="~/admin/AdminMaster.Master" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.admin.GaleryList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <table id="Th_Product" runat="server" border="1">
        <tr><th width="60">Mã</th><th width="250">Tiêu đề</th><th width="150">Hình ảnh</th><th width="250">Liên kết</th><th width="120"></th></tr>
    </table>
    <asp:Repeater ID="rpProduct" runat="server" EnableViewState="false" OnItemCommand="rpProduct_ItemCommand">
        <HeaderTemplate><table border="1"></HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td width="60"><%# Eval("GaleryId") %></td>
                <td width="250"><%# Eval("Title") %></td>
                <td width="150"><img src='<%# Eval("Path") %>' height="60" alt="" /></td>
                <td width="250"><%# Eval("Link") %></td>
                <td width="120">
                    <a href='/admin/GaleryEdit.aspx?GaleryId=<%# Eval("GaleryId") %>&amp;root=home&amp;expandable=0'>Sửa</a>
                    <asp:Button ID="btnDelete" runat="server" Text="Xóa" CommandName="delete" CommandArgument='<%# Eval("GaleryId") %>' OnClientClick="return confirm('Xóa hình ảnh này?');" />
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btnAdd" runat="server" Text="Thêm mới" OnClick="btnAdd_Click" />
</asp:Content>
