#!/usr/bin/env bash
# Starts the web application src/WcfCDP: PostgreSQL with the schema, fastcgi-mono-server4 on 127.0.0.1:9000, nginx on PORT (8080).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
web="$root/src/WcfCDP"
run="$root/.run"
port=${PORT:-8080}
"$root/scripts/start-db.sh"
dotnet build "$web/WcfCDP.csproj" -v q -nologo
mkdir -p "$run/c:/cdp"
pkill -f "fastcgi-mono-server4.exe" 2>/dev/null || true
pkill -f "nginx -c .*/.run/nginx.conf" 2>/dev/null && sleep 1 || true
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$port;
        root $web;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
cd "$run"
nohup fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:9000 > "$run/fastcgi.log" 2>&1 &
nginx -c "$run/nginx.conf"
for i in $(seq 120); do curl -sf -o /dev/null "http://127.0.0.1:$port/ws_cdp_new.asmx?wsdl" && break; sleep 1; done
echo "CDP web application: http://127.0.0.1:$port/ (cdp.svc, WcfCDP.svc, Service1.svc, APIcdp.svc, ws_cdp_new.asmx)"
