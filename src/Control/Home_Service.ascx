<%@ Control Language="C#" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.Control.Home_Service" %>
<h2>Dịch vụ của chúng tôi</h2>
<% foreach (var item in lstProduct) { %>
<div class="service">
    <a href="/Service_Detail.aspx?slug=<%: item.Slug %>">
        <img src="<%: item.ImageUrl %>" alt="<%: item.Name %>" />
        <h3><%: item.Name %></h3>
    </a>
    <p><%: item.Description %></p>
</div>
<% } %>
