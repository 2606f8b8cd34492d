#!/usr/bin/env bash
# Builds the Windows API stand-in: libwinapi.so beside this script, or in the folder given.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
out="${1:-$here}"
mkdir -p "$out"
gcc -shared -fPIC -O2 -Wall -Wextra -o "$out/libwinapi.so" "$here/winapi.c"
