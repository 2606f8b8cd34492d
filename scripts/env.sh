# Shared by test.sh and start.sh: Debian packages the project needs, and how it runs under Mono.
export MONO_IOMAP=all
export DEBIAN_FRONTEND=noninteractive

PACKAGES="mono-complete xvfb xauth icewm mariadb-server socat cups printer-driver-cups-pdf poppler-utils"

need_packages() {
    local missing=()
    for p in $PACKAGES; do
        dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
    done
    if [ ${#missing[@]} -gt 0 ]; then
        apt-get update -qq
        apt-get install -y -qq "${missing[@]}" >/dev/null
    fi
}

# Debian's libgdiplus is built with Pango, which draws the text of a PrivateFontCollection font
# (the program's Nunito, frmMainNew.pFont) as boxes and cannot measure it (FontFamilyNotFound).
# The same version built from Debian's source with its Cairo text instead does both; Mono takes it
# through a copy of its config that maps gdiplus there (MONO_CONFIG).
GDIPLUS=/usr/local/lib/taldeRel-gdiplus
need_gdiplus() {
    if [ ! -s "$GDIPLUS/libgdiplus.so.0" ]; then
        sed 's/^Types: deb$/Types: deb-src/' /etc/apt/sources.list.d/debian.sources > /etc/apt/sources.list.d/taldeRel-src.sources
        apt-get update -qq
        apt-get install -y -qq --no-install-recommends dpkg-dev pkg-config libglib2.0-dev libcairo2-dev \
            libfontconfig-dev libfreetype-dev libpng-dev libjpeg-dev libtiff-dev libgif-dev libexif-dev libx11-dev >/dev/null
        local src
        src="$(mktemp -d)"
        (cd "$src" && apt-get source -qq libgdiplus >/dev/null 2>&1 && cd libgdiplus-*/ \
            && sed -i 's/text_v=default/text_v=cairo/' configure && ./configure -q >/dev/null 2>&1 \
            && make -s -C src -j"$(nproc)" >/dev/null 2>&1)
        mkdir -p "$GDIPLUS"
        cp "$(readlink -f "$src"/libgdiplus-*/src/.libs/libgdiplus.so.0)" "$GDIPLUS/libgdiplus.so.0"
        rm -rf "$src"
    fi
    sed "s#target=\"libgdiplus.so.0\"#target=\"$GDIPLUS/libgdiplus.so.0\"#" /etc/mono/config > "$GDIPLUS/mono.config"
    export MONO_CONFIG="$GDIPLUS/mono.config"
}

# Runs a command on the display that is set, or inside a new Xvfb when none is, with IceWM on it
# for the tray the program minimizes to.
with_display() {
    if [ -n "${DISPLAY:-}" ]; then "$@"
    else xvfb-run -a -s "-screen 0 1280x1024x24" sh -c 'icewm >/dev/null 2>&1 & sleep 1; "$@"' sh "$@"; fi
}
