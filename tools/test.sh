#!/usr/bin/env bash
# Builds and runs the tests against MariaDB and PostgreSQL, under Xvfb, with a settings folder of
# their own so the user's settings file is never read or written. The program names its settings
# file beside that folder, so the folder sits inside a temporary one, removed at the end.
set -euo pipefail
cd "$(dirname "$0")/.."
bash tools/setup.sh
settings="$(mktemp -d)"
trap 'rm -rf "$settings"' EXIT
export XDG_CONFIG_HOME="$settings/config"
xvfb-run -a dotnet test tests/Admin.Tests.csproj
