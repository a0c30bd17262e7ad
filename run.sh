#!/usr/bin/env bash
# Starts JTT as a user runs it here: builds it if needed, starts the stand-in update host
# (stubs/update-server.py, log in update-server.log) and runs the program through it as its
# HTTP proxy, with stubs/ first on PATH for the stand-in browser. Options: working folder.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${JTT_UPDATE_PORT:-8808}
dotnet build -nologo -v q "$here/src/JTT.csproj" > /dev/null
python3 "$here/stubs/update-server.py" "$port" 2>> update-server.log &
server=$!
trap 'kill $server' EXIT
sleep 1
http_proxy=http://127.0.0.1:$port PATH="$here/stubs:$PATH" mono "$here/src/bin/Debug/net48/JTT.exe"
