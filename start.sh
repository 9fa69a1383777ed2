#!/usr/bin/env bash
# Builds, starts the SQL Server stand-in on the kept data file, runs the program on the display.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q
dotnet build stubs/Tally/Tally.csproj -nologo -v q
dotnet build src/ExportERP.csproj -nologo -v q
mkdir -p data
scripts=()
[ -f data/ExportERP.db ] || scripts=(db/schema.sql)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --data data/ExportERP.db "${scripts[@]}" > data/server.log 2>&1 &
server=$!
stubs/Tally/bin/Debug/net10.0/tally > data/tally.log 2>&1 &
tally=$!
trap 'kill $server $tally 2>/dev/null' EXIT
for log in server tally; do
  for i in $(seq 1 100); do grep -q listening data/$log.log && break; sleep 0.2; done
  grep -q listening data/$log.log || { cat data/$log.log; exit 1; }
done
cd src/bin/Debug/net48 && mono ExportERP.exe
