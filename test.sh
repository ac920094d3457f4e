#!/usr/bin/env bash
# Builds everything, starts the SQL Server stand-in on a fresh database (schema and sample
# requestors), runs the tests under Xvfb and stops the stand-in again.
set -euo pipefail
cd "$(dirname "$0")"
port=14331
dotnet build stubs/SqlServer -v q -nologo
db=$(mktemp -u /tmp/ams-test-XXXXXX.db)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port $port --db "$db" \
  --schema src/Database/AMS.sql --data Requestor=stubs/SqlServer/Requestor.csv &
server=$!
trap 'kill $server; rm -f "$db" "$db"-*' EXIT
for i in $(seq 1 100); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
xvfb-run -a dotnet test tests/AMS.Tests --logger "console;verbosity=normal" "$@"
