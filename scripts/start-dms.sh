#!/usr/bin/env bash
# Starts the DMS stand-in (stubs/DmsStub) on 127.0.0.1:5080 for the client that AccesoZALNETRA_API's App.config names.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
exe="$root/stubs/DmsStub/bin/Debug/net48/DmsStub.exe"
[ -f "$exe" ] || dotnet build "$root/stubs/DmsStub/DmsStub.csproj" -v q -nologo
mkdir -p "$root/.run"
pkill -f "DmsStub.exe" 2>/dev/null || true
nohup mono "$exe" 5080 cdp cdp-secret > "$root/.run/dms.log" 2>&1 &
for i in $(seq 60); do curl -s -o /dev/null http://127.0.0.1:5080/ && break; sleep 1; done
echo "DMS stand-in: http://127.0.0.1:5080/DigitalizacionAPI (client cdp)"
