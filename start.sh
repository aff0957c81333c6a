#!/usr/bin/env bash
# Builds and starts the program here, with the stand-ins it needs: the SQL Server stand-in
# (a SQLite file made from 001_DataServer/sql on first use) and, when stubs/services.sh is there,
# the local services it starts. Uses $DISPLAY when set, else a virtual display (xvfb-run).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Escritorio.slnx -nologo -v q >/dev/null
[ -x stubs/services.sh ] && stubs/services.sh
cd 003_Escritorio/bin/Debug
export LANG=es_ES.UTF-8
if [ -n "${DISPLAY:-}" ]; then exec mono Escritorio.exe; else exec xvfb-run -a -s "-screen 0 1920x1200x24" mono Escritorio.exe; fi
