#!/usr/bin/env bash
# Builds AMS and the SQL Server stand-in, starts the stand-in on 127.0.0.1,1433 with the database
# file ams.db (made on the first start from src/Database/AMS.sql and the sample requestors), then
# runs AMS under Mono against it. The stand-in stops when AMS closes.
set -euo pipefail
cd "$(dirname "$0")"
port=1433
dotnet build src -v q -nologo
dotnet build stubs/SqlServer -v q -nologo
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port $port --db ams.db \
  --schema src/Database/AMS.sql --data Requestor=stubs/SqlServer/Requestor.csv &
server=$!
trap 'kill $server' EXIT
for i in $(seq 1 100); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
mono src/bin/Debug/net48/AMS.exe
