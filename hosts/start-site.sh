#!/bin/sh
# Serve a System.Web site (Global.asax, Web.config, bin/) on Mono: fastcgi-mono-server4 behind nginx
# (Debian's xsp4 does not start on Mono 6.8).
# Usage: hosts/start-site.sh <site-folder> <port> <fcgi-port> <workdir>
# Runs both in the foreground until killed; nginx listens on <port> on every address, temp files go to <workdir>.
set -e
[ $# -eq 4 ] || { echo "usage: $0 <site-folder> <port> <fcgi-port> <workdir>" >&2; exit 2; }
SITE=$(cd "$1" && pwd); PORT=$2; FCGI=$3; WORK=$4
mkdir -p "$WORK"; WORK=$(cd "$WORK" && pwd)
export MONO_IOMAP=all
# The sites write their Config.db under App_Code; Mono restarts an application on any change there.
export MONO_MANAGED_WATCHER=disabled
cat > "$WORK/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $WORK/nginx.pid;
error_log $WORK/nginx-error.log;
events { worker_connections 64; }
http {
  access_log $WORK/nginx-access.log;
  client_body_temp_path $WORK/client_body;
  fastcgi_temp_path $WORK/fastcgi;
  proxy_temp_path $WORK/proxy;
  uwsgi_temp_path $WORK/uwsgi;
  scgi_temp_path $WORK/scgi;
  client_max_body_size 100m;
  server {
    listen $PORT;
    root $SITE;
    location / {
      fastcgi_pass 127.0.0.1:$FCGI;
      fastcgi_read_timeout 110s; fastcgi_send_timeout 110s;  # ASP.NET's wait (executionTimeout), not nginx's 60 s
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:"$FCGI" /printlog=False > "$WORK/fastcgi.log" 2>&1 &
FPID=$!
trap 'kill $FPID 2>/dev/null' EXIT INT TERM
nginx -c "$WORK/nginx.conf" -p "$WORK"
