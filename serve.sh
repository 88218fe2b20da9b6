#!/usr/bin/env bash
# Serves a web root at http://127.0.0.1:PORT/ until stopped: fastcgi-mono-server4 runs the
# ASP.NET pages (compiled on their first request) behind nginx, both on loopback.
# Usage: ./serve.sh [WEBROOT [PORT]]; without WEBROOT it builds src/ and serves it on 8080.
set -e
here=$(cd "$(dirname "$0")" && pwd)
if [ -z "$1" ]; then dotnet build "$here/src" -v q -nologo; fi
root=$(cd "${1:-$here/src}" && pwd)
port=${2:-8080}
fcgi=$((port + 1000))
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT
cat > "$run/nginx.conf" <<CONF
daemon off;
master_process off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_max_body_size 20m;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  proxy_temp_path $run/proxy;
  scgi_temp_path $run/scgi;
  uwsgi_temp_path $run/uwsgi;
  server {
    listen 127.0.0.1:$port;
    root $root;
    location = / { rewrite ^ /Home.aspx last; }
    location ~ /(bin|obj|App_Data)/ { return 404; }
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$fcgi;
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$root" /socket=tcp:127.0.0.1:$fcgi &
nginx -e "$run/error.log" -c "$run/nginx.conf" &
echo "Serving $root at http://127.0.0.1:$port/"
wait -n
