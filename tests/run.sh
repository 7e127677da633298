#!/usr/bin/env bash
# Starts the server, sends one request per job and compares the whole JSON reply.
cd "$(dirname "$0")/.."
setsid ./start.sh > /tmp/demo1-server.log 2>&1 &
trap "kill -- -$!" EXIT
u=http://127.0.0.1:8080/Index.ashx
for i in $(seq 90); do curl -sf -o /dev/null $u && break; sleep 2; done
pass=0 fail=0
check() {
    if [ "$1" = "$2" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi
}
ok='{"Status":0,"Message":null,"AppendData":{"UserName":"张三","Age":20,"BirthDay":"1995-01-01T00:00:00"}}'
check "$(curl -s -H 'Content-Type: application/json' -d '{"Status":0}' $u)" "$ok"
check "$(curl -s -H 'Content-Type: application/json; charset=utf-8' -d '{"Status":0}' $u)" "$ok"
check "$(curl -s $u)" '{"Status":1,"Message":"context.Request.ContentType==\"application/json\"&&context.Request.RequestType==\"POST\"","AppendData":null}'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
