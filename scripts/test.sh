#!/usr/bin/env bash
# Runs the NUnit tests of 003 and 005 under Mono against a freshly started web site and service
# host, then prints "N passed, N failed". Build first: dotnet build AlraBex.sln
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
export MONO_IOMAP=all
console=$(ls ~/.nuget/packages/nunit.consolerunner/3.16.3/tools/nunit3-console.exe)
bash scripts/stop.sh
# a fresh database: the host creates it again from the schema
rm -f 007_AlraBexServices/bin/AlraBex.db
bash scripts/start.sh
passed=0; failed=0
for dll in 003_AlraBexServicesContractsTests/bin/AlraBex.Services.Contracts.Tests.dll 005_AlraBexMvcTests/bin/AlraBex.Mvc.Tests.dll; do
    dir=$(dirname "$dll")
    out=$(cd "$dir" && mono "$console" "$(basename "$dll")" --noresult --workers=1 2>&1)
    echo "$out" | sed -n '/Errors, Failures and Warnings/,/Run Settings/p;/Test Count:/p'
    summary=$(echo "$out" | grep -m1 'Test Count:')
    p=$(echo "$summary" | sed -n 's/.*Passed: \([0-9]*\).*/\1/p'); f=$(echo "$summary" | sed -n 's/.*Failed: \([0-9]*\).*/\1/p')
    if [ -z "$p" ] && ! echo "$out" | grep -q 'No tests found'; then f=$((f + 1)); echo "$dll: the runner failed"; echo "$out" | tail -20; fi
    passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
done
bash scripts/stop.sh
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]
