#!/bin/bash
# Builds everything into bin/. "bash build.sh test" then runs the tests against the stand-ins.
set -e
cd "$(dirname "$0")"
dotnet build MelraRa.sln -nologo -v q
mkdir -p bin/data
gcc -shared -fPIC -O2 -o bin/libkernel32.so stubs/kernel32/kernel32.c
[ -f bin/data/Database.mdb ] || sqlite3 bin/data/Database.mdb < MelraRa.Car/src/data/Database.sql
[ "$1" = test ] || exit 0

# The tests copy a database made afresh from the schema, not the one in bin/.
rm -f tests/bin/Database.mdb
sqlite3 tests/bin/Database.mdb < MelraRa.Car/src/data/Database.sql

stubs/start.sh
trap 'stubs/start.sh stop' EXIT
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
set +e
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/MelraRa.Tests.dll -noshadow -parallel none | tee bin/test.log
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' bin/test.log | tail -1)
read total errors failed skipped <<< "$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
failed=$(( ${failed:-0} + ${errors:-1} ))
echo "$(( ${total:-0} - failed - ${skipped:-0} )) passed, $failed failed"
[ -n "$summary" ] && [ "$failed" -eq 0 ]
