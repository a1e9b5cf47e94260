#!/usr/bin/env bash
# Builds the solution, starts what the tests call (PostgreSQL, the web application, the DMS stand-in) and runs all the tests.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
dotnet build CDP.slnx -v q -nologo
scripts/start-web.sh
scripts/start-dms.sh
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$runner" tests/CDP.Tests/bin/Debug/net48/CDP.Tests.dll "$@"
