#!/bin/bash
# Sets up the machine, builds the suite and its tests, runs the tests under Mono.
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet build KeyCard.csproj -nologo -v q -nodeReuse:false -p:UseSharedCompilation=false
dotnet build tests/Suite.Tests/Suite.Tests.csproj -nologo -v q -nodeReuse:false -p:UseSharedCompilation=false
out=tests/Suite.Tests/bin/Debug/net48
# The runner is started from the tests' folder, so that the program's folder (db_empty/, *.dat) is its own.
cp -n ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.* "$out/"
log=$(mktemp)
# Firebird's embedded engine keeps its lock files apart from any other process on the machine.
export FIREBIRD_LOCK=$(mktemp -d)
set +e
LD_PRELOAD=$PWD/stubs/SerialCable/libserialcable.so MONO_IOMAP=all xvfb-run -a timeout -k 10 2400 mono --debug "$out/xunit.console.exe" "$out/Suite.Tests.dll" -noshadow -parallel none -verbose | tee "$log"
set -e
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$log" | tail -n 1)
[ -n "$summary" ] || { echo "0 passed, 1 failed"; exit 1; }
read total errors failed skipped <<<"$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
