#!/usr/bin/env bash
# Starts the service host (AlraBex.Services.Host.exe, services on http://127.0.0.1:8731/) and the web
# site on http://127.0.0.1:8080/ (nginx + fastcgi-mono-server4), after a build.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
mkdir -p .run
export MONO_IOMAP=all
nohup mono 007_AlraBexServices/bin/AlraBex.Services.Host.exe > .run/host.log 2>&1 & echo $! > .run/host.pid
for i in $(seq 1 60); do
    # the host writes this line once every service is open
    grep -q "services are open" .run/host.log && break
    kill -0 "$(cat .run/host.pid)" 2>/dev/null || { echo "the service host stopped:"; tail -20 .run/host.log; exit 1; }
    sleep 1
done
echo "AlraBex services are on http://127.0.0.1:8731/ (log: .run/host.log)"
(cd 002_AlraBexWeb; nohup fastcgi-mono-server4 /applications=/:"$root/002_AlraBexWeb" /socket=tcp:127.0.0.1:9000 \
    > "$root/.run/fastcgi.log" 2>&1 & echo $! > "$root/.run/fastcgi.pid")
nginx -p "$root/" -c scripts/nginx.conf
for i in $(seq 1 60); do
    code=$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:8080/ || true)
    [ "$code" != "000" ] && [ "$code" != "502" ] && break
    sleep 1
done
echo "AlraBex is on http://127.0.0.1:8080/"
