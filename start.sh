#!/usr/bin/env bash
# Starts the program: builds, starts the stand-ins, then runs the example HIS host with a verb (README.md).
set -euo pipefail
cd "$(dirname "$0")"
export LANG=zh_CN.UTF-8   # Chinese dates and calendars, Encoding.Default UTF-8 (install.sh makes the locale)
dotnet build TorvaLio.sln -nologo -v q
source ./stubs/start.sh
trap stop_standins EXIT
xvfb-run -a mono examples/HisHost/bin/Debug/net48/HisHost.exe "$@"
