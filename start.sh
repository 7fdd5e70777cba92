#!/usr/bin/env bash
# Starts the program: builds, starts the stand-ins, then runs the example HIS host with a verb (README.md).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build TorvaLio.sln -nologo -v q
source ./stubs/start.sh
trap stop_standins EXIT
xvfb-run -a mono examples/HisHost/bin/Debug/net48/HisHost.exe "$@"
