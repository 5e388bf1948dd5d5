#!/bin/bash
# Builds FileMany (with its native engine and stand-ins), the updater and the tests, runs the tests
# under Xvfb and prints "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
  n=97; while [ -e /tmp/.X$n-lock ]; do n=$((n+1)); done
  Xvfb :$n -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
  trap "kill $!" EXIT
  until xdpyinfo -display :$n >/dev/null 2>&1; do sleep 0.1; done
  export DISPLAY=:$n
fi
dotnet build FileMany/FileMany.csproj -nologo -v q && dotnet build FileManyUpdate/FileManyUpdate.csproj -nologo -v q || exit 1
dotnet test tests/FileMany.Tests/FileMany.Tests.csproj -nologo 2>&1 | tee /tmp/filemany-test.log
rc=$?
line=$(grep -E 'Passed!|Failed!' /tmp/filemany-test.log | tail -1)
passed=$(echo "$line" | sed -n 's/.*Passed: *\([0-9]*\).*/\1/p')
failed=$(echo "$line" | sed -n 's/.*Failed: *\([0-9]*\),.*/\1/p')
echo "${passed:-0} passed, ${failed:-0} failed"
[ -n "$line" ] && exit $rc || exit 1
