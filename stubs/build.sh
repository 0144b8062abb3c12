#!/usr/bin/env bash
# Builds the Mono stand-in (win32stub.c) into out/libwin32stub.so, linked against libgdiplus, and
# writes out/config: a copy of /etc/mono/config whose gdiplus and gdi32 dllmaps, and a new
# user32.dll dllmap, point at it. Run Mono with MONO_CONFIG=<this folder>/out/config.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$here/out"
gcc -shared -fPIC -O2 -Wall -o "$here/out/libwin32stub.so" "$here/win32stub.c" /usr/lib/libgdiplus.so.0
sed -e "s#\(dll=\"\(gdiplus\|gdiplus\.dll\|gdi32\|gdi32\.dll\)\" target=\"\)[^\"]*#\1$here/out/libwin32stub.so#" \
    -e "s#</configuration>#\t<dllmap dll=\"user32.dll\" target=\"$here/out/libwin32stub.so\" os=\"!windows\"/>\n</configuration>#" \
    /etc/mono/config > "$here/out/config"
