#!/usr/bin/env bash
# Starts elleFen with its stand-ins: builds, starts the SQL Server stand-in on 127.0.0.1:${ELLEFEN_PORT:-14330}
# (data in data/elleFen.sqlite, made from src/Database/elleFen.sql when new), then the program; stops the stand-in after
# it and the program it restarts (ActivationForm) have exited.
set -euo pipefail
cd "$(dirname "$0")"
port=${ELLEFEN_PORT:-14330}
dotnet build -v q src/elleFen.csproj
dotnet build -v q stubs/SqlServer/SqlServer.csproj
mkdir -p data
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe "$port" data/elleFen.sqlite src/Database/elleFen.sql &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 1
mono src/bin/Debug/net48/elleFen.exe
while pgrep -f "$PWD/src/bin/Debug/net48/elleFen.exe" >/dev/null; do sleep 1; done
