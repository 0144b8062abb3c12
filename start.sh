#!/usr/bin/env bash
# Builds ClickStamper and starts it under Mono: ./start.sh [path.csdate|path.csgen]
set -e
here="$(cd "$(dirname "$0")" && pwd)"
. "$here/env.sh"
dotnet build "$here/src/ClickStamper.csproj" -nologo -v q >/dev/null
mono "$here/src/bin/Debug/net48/ClickStamper.exe" "$@"
