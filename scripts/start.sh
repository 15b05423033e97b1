#!/bin/bash
# Starts the site on 127.0.0.1: a fresh PostgreSQL cluster (schema, stand-in setup, sample data),
# the Mono FastCGI server and nginx. Every pid and file goes under .run/; scripts/stop.sh stops them.
set -e
cd "$(dirname "$0")/.."
root=$PWD run=$PWD/.run
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
[ -e "$run" ] && bash scripts/stop.sh
mkdir -p "$run"
as_pg() { if [ "$(id -u)" = 0 ]; then (cd / && runuser -u postgres -- "$@"); else "$@"; fi; }
pg=$run/pg
if [ "$(id -u)" = 0 ]; then  # the cluster runs as postgres: in /tmp if postgres can't reach .run
  runuser -u postgres -- test -x "$run" || { pg=$(mktemp -d /tmp/feeextn-pg.XXXXXX); ln -s "$pg" "$run/pg"; }
  mkdir -p "$pg" && chown postgres "$pg"
fi
as_pg "$pgbin/initdb" -D "$pg" -U postgres -A trust >"$run/initdb.log"
as_pg "$pgbin/pg_ctl" -D "$pg" -l "$pg/server.log" -w -o "-h 127.0.0.1 -p 55432 -k ''" start >/dev/null
cp "$pg/postmaster.pid" "$run/pg.pid"
sql() { psql -q -h 127.0.0.1 -p 55432 -U postgres -v ON_ERROR_STOP=1 "$@"; }
sql -d postgres -c "create database feeextn"
for f in db/schema.sql stubs/SqlServerStandIn/setup.sql stubs/SqlServerStandIn/sample_data.sql; do
  sql -d feeextn -f "$f" >/dev/null
done
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$root/site" /socket=tcp:127.0.0.1:9123 \
  </dev/null >"$run/mono.log" 2>&1 & echo $! >"$run/mono.pid"
cat >"$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
  access_log off;
  client_max_body_size 50m; client_body_buffer_size 50m; fastcgi_max_temp_file_size 0;  # no temp files
  client_body_temp_path $run/body; proxy_temp_path $run/proxy; fastcgi_temp_path $run/fastcgi;
  uwsgi_temp_path $run/uwsgi; scgi_temp_path $run/scgi;
  server {
    listen 127.0.0.1:8089;
    root $root/site;
    location = / { return 302 /Login.aspx; }
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:9123;
    }
  }
}
CONF
nginx -c "$run/nginx.conf" -e "$run/nginx.log"
for i in $(seq 120); do
  curl -sf -o /dev/null http://127.0.0.1:8089/Login.aspx && break
  [ "$i" = 120 ] && { echo "site did not answer; see $run/mono.log" >&2; exit 1; }
  sleep 1
done
echo "Sign in at http://127.0.0.1:8089/Login.aspx (college 13, user 30)"
