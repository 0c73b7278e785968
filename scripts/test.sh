#!/usr/bin/env bash
# Brings MariaDB up, then builds the plug-in, the stand-in toolset and the tests and runs all tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/db.sh
xvfb-run -a dotnet test tests
