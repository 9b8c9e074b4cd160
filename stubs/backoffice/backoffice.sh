#!/bin/bash
# Stand-in for the broker's back-office database: a private PostgreSQL 15 cluster loaded from stubs/backoffice/*.sql.
# Usage: backoffice.sh start | reload | stop
set -eo pipefail
HERE=$(cd "$(dirname "$0")" && pwd)
source "$HERE/backoffice.conf"
BIN=/usr/lib/postgresql/15/bin
DATA=$OBDAREX_PGDATA
PORT=$OBDAREX_PGPORT
export LC_ALL=C PGOPTIONS='-c client_min_messages=warning'

# Runs a command, showing its output only when it fails.
quiet() { local out; out=$("$@" 2>&1) || { echo "$out" >&2; return 1; }; }
# The server refuses root: run its tools as the postgres system user.
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
sql() { psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$PORT" "$@"; }
running() { [ -f "$DATA/postmaster.pid" ] && as_pg "$BIN/pg_ctl" -D "$DATA" status >/dev/null 2>&1; }

create() {
    [ -f "$DATA/PG_VERSION" ] && return
    if [ "$(id -u)" = 0 ] && ! id postgres >/dev/null 2>&1; then
        useradd --system --home-dir /var/lib/postgresql --shell /bin/bash postgres
    fi
    mkdir -p "$DATA"
    [ "$(id -u)" = 0 ] && chown postgres: "$DATA"
    chmod 700 "$DATA"
    quiet as_pg "$BIN/initdb" -D "$DATA" -U postgres -E UTF8 --locale=C.UTF-8 -A trust
    cat >>"$DATA/postgresql.conf" <<CONF
listen_addresses = '127.0.0.1'
unix_socket_directories = ''
fsync = off
CONF
    cat >"$DATA/pg_hba.conf" <<CONF
host all postgres 127.0.0.1/32 trust
host all all 127.0.0.1/32 scram-sha-256
CONF
}

start() {
    create
    running || quiet as_pg "$BIN/pg_ctl" -D "$DATA" -o "-p $PORT" -l "$DATA/server.log" -w start \
        || { tail -n 20 "$DATA/server.log" >&2; exit 1; }
    if [ -z "$(sql -U postgres -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'obdarex'")" ]; then
        sql -U postgres -d postgres <<'SQL'
SELECT 'CREATE ROLE obdarex LOGIN PASSWORD ''obdarex''' WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'obdarex')
\gexec
CREATE DATABASE obdarex OWNER obdarex;
SQL
    fi
    # A database loaded from other SQL files than these is loaded again.
    if [ "$(cat "$DATA/loaded.md5" 2>/dev/null)" != "$(sqlsum)" ] \
        || [ -z "$(sql -U postgres -d obdarex -tAc "SELECT 1 FROM pg_namespace WHERE nspname = 'bo'")" ]; then
        load
        LOADED=1
    fi
}

# Loads every SQL file in name order in one transaction; 00_schema.sql drops and re-creates the schemas first.
load() {
    local args=() f
    for f in "$HERE"/*.sql; do args+=(-f "$f"); done
    PGPASSWORD=obdarex sql -U obdarex -d obdarex -1 "${args[@]}"
    sqlsum >"$DATA/loaded.md5"
}
sqlsum() { cat "$HERE"/*.sql | md5sum | cut -c1-32; }

case "$1" in
    start) start ;;
    reload) start; [ -n "$LOADED" ] || load ;;
    stop) if running; then quiet as_pg "$BIN/pg_ctl" -D "$DATA" -m fast -w stop; fi ;;
    *) echo "usage: $0 start|reload|stop" >&2; exit 2 ;;
esac
