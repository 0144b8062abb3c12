# Sourced by start.sh and test.sh (with $here set to the checkout): builds the Mono stand-in in
# stubs/ and points MONO_CONFIG at it, and gives Mono an X display, starting Xvfb on the first
# free display number when DISPLAY is unset and stopping it when the script ends.
bash "$here/stubs/build.sh"
export MONO_CONFIG="$here/stubs/out/config"
if [ -z "${DISPLAY:-}" ]; then
    displayfile="$(mktemp)"
    Xvfb -displayfd 3 -screen 0 1280x1024x24 3>"$displayfile" >/dev/null 2>&1 &
    xvfb=$!
    trap 'kill $xvfb 2>/dev/null' EXIT
    until [ -s "$displayfile" ]; do
        kill -0 $xvfb 2>/dev/null || { echo "Xvfb did not start" >&2; exit 1; }
        sleep 0.2
    done
    export DISPLAY=":$(cat "$displayfile")"
    rm -f "$displayfile"
fi
