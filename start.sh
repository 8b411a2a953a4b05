#!/bin/sh
# Serves src/ on 127.0.0.1:8080; stop it with: kill $(cat run/*.pid)
set -e
cd "$(dirname "$0")"
P="mono-fastcgi-server4 mono-mcs libmono-system-web-extensions4.0-cil libmono-sqlite4.0-cil sqlite3 nginx"
apt-get install -qy $P >/dev/null || { apt-get update -q && apt-get install -qy $P >/dev/null; }
[ -f src/App_Data/center.db ] || sqlite3 src/App_Data/center.db < src/App_Data/schema.sql
mkdir -p run
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > run/mono.log 2>&1 &
echo $! > run/mono.pid
nginx -p "$PWD/run" -c "$PWD/nginx.conf"
echo "http://127.0.0.1:8080/stubs/SignIn.aspx?center=1"
