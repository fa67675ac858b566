#!/bin/bash
# Builds the program and its tests, runs the tests under Mono and Xvfb, and ends with the line
# "N passed, N failed".
cd "$(dirname "$0")/.." || exit 1
dotnet build tests/Tests.csproj || exit 1
out=$(mktemp)
runner="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')/nunit.consolerunner/3.16.3/tools/nunit3-console.exe"
MONO_IOMAP=all timeout 1800 xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll --noresult | tee "$out"
rc=${PIPESTATUS[0]}
sed -n 's/.*Test Count: [0-9]*, Passed: \([0-9]*\), Failed: \([0-9]*\).*/\1 passed, \2 failed/p' "$out"
exit $rc
