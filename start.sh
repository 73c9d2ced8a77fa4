#!/bin/bash
# Installs and starts the site; run as root.
cd "$(dirname "$0")"
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y mono-fastcgi-server4 mono-mcs libmono-system-web-extensions4.0-cil libmono-system-data4.0-cil nginx postgresql odbc-postgresql unixodbc || exit
pg_ctlcluster "$(ls /etc/postgresql)" main start
runuser -u postgres -- psql -qc "CREATE ROLE backoffice LOGIN PASSWORD 'backoffice'" -c "CREATE DATABASE backoffice OWNER backoffice" 2>/dev/null
set -e
psql -q postgresql://backoffice:backoffice@127.0.0.1/backoffice -f db/schema.sql
kill -0 "$(cat fastcgi.pid 2>/dev/null)" 2>/dev/null || { nohup fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > fastcgi.log 2>&1 & echo $! > fastcgi.pid; }
kill -0 "$(cat nginx.pid 2>/dev/null)" 2>/dev/null || nginx -p "$PWD" -c nginx.conf
for i in $(seq 90); do curl -sfo /dev/null http://127.0.0.1:8080/Default.aspx && exit; sleep 2; done
exit 1
