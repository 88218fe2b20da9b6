<%@ Page Language="C#" MasterPageFile="~/admin/AdminMaster.Master" AutoEventWireup="true" ValidateRequest="false" Inherits="DichVuSuaChuaNha.admin.Edit_Service" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <textarea id="txtDocument" runat="server" class="editor"></textarea>
</asp:Content>
