<%@ Control Language="C#" AutoEventWireup="true" Inherits="BackEnd.Control.ctr_SubMenu" %>
<h3><asp:Literal ID="txtTitle" runat="server" /></h3>
<asp:Repeater ID="rptSubMenuRoot" runat="server" OnItemDataBound="rptSubMenuRoot_ItemDatabound">
    <ItemTemplate>
        <b><%# Eval("Text") %></b>
        <ul class="submenu">
            <asp:Repeater ID="rptSubMenuItem" runat="server">
                <ItemTemplate>
                    <li><asp:HyperLink ID="lnkItem" runat="server" NavigateUrl='<%# Eval("NavigateUrl") %>' Text='<%# Eval("Text") %>' /></li>
                </ItemTemplate>
            </asp:Repeater>
        </ul>
    </ItemTemplate>
</asp:Repeater>
