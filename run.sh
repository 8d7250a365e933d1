#!/usr/bin/env bash
# Starts what the screens need, then runs the tests or the program:
#   ./run.sh test              build and run every test
#   ./run.sh start [screen..]  start the program (arguments as Program.Main takes them)
# Services: a private PostgreSQL cluster on 127.0.0.1:54320 (run as user postgres) loaded with
# db/schema.sql and db/sample.sql, the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:14330,
# the SAP2 stand-in (stubs/Sap2) on 127.0.0.1:18080, and Xvfb when no DISPLAY is set.
set -e
cd "$(dirname "$0")"
PG=/usr/lib/postgresql/15/bin
PGDATA=${SELLETOR_PGDATA:-/tmp/selletor-pg}
PSQL="psql -q -h 127.0.0.1 -p 54320 -U postgres -v ON_ERROR_STOP=1"

if [ ! -s "$PGDATA/PG_VERSION" ]; then
    mkdir -p "$PGDATA" && chown postgres "$PGDATA"
    runuser -u postgres -- $PG/initdb -D "$PGDATA" -A trust -E UTF8 --no-locale >/dev/null
fi
if ! runuser -u postgres -- $PG/pg_ctl -D "$PGDATA" status >/dev/null; then
    runuser -u postgres -- $PG/pg_ctl -D "$PGDATA" -l "$PGDATA/log" -w \
        -o "-p 54320 -k /tmp -c listen_addresses=127.0.0.1" start >/dev/null
fi
$PSQL -d postgres -c "DROP DATABASE IF EXISTS selletor WITH (FORCE)" -c "CREATE DATABASE selletor"
$PSQL -d selletor -f db/schema.sql -f db/sample.sql

for stub in SqlServer Sap2; do
    [ -f /tmp/selletor-$stub.pid ] && kill "$(cat /tmp/selletor-$stub.pid)" 2>/dev/null || true
    dotnet build -v q -nologo stubs/$stub -o /tmp/selletor-$stub >/dev/null
done
dotnet /tmp/selletor-SqlServer/SqlServer.dll 14330 "Host=127.0.0.1;Port=54320;Username=postgres;Database=selletor" >/tmp/selletor-SqlServer.log 2>&1 &
echo $! > /tmp/selletor-SqlServer.pid
dotnet /tmp/selletor-Sap2/Sap2.dll 18080 >/tmp/selletor-Sap2.log 2>&1 &
echo $! > /tmp/selletor-Sap2.pid

if [ -z "$DISPLAY" ]; then
    Xvfb :99 -screen 0 800x600x24 >/dev/null 2>&1 &
    export DISPLAY=:99
fi
sleep 2

case "$1" in
    test)
        dotnet test tests ;;
    start)
        shift
        dotnet build -v q -nologo SELLETOR.csproj
        mono bin/Debug/net48/SELLETOR.exe "$@" ;;
    *)
        echo "usage: $0 test | start [screen args]"; exit 2 ;;
esac
