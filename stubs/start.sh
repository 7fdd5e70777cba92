#!/usr/bin/env bash
# Starts the stand-ins (stubs/) in the background on 127.0.0.1; sourced by test.sh and start.sh.
# Each stand-in that exists is built and started here; stop_standins ends them.
STANDIN_PIDS=()
stubs_dir="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
wait_port() { for _ in $(seq 1 150); do (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 0.2; done; echo "stand-in on port $1 did not start" >&2; return 1; }
stop_standins() { for p in "${STANDIN_PIDS[@]}"; do kill "$p" 2>/dev/null || true; done; }
