<%@ Control Language="C#" AutoEventWireup="true" Inherits="DichVuSuaChuaNha.Control.WhyWorkWithUs" %>
<h2>Vì sao chọn chúng tôi</h2>
<ul>
    <li>Thợ lành nghề, có mặt nhanh chóng</li>
    <li>Báo giá rõ ràng trước khi làm</li>
    <li>Bảo hành sau sửa chữa</li>
</ul>
