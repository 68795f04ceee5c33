#!/bin/bash
# Stand-in for SQL Server LocalDB: starts PostgreSQL (cluster in $SQLSTUB_PGDATA) and the TDS server on
# 127.0.0.1:$SQLSTUB_PORT with the SQL login $SQLSTUB_USER / $SQLSTUB_PASSWORD. Assumes `dotnet build` was done.
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
PGBIN="${SQLSTUB_PGBIN:-/usr/lib/postgresql/15/bin}"
PGDATA="${SQLSTUB_PGDATA:-/tmp/symetra-pg}"
PGPORT="${SQLSTUB_PGPORT:-54329}"
PORT="${SQLSTUB_PORT:-14330}"
USER_="${SQLSTUB_USER:-sa}"
PASS="${SQLSTUB_PASSWORD:-symeTra.2024}"
RUNDIR="${SQLSTUB_RUN:-/tmp/symetra-sqlstub}"
mkdir -p "$RUNDIR"
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
if [ ! -f "$PGDATA/PG_VERSION" ]; then
  mkdir -p "$PGDATA"
  [ "$(id -u)" = 0 ] && chown postgres "$PGDATA"
  as_pg "$PGBIN/initdb" -D "$PGDATA" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >"$RUNDIR/initdb.log"
fi
if ! as_pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
  as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -w -l "$PGDATA/server.log" \
    -o "-p $PGPORT -c listen_addresses=127.0.0.1 -k /tmp -c fsync=off -c max_connections=200" start >/dev/null
fi
if [ -f "$RUNDIR/tds.pid" ] && kill -0 "$(cat "$RUNDIR/tds.pid")" 2>/dev/null; then exit 0; fi
DLL="$HERE/bin/Debug/net10.0/SqlServer.dll"
[ -f "$DLL" ] || DLL="$HERE/bin/Release/net10.0/SqlServer.dll"
nohup dotnet "$DLL" "$PORT" "$USER_" "$PASS" \
  "Host=127.0.0.1;Port=$PGPORT;Username=postgres" >"$RUNDIR/tds.log" 2>&1 </dev/null &
echo $! >"$RUNDIR/tds.pid"
for i in $(seq 1 100); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then exit 0; fi
  kill -0 "$(cat "$RUNDIR/tds.pid")" 2>/dev/null || { cat "$RUNDIR/tds.log"; exit 1; }
  sleep 0.2
done
echo "SQL Server stand-in did not start" >&2; cat "$RUNDIR/tds.log" >&2; exit 1
