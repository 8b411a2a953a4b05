#!/bin/sh
set -e
cd "$(dirname "$0")"
P="mono-fastcgi-server4 mono-mcs libmono-system-web-extensions4.0-cil libmono-sqlite4.0-cil sqlite3 nginx"
apt-get install -qq $P || { apt-get update -q && apt-get install -qq $P; }
[ -f src/App_Data/center.db ] || sqlite3 src/App_Data/center.db < src/App_Data/schema.sql
mkdir -p run
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > run/mono.log 2>&1 &
echo $! > run/mono.pid
nginx -p "$PWD/run" -c "$PWD/nginx.conf"
