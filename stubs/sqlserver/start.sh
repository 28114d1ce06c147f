#!/usr/bin/env bash
# Starts PostgreSQL where it is down, creates the database DBAgentstvo afresh from db/DBAgentstvo.sql for the
# program's SQL login (rielter), then builds and starts the SQL Server stand-in in the background and waits until
# it listens on localhost:1433. Run as root.
set -e
here=$(cd "$(dirname "$0")" && pwd)
# A killed server leaves its socket's lock file behind, and PostgreSQL takes it as held while the killed process
# is still an unreaped zombie (as on these machines after a session ends), so a down server loses it first.
service postgresql status >/dev/null || { rm -f /var/run/postgresql/.s.PGSQL.*.lock; service postgresql start >/dev/null; }
as_postgres() { su postgres -c "$*"; }
export PGOPTIONS="-c client_min_messages=warning"
as_postgres "psql -q -c \"drop database if exists \\\"DBAgentstvo\\\" with (force)\""
as_postgres "psql -q -c \"drop role if exists rielter\" -c \"create role rielter login password 'rielter'\""
as_postgres "createdb -O rielter DBAgentstvo"
PGPASSWORD=rielter psql -q -v ON_ERROR_STOP=1 -h localhost -U rielter -d DBAgentstvo -f "$here/../../db/DBAgentstvo.sql"
pkill -f SqlServerStandIn.dll || true
dotnet build -v q -nologo "$here" -o "$here/bin/out" >/dev/null
nohup dotnet "$here/bin/out/SqlServerStandIn.dll" >"$here/bin/standin.log" 2>&1 &
for i in $(seq 50); do (echo >/dev/tcp/localhost/1433) 2>/dev/null && exit 0; sleep 0.2; done
echo "the SQL Server stand-in did not start: $here/bin/standin.log" >&2
exit 1
