#!/usr/bin/env bash
# Builds the whole solution and runs the xunit tests under Mono in Xvfb.
# Prints one closing line "N passed, N failed"; exits non-zero on any failure.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Escritorio.slnx -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
results=$(mktemp)
# The program runs in Spanish: dates as dd/MM/yyyy, amounts as 1.234,56.
export LANG=es_ES.UTF-8
(cd tests/bin/Debug && timeout 1800 xvfb-run -a -s "-screen 0 1920x1200x24" mono "$runner" Tests.dll -xml "$results" -noshadow)
rc=$?
total=$(grep -o '<assembly [^>]*' "$results" | grep -o ' total="[0-9]*"' | grep -o '[0-9]*' || echo 0)
failed=$(grep -o '<assembly [^>]*' "$results" | grep -o ' failed="[0-9]*"' | grep -o '[0-9]*' || echo 1)
errors=$(grep -o '<assembly [^>]*' "$results" | grep -o ' errors="[0-9]*"' | grep -o '[0-9]*' || echo 0)
rm -f "$results"
failed=$(( ${failed:-1} + ${errors:-0} ))
echo "$(( ${total:-0} - failed )) passed, $failed failed"
[ $rc -eq 0 ] && [ $failed -eq 0 ]
