#!/usr/bin/env bash
# Starts or stops the web site (ValmeNia.ModelVirtualCasting.Web) on http://localhost:39956/: its
# SQLite database (made from the scripts on the first start), mono-fastcgi-server4 on
# 127.0.0.1:39957, and nginx in front of it.
#   ./site.sh start | stop
set -euo pipefail
top=$(dirname "$(readlink -f "$0")")
web="$top/ValmeNia.ModelVirtualCasting.Web"
run="$top/.run"
port=39956
fastcgi_port=39957

stop() {
  for name in nginx fastcgi; do
    if [ -f "$run/$name.pid" ]; then
      kill "$(cat "$run/$name.pid")" 2>/dev/null || true
      rm -f "$run/$name.pid"
    fi
  done
}

start() {
  stop
  mkdir -p "$run/nginx" "$web/App_Data" "$web/Images"
  dotnet build "$web" -nologo -v quiet
  [ -f "$web/App_Data/ModelVirtualCasting.db" ] ||
    "$top/ValmeNia.ModelVirtualCasting.EntityFramework/Database/create-database.sh" "$web/App_Data/ModelVirtualCasting.db"

  MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:$fastcgi_port \
    > "$run/fastcgi.log" 2>&1 &
  echo $! > "$run/fastcgi.pid"

  cat > "$run/nginx/nginx.conf" <<CONF
daemon off;
pid $run/nginx/nginx.pid;
error_log $run/nginx/error.log;
events {}
http {
  access_log $run/nginx/access.log;
  client_body_temp_path $run/nginx/body;
  fastcgi_temp_path $run/nginx/fastcgi;
  proxy_temp_path $run/nginx/proxy;
  uwsgi_temp_path $run/nginx/uwsgi;
  scgi_temp_path $run/nginx/scgi;
  client_max_body_size 20m;
  server {
    listen 127.0.0.1:$port;
    root $web;
    location / {
      fastcgi_pass 127.0.0.1:$fastcgi_port;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
  nohup nginx -c "$run/nginx/nginx.conf" > "$run/nginx.log" 2>&1 &
  echo $! > "$run/nginx.pid"

  for _ in $(seq 1 120); do
    code=$(curl -s -o /dev/null -w "%{http_code}" "http://localhost:$port/" || true)
    if [ "$code" != "000" ] && [ "$code" != "502" ]; then
      echo "The site is at http://localhost:$port/"
      return 0
    fi
    sleep 1
  done
  echo "site.sh: the site did not answer; see $run/fastcgi.log" >&2
  return 1
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
