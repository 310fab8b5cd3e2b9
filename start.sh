#!/usr/bin/env bash
# Starts the program here: builds it, starts the server stand-ins from stubs/ on 127.0.0.1,
# points the program's settings at them and runs the window under Mono (under Xvfb when no display is set).
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-5080}
dotnet build src -v q -nologo
dotnet build stubs -v q -nologo
dotnet stubs/bin/Debug/net10.0/Stubs.dll stubs/state.json --urls "http://127.0.0.1:$PORT" &
STUBS=$!
trap 'kill $STUBS' EXIT
sleep 2
export DALMENO_UPBIT_API_URL=http://127.0.0.1:$PORT
export DALMENO_UPBIT_WS_URL=ws://127.0.0.1:$PORT/websocket/v1
export DALMENO_UPBIT_WS_PRIVATE_URL=ws://127.0.0.1:$PORT/websocket/v1/private
export DALMENO_TELEGRAM_API_URL=http://127.0.0.1:$PORT
export DALMENO_RELAY_WS_URL=ws://127.0.0.1:$PORT/relay
export DALMENO_LICENSE_URL=http://127.0.0.1:$PORT/license/approve
export DALMENO_VERSION_URL=http://127.0.0.1:$PORT/version
if [ -n "${DISPLAY:-}" ]; then
  mono src/bin/Debug/net48/DalmeNo.exe
else
  xvfb-run -a -s "-screen 0 1600x1000x24" mono src/bin/Debug/net48/DalmeNo.exe
fi
