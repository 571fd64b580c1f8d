#!/usr/bin/env bash
# Builds the program and starts it from its output folder (under Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")/.."
bash tools/setup.sh
dotnet build src/Admin.csproj -c Release
cd src/bin/Release/net48
if [ -n "${DISPLAY:-}" ]; then exec mono Admin.exe; else exec xvfb-run -a mono Admin.exe; fi
