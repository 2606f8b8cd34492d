#!/usr/bin/env bash
# Starts the back-office stand-in: Debian's MariaDB (installed beforehand: mariadb-server), the
# customer database winlocal_100100 recreated from schema.sql and seed.sql, and the stand-in SOAP
# server on 127.0.0.1:PORT, in the background. Waits until the server answers.
# Usage: start.sh [PORT]   (default: $BACKOFFICE_PORT, else 8081)
# The server's pid and log go to $BACKOFFICE_RUN (default /tmp/backoffice): server.pid, server.log.
set -euo pipefail
cd "$(dirname "$0")"

port="${1:-${BACKOFFICE_PORT:-8081}}"
run="${BACKOFFICE_RUN:-/tmp/backoffice}"
mkdir -p "$run"

# MariaDB: started by its init script (no systemd needed), else by mysqld_safe.
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    if ! service mariadb start >"$run/mariadb.log" 2>&1; then
        (mysqld_safe --user=mysql >>"$run/mariadb.log" 2>&1 &)
    fi
    for _ in $(seq 60); do
        mariadb-admin ping --silent >/dev/null 2>&1 && break
        sleep 0.5
    done
    mariadb-admin ping --silent >/dev/null 2>&1 || { echo "MariaDB did not start; see $run/mariadb.log" >&2; exit 1; }
fi

# The database, recreated at every start.
mariadb < schema.sql
mariadb < seed.sql

dotnet build BackOffice.csproj -nologo -v q -clp:ErrorsOnly >"$run/build.log" 2>&1 || { cat "$run/build.log" >&2; exit 1; }

# A server this script started before is stopped first.
if [ -f "$run/server.pid" ] && kill -0 "$(cat "$run/server.pid")" 2>/dev/null; then
    kill "$(cat "$run/server.pid")"
    sleep 0.5
fi
nohup dotnet bin/Debug/net10.0/BackOffice.dll "$port" >"$run/server.log" 2>&1 &
echo $! >"$run/server.pid"

# Ready when a request that is not SOAP gets the server's fault back.
path=/webservis/server/importservice/rpc/service.php
answers() {
    exec 3<>"/dev/tcp/127.0.0.1/$port" || return 1
    printf 'POST %s HTTP/1.0\r\nHost: 127.0.0.1\r\nContent-Type: text/xml\r\nContent-Length: 4\r\n\r\n<x/>' "$path" >&3
    local status
    read -r status <&3
    exec 3<&-
    [[ "$status" == HTTP/1.?" 500"* ]]
}
url="http://127.0.0.1:$port$path"
for _ in $(seq 60); do
    if answers 2>/dev/null; then
        echo "back office stand-in: $url (pid $(cat "$run/server.pid"), log $run/server.log)"
        exit 0
    fi
    sleep 0.5
done
echo "back office stand-in did not answer; see $run/server.log" >&2
exit 1
