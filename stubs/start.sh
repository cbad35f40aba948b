#!/usr/bin/env bash
# Starts the program with its stand-ins: the game's server (with its server list and sign-in
# service) on http://localhost/ (port 80) from a world file, and the maker's web API on
# http://localhost:8470/. Usage: stubs/start.sh [world.json]   (default stubs/GameServer/world.json)
# TORLELIX_HOME (default ~/.torlelix) is the program's data folder; DISPLAY must name an X server
# (e.g. run it under xvfb-run -a).
set -euo pipefail
cd "$(dirname "$0")/.."
world=$(readlink -f "${1:-stubs/GameServer/world.json}")
dotnet build -v q src/TorleLix.csproj
dotnet build -v q stubs/GameServer/GameServer.csproj
dotnet build -v q stubs/WebApi/WebApi.csproj
dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll "$world" & server=$!
mono stubs/WebApi/bin/Debug/net48/WebApi.exe http://localhost:8470/ & api=$!
trap 'kill $server $api 2>/dev/null' EXIT
export TORLELIX_HOME=${TORLELIX_HOME:-$HOME/.torlelix} MONO_IOMAP=all
mkdir -p "$TORLELIX_HOME"
# Windows always has the current user's Run key (the autostart entry); Mono's emulated registry starts without it.
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
# The shutdown stand-in (stubs/Shutdown) is found before the system's shutdown command.
PATH=$PWD/stubs/Shutdown:$PATH mono src/bin/Debug/net48/TorleLix.exe
