<%@ Control Language="C#" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.Control.Service_Other" %>
<h2>Dịch vụ khác</h2>
<ul class="other">
    <% foreach (var item in lstProduct) { %>
    <li><a href="/Service_Detail.aspx?slug=<%: item.Slug %>"><%: item.Name %></a></li>
    <% } %>
</ul>
