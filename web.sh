#!/bin/bash
# Serves an ASP.NET part on 127.0.0.1: fastcgi-mono-server4 runs the pages of FOLDER (its code-behind
# assembly in FOLDER/bin/) on 127.0.0.1:PORT+10000, and nginx serves them on 127.0.0.1:PORT.
# Usage: ./web.sh FOLDER PORT      e.g. ./web.sh 002_162/src 8162
# Stopping the script (Ctrl-C or SIGTERM) stops both servers. The pages' SqlClient takes its
# integrated-security credential from the NTLM user file db/ntlm_user.
if [ $# -ne 2 ]; then echo "usage: $0 FOLDER PORT" >&2; exit 2; fi
root="$(cd "$1" && pwd)" || exit 2
port="$2"
fastcgi_port=$((port + 10000))
run="$(mktemp -d)"
export NTLM_USER_FILE="$(cd "$(dirname "$0")" && pwd)/db/ntlm_user"

cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/client_body;
    proxy_temp_path $run/proxy;
    fastcgi_temp_path $run/fastcgi;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$port;
        root $root;
        location / {
            fastcgi_pass 127.0.0.1:$fastcgi_port;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF

fastcgi-mono-server4 /applications=/:"$root"/ /socket=tcp:127.0.0.1:$fastcgi_port &
fastcgi_pid=$!
nginx -c "$run/nginx.conf" -p "$run" &
nginx_pid=$!
trap 'kill $nginx_pid $fastcgi_pid 2>/dev/null; wait; rm -rf "$run"; exit 0' INT TERM
echo "serving $root on http://127.0.0.1:$port/"
wait
