#!/usr/bin/env bash
# Builds the site, serves a temporary copy of src/ (with tests/Data.xml as its data) on a
# loopback port and drives it with curl as a browser does: a cookie jar, and each form posted
# back with its hidden fields. Prints "N passed, N failed"; exits non-zero on a failure.
set -u
here=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$here/src" -v q -nologo > /dev/null || { echo "build failed"; exit 1; }
work=$(mktemp -d)
site=$work/site
cp -r "$here/src" "$site"
cp "$here/tests/Data.xml" "$site/App_Data/Data.xml"
port=8091
B=http://127.0.0.1:$port
"$here/serve.sh" "$site" $port > "$work/serve.log" 2>&1 &
server=$!
passed=0 failed=0
trap 'kill $server; wait; [ "$failed" = 0 ] || cat "$work/serve.log"; rm -rf "$work"' EXIT
for i in $(seq 60); do [ "$(curl -s -o /dev/null -w '%{http_code}' "$B/Contact.aspx")" = 200 ] && break; sleep 1; done

check() { # NAME COMMAND...: one test
    if "${@:2}"; then passed=$((passed + 1)); echo "ok   $1"
    else failed=$((failed + 1)); echo "FAIL $1"; fi
}
has() { grep -q -- "$1" "$work/text"; }
lacks() { ! grep -q -- "$1" "$work/text"; }
# fetch CURL-ARGS...: the page goes to $work/page, its text (entities decoded) to $work/text,
# its status and Location to $code and $location
fetch() {
    read -r code location < <(curl -s -b "$work/jar" -c "$work/jar" -o "$work/page" -w '%{http_code} %{redirect_url}\n' "$@")
    python3 -c 'import html, sys; print(html.unescape(open(sys.argv[1], encoding="utf-8", errors="replace").read()))' "$work/page" > "$work/text"
}
get() { fetch "$1"; }
# post URL FIELD=VALUE... (a FIELD=@FILE;filename=NAME is a file): posts the form of the last page
post() {
    local url=$1 args=() f v
    shift
    for f in __VIEWSTATE __EVENTVALIDATION; do
        v=$(grep -o "id=\"$f\" value=\"[^\"]*\"" "$work/page" | sed 's/.*value="//; s/"$//')
        args+=(--form-string "$f=$v")
    done
    for f in "$@"; do
        case "$f" in *=@*) args+=(-F "$f") ;; *) args+=(--form-string "$f") ;; esac
    done
    fetch "${args[@]}" "$url"
}
# delete_row URL N: clicks the Nth delete button of the list page last fetched from URL
delete_row() {
    local button
    button=$(grep -o 'name="[^"]*btnDelete"' "$work/text" | sed -n "$2p" | sed 's/name="//; s/"$//')
    post "$1" "$button=Xóa"
}
sign_in() { get "$B/admin/Login.aspx"; post "$B/admin/Login.aspx" txtUsername="$1" txtPass="$2" btnLogin=x; }
P='ctl00$ContentPlaceHolder1$'
printf '\x89PNG\r\n\x1a\n' > "$work/pic.png"
printf 'ghi chu' > "$work/notes.txt"

# CkEditorFileHandler
t_editor_upload() {
    fetch -F "upload=@$work/pic.png;filename=tho-sua.PNG" "$B/CkEditorFileHandler.ashx?fileType=image&CKEditorFuncNum=3"
    local url
    url=$(grep -o "callFunction(3, '/Upload/tho-sua-[0-9]*\.PNG'" "$work/text" | grep -o "/Upload/[^']*") \
        && [ -f "$site$url" ] && get "$B$url" && [ "$code" = 200 ]
}
t_editor_rejects() {
    fetch -F "upload=@$work/notes.txt;filename=notes.txt" "$B/CkEditorFileHandler.ashx?fileType=image"
    curl -s -o /dev/null -F "upload=@$work/pic.png;filename=khac.png" "$B/CkEditorFileHandler.ashx?fileType=file"
    lacks callFunction && [ ! -e "$site/Upload/notes.txt" ] && [ ! -e "$site/Upload/khac.png" ]
}
check "editor image upload is saved and its URL returned" t_editor_upload
check "editor upload of another type is not saved" t_editor_rejects

# public pages
t_home() {
    get "$B/"
    [ "$code" = 200 ] && has "<title>Tin tức" && has "Sửa chữa điện nước" && has "Sửa ống nước rò rỉ" \
        && has 'href="/Service_Detail.aspx?slug=chong-tham"' && has 'src="/Upload/doi-tho.jpg"' \
        && has "Đội thợ chuyên nghiệp" && has "Hotline 0900 111 222" && has "Công ty Sửa Nhà Nhanh"
}
t_service() {
    get "$B/Service_Detail.aspx?slug=sua-chua-dien-nuoc"
    [ "$code" = 200 ] && has "Thay vòi, sửa bồn cầu" && has "<title>Sửa điện nước tại nhà</title>" || return 1
    sed -n '/class="other"/,/<\/ul>/p' "$work/text" > "$work/other"
    grep -q "slug=chong-tham" "$work/other" && ! grep -q "slug=sua-chua-dien-nuoc" "$work/other"
}
t_service_missing() {
    get "$B/Service_Detail.aspx" && [ "$code" = 302 ] && [ "$location" = "$B/" ] || return 1
    get "$B/Service_Detail.aspx?slug=khong-co" && [ "$code" = 302 ] && [ "$location" = "$B/" ]
}
t_static_pages() {
    get "$B/Static_AboutUs.aspx"
    [ "$code" = 200 ] && has "Mười năm sửa nhà" && has "<title>Về chúng tôi</title>" && has "Vì sao chọn chúng tôi" || return 1
    get "$B/Contact.aspx"
    [ "$code" = 200 ] && has "Hotline 0900 111 222" && has "<title>Liên hệ sửa nhà</title>"
}
check "home page shows services, slides and its title" t_home
check "service page shows its content and the other services" t_service
check "service page without a slug or with an unknown one goes home" t_service_missing
check "about and contact pages show their detail and SEO title" t_static_pages

# admin area
t_no_session() {
    rm -f "$work/jar"
    get "$B/admin/ListProduct.aspx?root=product" && [ "$code" = 302 ] && [ "$location" = "$B/admin/Login.aspx" ]
}
t_wrong_sign_in() {
    sign_in admin sai && [ "$code" = 200 ] && has "Tên đăng nhập hoặc mật khẩu không đúng"
}
t_sign_in_out() {
    sign_in admin suachuanha && [ "$location" = "$B/admin/GaleryList.aspx?root=home&expandable=0" ] || return 1
    get "$location" && [ "$code" = 200 ] && has "Danh sách hình ảnh trang chủ" || return 1
    get "$B/admin/Login.aspx" && has "Bạn đã đăng xuất thành công" || return 1
    get "$B/admin/GaleryList.aspx?root=home" && [ "$code" = 302 ]
}
check "admin page without a session redirects to Login.aspx" t_no_session
check "wrong sign-in shows the error" t_wrong_sign_in
check "sign-in reaches the gallery list, Login.aspx signs out" t_sign_in_out

t_side_menu() {
    get "$B/admin/ListProduct.aspx?root=product"
    has "Danh sách dịch vụ" && has "/admin/Edit_Service.aspx" && lacks "Hình ảnh trang chủ</a>" && has 'root=product&expandable=0" class="active"'
}
t_gallery() {
    get "$B/admin/GaleryEdit.aspx?root=home"
    post "$B/admin/GaleryEdit.aspx?root=home" "${P}txtTitle=Thợ điện lành nghề" "${P}Link=/Contact.aspx" \
        "${P}filePicture1=@$work/pic.png;filename=tho-dien.png" "${P}Save=Lưu"
    has "Thêm mới thành công" || return 1
    local path
    path=$(grep -o '/Upload/tho-dien-[0-9]*\.png' "$site/App_Data/Data.xml") && [ -f "$site$path" ] || return 1
    get "$B/" && has "src=\"$path\"" && has "Thợ điện lành nghề" || return 1
    get "$B/admin/GaleryList.aspx?root=home" && has "Thợ điện lành nghề" || return 1
    delete_row "$B/admin/GaleryList.aspx?root=home" 2 && has "Xóa hình ảnh thành công" || return 1
    get "$B/admin/GaleryList.aspx?root=home" && lacks "Thợ điện lành nghề" && has "Đội thợ chuyên nghiệp"
}
t_service_add() {
    get "$B/admin/EditProduct.aspx?root=product"
    post "$B/admin/EditProduct.aspx?root=product" "${P}Name=Sơn sửa tường, đổ trần" "${P}Description=Sơn lại nhà cũ" \
        "${P}Contain=<p>Sơn nước cao cấp</p>" "${P}filePicture1=@/dev/null;filename=" "${P}Save=Lưu"
    has "Thêm mới thành công" || return 1
    get "$B/admin/EditProduct.aspx?root=product&ParentId=1"
    has "Trọng lượng" || return 1
    post "$B/admin/EditProduct.aspx?root=product&ParentId=1" "${P}Name=Thay vòi sen" "${P}Code=VS1" \
        "${P}filePicture1=@/dev/null;filename=" "${P}Save=Lưu"
    has "EditProduct.aspx?ProductId=1" || return 1
    get "$B/Service_Detail.aspx?slug=son-sua-tuong-do-tran" && [ "$code" = 200 ] && has "Sơn nước cao cấp" || return 1
    get "$B/admin/ListProduct.aspx?root=product" && has "Sơn sửa tường" && lacks "Thay vòi sen"
}
t_service_edit_delete() {
    get "$B/admin/EditProduct.aspx?ProductId=2&root=product"
    has 'value="Chống thấm"' || return 1
    post "$B/admin/EditProduct.aspx?ProductId=2&root=product" "${P}Name=Chống thấm mái" "${P}Description=Mái tôn" \
        "${P}filePicture1=@/dev/null;filename=" "${P}Save=Lưu"
    has "Cập nhật thành công" || return 1
    get "$B/Service_Detail.aspx?slug=chong-tham-mai" && [ "$code" = 200 ] || return 1
    get "$B/admin/ListProduct.aspx?root=product"
    delete_row "$B/admin/ListProduct.aspx?root=product" 2 && has "Xóa danh mục bánh thành công" || return 1
    get "$B/Service_Detail.aspx?slug=chong-tham-mai" && [ "$code" = 302 ]
}
t_static_edit() {
    get "$B/admin/EditStaticPage.aspx?Slug=lien-he&root=contact"
    has "Hotline 0900 111 222" || return 1
    post "$B/admin/EditStaticPage.aspx?Slug=lien-he&root=contact" "${P}Detail=<p>Gọi 0911 222 333</p>" \
        "${P}SeoTitle=Gọi thợ ngay" "${P}SeoDescription=" "${P}SeoKeyword=" "${P}Save=Lưu"
    has "Cập nhật thành công" || return 1
    get "$B/Contact.aspx" && has "Gọi 0911 222 333" && has "<title>Gọi thợ ngay</title>"
}
sign_in admin suachuanha
check "side menu lists the items of the request's root" t_side_menu
check "gallery item added with an image shows, then is deleted" t_gallery
check "service added opens at its slug; a sub-service stays off the list" t_service_add
check "service edited opens at its new slug, then is deleted" t_service_edit_delete
check "edited static page shows on the contact page" t_static_edit

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
