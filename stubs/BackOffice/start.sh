#!/usr/bin/env bash
# Prepares the back-office stand-in's database: starts Debian's MariaDB (installed beforehand:
# mariadb-server) and recreates the customer database winlocal_100100 from schema.sql and
# seed.sql. The stand-in SOAP server itself is started by scripts/services.sh.
# MariaDB's log goes to $BACKOFFICE_RUN (default /tmp/backoffice).
set -euo pipefail
cd "$(dirname "$0")"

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
