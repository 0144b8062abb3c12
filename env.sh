# Sourced by start.sh and test.sh (with $here set to the checkout): builds the Mono stand-in in
# stubs/ and points MONO_CONFIG at it, and gives Mono an X display, starting Xvfb :99 when
# DISPLAY is unset.
bash "$here/stubs/build.sh"
export MONO_CONFIG="$here/stubs/out/config"
if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:99
    if [ ! -e /tmp/.X11-unix/X99 ]; then
        Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
        for _ in 1 2 3 4 5 6 7 8 9 10; do
            [ -e /tmp/.X11-unix/X99 ] && break
            sleep 0.5
        done
    fi
fi
