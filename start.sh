#!/usr/bin/env bash
# Starts the stand-in games server from stubs/ and the UberClient against it (ServerName in App.config).
set -euo pipefail
cd "$(dirname "$0")"
cert-sync --user stubs/games_server/localhost.crt > /dev/null
dotnet build 002_TorsavexLanrazoAPIUberClient -v q -nologo
python3 stubs/games_server/games_server.py --port 8443 &
trap 'kill $!' EXIT
sleep 1
mono 002_TorsavexLanrazoAPIUberClient/bin/Debug/net48/Torsavex.Lanrazo.API.UberClient.exe
