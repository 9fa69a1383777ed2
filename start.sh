#!/usr/bin/env bash
# Builds, starts the SQL Server stand-in on the kept data file, runs the program on the display.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q
dotnet build src/ExportERP.csproj -nologo -v q
mkdir -p data
scripts=()
[ -f data/ExportERP.db ] || scripts=(db/schema.sql)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --data data/ExportERP.db "${scripts[@]}" > data/server.log 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 1 100); do grep -q listening data/server.log && break; kill -0 $server || { cat data/server.log; exit 1; }; sleep 0.2; done
cd src/bin/Debug/net48 && mono ExportERP.exe
