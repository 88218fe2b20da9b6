<%@ Control Language="C#" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.Control.Home_Slide" %>
<div class="slides">
    <% foreach (var item in lstInfo) { %>
    <a class="slide" href="<%: item.Link %>">
        <img src="<%: item.Path %>" alt="<%: item.Title %>" />
        <span><%: item.Title %></span>
    </a>
    <% } %>
</div>
<div class="contact"><%= _StaticPageInfo.Detail %></div>
