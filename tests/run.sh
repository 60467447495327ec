#!/usr/bin/env bash
# Builds the program and its tests, runs the tests under Mono and prints "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/SQLiteManager.Tests -v q -nologo
out=$(mktemp)
status=0
mono "$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/SQLiteManager.Tests/bin/Debug/net48/SQLiteManager.Tests.dll -noshadow "$@" | tee "$out" || status=$?
sed -n 's/.*Total: \([0-9]*\), Errors: [0-9]*, Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3/p' "$out" | tail -1 |
  { read -r total failed skipped; echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"; }
rm -f "$out"
exit $status
