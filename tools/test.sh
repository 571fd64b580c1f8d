#!/usr/bin/env bash
# Builds and runs the tests against MariaDB and PostgreSQL, under Xvfb, with a settings folder of
# their own so the user's settings file is never read or written.
set -euo pipefail
cd "$(dirname "$0")/.."
bash tools/setup.sh
export XDG_CONFIG_HOME="$(mktemp -d)"
xvfb-run -a dotnet test tests/Admin.Tests.csproj
