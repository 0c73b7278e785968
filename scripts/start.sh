#!/usr/bin/env bash
# Brings MariaDB up, builds the plug-in and starts the stand-in toolset with it loaded, the sample
# module, a creature blueprint and a trigger instance. Without a display it runs under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/db.sh
dotnet build src/Legends_Banter_Plugin.csproj
run=(mono stubs/bin/Debug/net48/NWN2Toolset.exe src/bin/Debug/net48/Legends_Banter_Plugin.dll
     --module stubs/sample_module --creature town_guard --trigger market_square)
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a "${run[@]}")
"${run[@]}"
