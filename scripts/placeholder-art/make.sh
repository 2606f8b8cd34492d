#!/usr/bin/env bash
# Regenerates the placeholder art (the .resx files of TaldeRel/src and TaldeRel/icon-wt.ico)
# with MakeArt.cs under Mono. The outputs are committed; run this only to remake them.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
tmp="$(mktemp -d)"
trap 'rm -rf "$tmp"' EXIT
mcs -nologo -out:"$tmp/MakeArt.exe" -r:System.Windows.Forms -r:System.Drawing "$here/MakeArt.cs"
mono "$tmp/MakeArt.exe" "$root/TaldeRel/src" "$root/TaldeRel/icon-wt.ico"
