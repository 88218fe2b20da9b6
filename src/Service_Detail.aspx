<%@ Page Language="C#" MasterPageFile="~/Master.Master" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.Service_Detail" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><%: infoProduct.Name %></h2>
    <img src="<%: infoProduct.ImageUrl %>" alt="<%: infoProduct.Name %>" />
    <div class="contain"><%= infoProduct.Contain %></div>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder2" runat="server">
    <asp:PlaceHolder ID="phWhyWorkWithUs" runat="server" />
    <asp:PlaceHolder ID="phService_Other" runat="server" />
</asp:Content>
