# Shared by test.sh and start.sh: Debian packages the project needs, and how it runs under Mono.
export MONO_IOMAP=all
export DEBIAN_FRONTEND=noninteractive

PACKAGES="mono-complete xvfb xauth mariadb-server socat cups printer-driver-cups-pdf poppler-utils"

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

# Runs a command on the display that is set, or inside a new Xvfb when none is.
with_display() {
    if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; fi
}
