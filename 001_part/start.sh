#!/bin/bash
# Serves 001_part/src at http://127.0.0.1:8086/ and stubs/ at /stubs/; "start.sh stop" ends it.
cd "$(dirname "$0")/.."
if [ "$1" = stop ]; then
    nginx -p "$PWD/" -c 001_part/nginx.conf -s stop
    while pkill -f fastcgi-mono-server4; do sleep 1; done
    exit 0
fi
[ -f 001_part/src/App_Data/DuoSTATION.db ] || sqlite3 001_part/src/App_Data/DuoSTATION.db < 001_part/src/App_Data/schema.sql
mkdir -p stubs/App_Data
fastcgi-mono-server4 /applications=/:$PWD/001_part/src,/stubs:$PWD/stubs /socket=tcp:127.0.0.1:9086 > /tmp/ds-fastcgi.log 2>&1 &
nginx -p "$PWD/" -c 001_part/nginx.conf
curl -sf -o /dev/null --retry 60 --retry-delay 1 --retry-all-errors http://127.0.0.1:8086/
