#!/usr/bin/env bash
# Fetches the Nunito fonts the program loads from its start folder (Nunito-Regular.ttf,
# Nunito-Bold.ttf, Nunito-SemiBold.ttf, Nunito-Light.ttf) from the npm registry into the folder
# given (default: the current folder). Files already there are kept.
set -euo pipefail
out="$(mkdir -p "${1:-.}" && cd "${1:-.}" && pwd)"
names=(Regular:400Regular Bold:700Bold SemiBold:600SemiBold Light:300Light)
missing=0
for n in "${names[@]}"; do [ -s "$out/Nunito-${n%%:*}.ttf" ] || missing=1; done
[ "$missing" = 0 ] && exit 0
tmp="$(mktemp -d)"
trap 'rm -rf "$tmp"' EXIT
(cd "$tmp" && npm pack --silent @expo-google-fonts/nunito@0.4.2 >/dev/null && tar xzf expo-google-fonts-nunito-*.tgz)
for n in "${names[@]}"; do
    cp "$tmp/package/${n#*:}/Nunito_${n#*:}.ttf" "$out/Nunito-${n%%:*}.ttf"
done
