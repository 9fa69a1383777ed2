#!/usr/bin/env bash
# Builds everything, starts the SQL Server stand-in on a fresh data file loaded with db/schema.sql
# and the Tally stand-in, runs the tests under Mono (on a virtual display, for the tests that open
# forms), stops the stand-ins.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q
dotnet build stubs/Tally/Tally.csproj -nologo -v q
dotnet build tests/ExportERP.Tests.csproj -nologo -v q
data=$(mktemp -d)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --data "$data/ExportERP.db" db/schema.sql > "$data/server.log" 2>&1 &
server=$!
stubs/Tally/bin/Debug/net10.0/tally > "$data/tally.log" 2>&1 &
tally=$!
trap 'kill $server $tally 2>/dev/null; rm -rf "$data"' EXIT
for log in server tally; do
  for i in $(seq 1 100); do grep -q listening "$data/$log.log" && break; sleep 0.2; done
  grep -q listening "$data/$log.log" || { cat "$data/$log.log"; exit 1; }
done
# The runner starts from the tests' output folder, where the program's Report/ folder is.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.* tests/bin/Debug/net48/
status=0
(cd tests/bin/Debug/net48 && xvfb-run -a -s "-screen 0 1400x900x24" mono xunit.console.exe ExportERP.Tests.dll -noshadow) | tee "$data/tests.log" || status=$?
# The closing count in the plain form that CI reads.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$data/tests.log" | tail -1 |
  while read total errors failed skipped; do echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed"; done
exit $status
