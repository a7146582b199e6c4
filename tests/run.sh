#!/bin/bash
# Builds the program and its tests, then runs the tests under mono and Xvfb. The tests start the
# stand-in web service in stubs/ themselves (php -S on the port in tests/App.config).
set -e
cd "$(dirname "$0")"
dotnet build BulkSmsDesktop.Tests.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: //')
export MONO_IOMAP=all
set +e
xvfb-run -a -s "-screen 0 1024x768x24" mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    bin/Debug/net48/BulkSmsDesktop.Tests.dll -parallel none "$@" | tee /tmp/bulksms-tests.log
status=${PIPESTATUS[0]}
summary=$(grep -Eo 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+' /tmp/bulksms-tests.log | tail -1)
total=$(echo "$summary" | sed -E 's/Total: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+)/\1/')
echo "$((${total:-0} - ${failed:-0})) passed, $((${failed:-0} + ${errors:-0})) failed"
exit $status
