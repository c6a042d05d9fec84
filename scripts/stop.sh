#!/usr/bin/env bash
# Stops what scripts/start.sh started.
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
[ -f .run/nginx.pid ] && nginx -p "$root/" -c scripts/nginx.conf -s stop 2>/dev/null
for p in .run/*.pid; do
    [ -f "$p" ] && kill "$(cat "$p")" 2>/dev/null
    rm -f "$p"
done
true
