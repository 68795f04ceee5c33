#!/bin/bash
# Stand-in for SQL Server LocalDB: stops the TDS server and the PostgreSQL started by start.sh.
PGBIN="${SQLSTUB_PGBIN:-/usr/lib/postgresql/15/bin}"
PGDATA="${SQLSTUB_PGDATA:-/tmp/symetra-pg}"
RUNDIR="${SQLSTUB_RUN:-/tmp/symetra-sqlstub}"
if [ -f "$RUNDIR/tds.pid" ]; then kill "$(cat "$RUNDIR/tds.pid")" 2>/dev/null; rm -f "$RUNDIR/tds.pid"; fi
if [ -f "$PGDATA/postmaster.pid" ]; then
  if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$PGBIN/pg_ctl" -D "$PGDATA" -m fast stop >/dev/null
  else "$PGBIN/pg_ctl" -D "$PGDATA" -m fast stop >/dev/null; fi
fi
exit 0
