#!/bin/bash
# Builds and starts BulkSmsDesktop beside the stand-in SMS web service in stubs/, which is stopped
# when the program closes. Without a display the program runs under xvfb-run.
set -e
cd "$(dirname "$0")"
dotnet build src/BulkSmsDesktop.csproj -nologo -v q
export SMS_STUB_STATE=${SMS_STUB_STATE:-/tmp/bulksms-stub}
mkdir -p "$SMS_STUB_STATE"
php -S 127.0.0.1:${STUB_PORT:-8080} -t stubs > "$SMS_STUB_STATE/server.log" 2>&1 &
stub=$!
trap 'kill $stub' EXIT
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    mono src/bin/Debug/net48/BulkSmsDesktop.exe
else
    xvfb-run -a -s "-screen 0 1024x768x24" mono src/bin/Debug/net48/BulkSmsDesktop.exe
fi
