#!/bin/bash
# The project's one entry point.
#   bash run.sh test   builds, starts a private PostgreSQL cluster, loads the schema, runs every test, stops it
#   bash run.sh start  builds and serves the site on http://127.0.0.1:8080/ (PostgreSQL kept in .data/)
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
WEB=$ROOT/VALDEROSpeargunWeb
SCHEMA=$ROOT/VALDEROSpeargunWebModels/SpeargunModel.sql
PGBIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)

# start_db FOLDER PORT: a cluster owned by postgres in FOLDER, on 127.0.0.1:PORT, with the schema loaded once.
start_db() {
    local data=$1 port=$2
    mkdir -p "$data" && chown postgres "$data"
    if [ ! -f "$data/pg/PG_VERSION" ]; then
        runuser -u postgres -- "$PGBIN/initdb" -D "$data/pg" -A trust -U postgres >/dev/null
        local fresh=1
    fi
    runuser -u postgres -- "$PGBIN/pg_ctl" -D "$data/pg" -l "$data/pg.log" -w \
        -o "-p $port -k $data -c listen_addresses=127.0.0.1" start >/dev/null
    if [ -n "${fresh:-}" ]; then
        psql -q -h 127.0.0.1 -p "$port" -U postgres -c "CREATE ROLE speargun LOGIN PASSWORD 'speargun'" -c "CREATE DATABASE speargun OWNER speargun"
        psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$port" -U speargun -d speargun -f "$SCHEMA"
    fi
}
stop_db() { runuser -u postgres -- "$PGBIN/pg_ctl" -D "$1/pg" -m fast stop >/dev/null; }

case "${1:-}" in
test)
    dotnet build tests/VALDEROSpeargunWeb.Tests.csproj -nologo -v q
    data=$(mktemp -d)
    start_db "$data" 5434
    trap 'stop_db "$data"; rm -rf "$data"' EXIT
    mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
        tests/bin/Debug/net48/VALDERO.Speargun.Web.Tests.dll -noshadow
    ;;
start)
    dotnet build "$WEB/VALDEROSpeargunWeb.csproj" -nologo -v q
    start_db "$ROOT/.data" 5433
    mkdir -p "$ROOT/.data/web/tmp"
    sed "s#@WEB@#$WEB#; s#@DATA@#$ROOT/.data/web#g" nginx.conf > "$ROOT/.data/web/nginx.conf"
    nginx -c "$ROOT/.data/web/nginx.conf" &
    nginx_pid=$!
    trap 'kill $nginx_pid 2>/dev/null || true; stop_db "$ROOT/.data"' EXIT
    echo "Serving http://127.0.0.1:8080/ (Ctrl+C stops)"
    TMPDIR=$ROOT/.data/web/tmp fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:9000
    ;;
*)
    echo "usage: bash run.sh test|start" >&2; exit 2
    ;;
esac
