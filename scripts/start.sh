#!/usr/bin/env bash
# Starts the web site on http://127.0.0.1:8080/ (nginx + fastcgi-mono-server4), after a build.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
mkdir -p .run
export MONO_IOMAP=all
(cd 002_AlraBexWeb && nohup fastcgi-mono-server4 /applications=/:"$root/002_AlraBexWeb" /socket=tcp:127.0.0.1:9000 \
    > "$root/.run/fastcgi.log" 2>&1 & echo $! > "$root/.run/fastcgi.pid")
nginx -p "$root/" -c scripts/nginx.conf
for i in $(seq 1 60); do
    code=$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:8080/ || true)
    [ "$code" != "000" ] && [ "$code" != "502" ] && break
    sleep 1
done
echo "AlraBex is on http://127.0.0.1:8080/"
