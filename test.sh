#!/usr/bin/env bash
# Builds ClickStamper and its tests and runs them under Mono.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
. "$here/env.sh"
dotnet test "$here/tests/ClickStamper.Tests" -nologo "$@"
