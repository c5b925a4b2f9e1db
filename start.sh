#!/usr/bin/env bash
# Starts the program: MariaDB (database "siscam" created when needed), then the Desktop exe under
# Mono, on the current display or, when there is none, under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
.ci/database
dotnet build 006_CydebexSiscamDesktop/Cydebex.Siscam.Desktop.csproj
export MONO_IOMAP=all
exe=006_CydebexSiscamDesktop/bin/Debug/Cydebex.Siscam.Desktop.exe
if [ -n "${DISPLAY:-}" ]; then
  exec mono "$exe"
else
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"
fi
