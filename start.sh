#!/usr/bin/env bash
# Builds the handler, then serves it with fastcgi-mono-server4 behind nginx on 127.0.0.1:8080.
set -e
cd "$(dirname "$0")"
dotnet build -v q src/Demo1_Server
fastcgi-mono-server4 /applications=/:"$PWD"/src/Demo1_Server /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$PWD" -c nginx.conf -g "daemon off;"
