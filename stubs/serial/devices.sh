#!/usr/bin/env bash
# Stand-in serial devices: a scale and a cash drawer on socat pseudo-terminal pairs.
#   devices.sh start [DIR]   makes DIR/scale and DIR/drawer (the ports the program opens),
#                            plays the devices on DIR/scale.dev and DIR/drawer.dev (device.py)
#   devices.sh stop [DIR]    ends what start began (by the pids it saved)
# DIR (default /tmp/taldeRel-tty) then holds: scale.weight (kg, or "silent"; read at every
# request), drawer.bin (every byte the drawer was sent), *.out (the devices' logs).
# Mono's SerialPort needs libptymodem.so preloaded to open a pty (see ptymodem.c).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
dir="${2:-/tmp/taldeRel-tty}"

stop() {
    for f in "$dir"/*.pid; do
        [ -e "$f" ] || continue
        kill "$(cat "$f")" 2>/dev/null || true
        rm -f "$f"
    done
}

case "${1:-}" in
start)
    mkdir -p "$dir"
    stop
    gcc -shared -fPIC -O2 -o "$dir/libptymodem.so" "$here/ptymodem.c" -ldl
    [ -e "$dir/scale.weight" ] || echo "1.250" > "$dir/scale.weight"
    : > "$dir/drawer.bin"
    for dev in scale drawer; do
        rm -f "$dir/$dev" "$dir/$dev.dev"
        socat pty,raw,echo=0,link="$dir/$dev" pty,raw,echo=0,link="$dir/$dev.dev" 2>"$dir/$dev.socat.out" &
        echo $! > "$dir/$dev.socat.pid"
        for _ in $(seq 50); do [ -e "$dir/$dev" ] && [ -e "$dir/$dev.dev" ] && break; sleep 0.1; done
    done
    python3 -u "$here/device.py" scale "$dir/scale.dev" "$dir/scale.weight" > "$dir/scale.out" 2>&1 &
    echo $! > "$dir/scale.pid"
    python3 -u "$here/device.py" drawer "$dir/drawer.dev" "$dir/drawer.bin" > "$dir/drawer.out" 2>&1 &
    echo $! > "$dir/drawer.pid"
    echo "scale: $dir/scale  drawer: $dir/drawer  LD_PRELOAD=$dir/libptymodem.so"
    ;;
stop)
    stop
    ;;
*)
    echo "usage: $0 start|stop [DIR]" >&2
    exit 2
    ;;
esac
