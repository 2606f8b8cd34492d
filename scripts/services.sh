# Shared by test.sh and start.sh: starts the stand-ins the program talks to, all on 127.0.0.1.
#   back office SOAP on MariaDB :8081, WebSocket relay :8080, e-ledger portal :8093,
#   scale and cash drawer on pseudo-terminals in /tmp/taldeRel-tty,
#   printers: CUPS queues TaldeRelPDF and TaldeRelPDF2 on cups-pdf, each job a PDF in the printing
#   user's ~/PDF (cups-pdf's "Out" in /etc/cups/cups-pdf.conf).
RUN=/tmp/taldeRel-run
STUBS="$(cd "$(dirname "${BASH_SOURCE[0]}")/../stubs" && pwd)"

# Starts a net10.0 stand-in server in the background (pid and log under $RUN) and waits for its port.
start_server() {
    local name=$1 port=$2; shift 2
    dotnet build "$STUBS/$name/$name.csproj" -nologo -v q -clp:ErrorsOnly >"$RUN/$name.build.log" 2>&1 || { cat "$RUN/$name.build.log" >&2; return 1; }
    if [ -f "$RUN/$name.pid" ] && kill "$(cat "$RUN/$name.pid")" 2>/dev/null; then sleep 1; fi
    nohup dotnet "$STUBS/$name/bin/Debug/net10.0/$name.dll" "$@" >"$RUN/$name.log" 2>&1 &
    echo $! >"$RUN/$name.pid"
    for _ in $(seq 60); do
        (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && return 0
        sleep 0.5
    done
    echo "$name did not start; see $RUN/$name.log" >&2
    return 1
}

# cupsd without systemd, and the two stand-in printers (kept when they are there already).
start_printers() {
    lpstat -r 2>/dev/null | grep -qx "scheduler is running" || cupsd
    for _ in $(seq 50); do lpstat -r 2>/dev/null | grep -qx "scheduler is running" && break; sleep 0.2; done
    for p in TaldeRelPDF TaldeRelPDF2; do
        lpstat -p "$p" >/dev/null 2>&1 || lpadmin -p "$p" -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
    done
}

start_services() {
    mkdir -p "$RUN" /BeldelixLocalService
    BACKOFFICE_RUN="$RUN/backoffice" "$STUBS/BackOffice/start.sh"
    start_server BackOffice 8081 8081
    start_server WebSocketServer 8080 serve 8080
    start_server LedgerPortal 8093 8093 "$RUN/ledger-portal"
    "$STUBS/serial/devices.sh" start >/dev/null
    start_printers
    export LD_PRELOAD=/tmp/taldeRel-tty/libptymodem.so
}
