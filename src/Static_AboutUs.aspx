<%@ Page Language="C#" MasterPageFile="~/Master.Master" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.Static_AboutUs" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <div class="detail"><%= _StaticPageInfo.Detail %></div>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder2" runat="server">
    <asp:PlaceHolder ID="phWhyWorkWithUs" runat="server" />
    <asp:PlaceHolder ID="phService_Other" runat="server" />
</asp:Content>
