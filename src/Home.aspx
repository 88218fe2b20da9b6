<%@ Page Language="C#" MasterPageFile="~/Master.Master" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.Home" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:PlaceHolder ID="phSlide" runat="server" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder2" runat="server">
    <asp:PlaceHolder ID="phProduct" runat="server" />
</asp:Content>
