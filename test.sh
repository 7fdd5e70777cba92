#!/usr/bin/env bash
# Builds everything, starts the stand-ins the tests need, runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export LANG=zh_CN.UTF-8   # Chinese dates and calendars, Encoding.Default UTF-8 (install.sh makes the locale)
dotnet build TorvaLio.sln -nologo -v q
# fresh stand-in state for every test run
export DB_RESET=--reset
rm -f "${RUN_DIR:-/tmp/torvalio}/platform-state.json"
source ./stubs/start.sh
# Mono WinForms remembers the file dialog's last folder in ~/.mono/mwf_config; a folder gone since then makes the
# dialog warn of it in a box nested inside the dialog, which the tests cannot answer: start the dialogs afresh
rm -f "$HOME/.mono/mwf_config"
trap stop_standins EXIT
DOTNET_CLI_UI_LANGUAGE=en xvfb-run -a dotnet test TorvaLio.sln --no-build -nologo "$@"   # the test log in English
