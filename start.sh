#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:8080/: nginx in front of fastcgi-mono-server4.
# Ending this script ends both.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c "$PWD/nginx.conf" &
trap 'kill $(jobs -p) 2> /dev/null' EXIT
trap exit INT TERM
wait -n
