#!/usr/bin/env bash
# Usage: ./start.sh USER PASSWORD. Starts the API stand-in on 127.0.0.1:5080, runs the client, stops the API after.
set -euo pipefail
cd "$(dirname "$0")"
[ $# -eq 2 ] || { echo "Usage: ./start.sh USER PASSWORD"; exit 2; }
./build.sh
dotnet stubs/Api/bin/Debug/net10.0/Api.dll --urls http://127.0.0.1:5080 >/tmp/gianongnghiep-api.log 2>&1 &
api=$!
trap 'kill $api 2>/dev/null' EXIT
until curl -s -o /dev/null http://127.0.0.1:5080/api/DmTinh; do sleep 0.5; done
client=src/bin/Debug/net48/GiaNongNghiep.WinClient.exe
if [ -n "${DISPLAY:-}" ]; then mono "$client" "$1" "$2"; else xvfb-run -a mono "$client" "$1" "$2"; fi
