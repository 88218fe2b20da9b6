<%@ Page Language="C#" MasterPageFile="~/Master.Master" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.Contact" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <div class="detail"><%= _StaticPageInfo.Detail %></div>
</asp:Content>
