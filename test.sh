#!/bin/bash
# Builds every part (ZenreLio.sln) into bin/ and runs the tests under Mono.
set -o pipefail
cd "$(dirname "$0")"
dotnet build ZenreLio.sln -nologo -clp:ErrorsOnly || exit 1
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd bin
LD_PRELOAD="$PWD/libmonoserial.so $PWD/libwinpaths.so" xvfb-run -a mono "$RUNNER" ZenreLio.Tests.dll -noappdomain -parallel none 2>&1 | tee ../test-output.log
status=$?
summary=$(grep -E "^=== TEST EXECUTION SUMMARY ===" -A 20 ../test-output.log | grep -E "Total: [0-9]+" | tail -1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$total" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ]
