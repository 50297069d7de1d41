#!/bin/bash
# Sets up the machine, builds the suite and its tests, runs the tests under Mono.
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet build tests/Suite.Tests/Suite.Tests.csproj -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
LD_PRELOAD=$PWD/stubs/SerialCable/libserialcable.so MONO_IOMAP=all xvfb-run -a mono --debug "$runner" tests/Suite.Tests/bin/Debug/net48/Suite.Tests.dll -noshadow -parallel none | tee /tmp/suite-tests.log
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/suite-tests.log | tail -n 1)
[ -n "$summary" ] || { echo "0 passed, 1 failed"; exit 1; }
read total errors failed skipped <<<"$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
