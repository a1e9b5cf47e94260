#!/usr/bin/env bash
# Starts PostgreSQL and creates the database cdp with its schema (src/AccesoDatosEF/Servicio/cdp.sql) if it is missing.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1" "$2}')
pg_ctlcluster $cluster start 2>/dev/null || true
until su postgres -c "pg_isready -q"; do sleep 1; done
if ! su postgres -c "psql -lqt" | cut -d'|' -f1 | grep -qw cdp; then
    su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\" && createdb cdp"
    su postgres -c "psql -v ON_ERROR_STOP=1 -q -d cdp" < "$root/src/AccesoDatosEF/Servicio/cdp.sql"
fi
echo "PostgreSQL: database cdp on 127.0.0.1:5432"
