#!/usr/bin/env bash
# Starts the Word add-in in its host example: WINWORD.exe plays Word's part (stubs/AddinExpress/Host),
# opens the given .docx (or a new empty document) in the Word stand-in, loads the add-in and raises Startup.
# The add-in's pane commands run while the main program (./start.sh) is running, or with a valid licence.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build stubs/AddinExpress/Host/WordHost.csproj -nologo -v quiet >/dev/null
dokument=()
[ $# -gt 0 ] && dokument=("$(realpath "$1")")
run=()
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a)
"${run[@]}" mono stubs/AddinExpress/Host/bin/Debug/WINWORD.exe "${dokument[@]}"
