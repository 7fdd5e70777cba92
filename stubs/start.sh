#!/usr/bin/env bash
# Starts the stand-ins (stubs/) in the background on 127.0.0.1; sourced by test.sh and start.sh.
# Each stand-in that exists is built and started here; stop_standins ends them.
STANDIN_PIDS=()
PLATFORM_PORT=${PLATFORM_PORT:-18080}; DB_PORT=${DB_PORT:-14330}; RUN_DIR=${RUN_DIR:-/tmp/torvalio}
stubs_dir="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
wait_port() { for _ in $(seq 1 150); do (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 0.2; done; echo "stand-in on port $1 did not start" >&2; return 1; }
stop_standins() { for p in "${STANDIN_PIDS[@]}"; do kill "$p" 2>/dev/null || true; done; }
# Insurance platform stand-in (HTTP 127.0.0.1:18080): fsiCallService, fsiFileDownload, fsiFileUpload, fsiPrintBase64, localQrCodeQuery.
if [ -f "$stubs_dir/PlatformStandIn/PlatformStandIn.csproj" ]; then
  mkdir -p "$RUN_DIR"
  dotnet build "$stubs_dir/PlatformStandIn/PlatformStandIn.csproj" -nologo -v q -o "$stubs_dir/PlatformStandIn/bin/out" >$RUN_DIR/platform-build.log 2>&1 || { cat $RUN_DIR/platform-build.log >&2; }
  dotnet "$stubs_dir/PlatformStandIn/bin/out/PlatformStandIn.dll" $PLATFORM_PORT "$RUN_DIR/platform-state.json" >$RUN_DIR/platform.log 2>&1 &
  STANDIN_PIDS+=($!)
  wait_port $PLATFORM_PORT
fi

# Database stand-in (SQL Server + the HIS database over SQLite): TDS on 127.0.0.1:14330; databases made from the schema files on first use (DB_RESET=--reset makes them afresh).
if [ -d "$stubs_dir/DbStandIn" ]; then
  mkdir -p "$RUN_DIR"
  dotnet build "$stubs_dir/DbStandIn/DbStandIn.csproj" -nologo -v q >$RUN_DIR/dbstandin-build.log 2>&1 || { cat $RUN_DIR/dbstandin-build.log >&2; }
  dotnet "$stubs_dir/DbStandIn/bin/Debug/net10.0/DbStandIn.dll" $DB_PORT "$RUN_DIR/db" ${DB_RESET:-} >$RUN_DIR/dbstandin.log 2>&1 &
  STANDIN_PIDS+=($!)
  wait_port $DB_PORT
fi
