#!/usr/bin/env bash
# Builds every project and runs all tests under Mono (forms need a display: xvfb-run where none is set).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Gutachter.slnx -nologo -v quiet
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a)
"${run[@]}" dotnet test tests/Gutachter.Tests --no-build -nologo
