#!/bin/bash
# Starts MariaDB, redis, the site (fastcgi-mono-server4) and nginx, and prints the site's URL.
# Run it again after a build: it restarts the site.
set -e
cd "$(dirname "$0")/.."
root=$(pwd)/src/DorvaLin
mkdir -p /tmp/dorvalin /tmp/dorvalin-mail
[ -f scripts/db.sh ] && bash scripts/db.sh
redis-cli ping >/dev/null 2>&1 || redis-server --bind 127.0.0.1 --port 6379 --daemonize yes >/dev/null 3>&-
[ -f /tmp/dorvalin/fastcgi.pid ] && kill $(cat /tmp/dorvalin/fastcgi.pid) 2>/dev/null && sleep 1 || true
export MONO_IOMAP=all TMPDIR=/tmp/dorvalin/tmp
rm -rf $TMPDIR; mkdir -p $TMPDIR
nohup fastcgi-mono-server4 --applications=/:$root --socket=tcp:127.0.0.1:9001 --printlog >/tmp/dorvalin/fastcgi.log 2>&1 3>&- &
echo $! > /tmp/dorvalin/fastcgi.pid
if [ -f /tmp/dorvalin/nginx.pid ] && kill -0 $(cat /tmp/dorvalin/nginx.pid) 2>/dev/null; then
    nginx -p /tmp/dorvalin/ -c $(pwd)/nginx/dorvalin.conf -s reload
else
    nginx -p /tmp/dorvalin/ -c $(pwd)/nginx/dorvalin.conf 3>&-
fi
for i in $(seq 1 60); do
    code=$(curl -s -o /dev/null -m 120 -w "%{http_code}" http://127.0.0.1:8080/api || true)
    [ "$code" != "000" ] && [ "$code" != "502" ] && break
    sleep 1
done
echo "The site runs at http://127.0.0.1:8080/"
