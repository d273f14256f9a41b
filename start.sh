#!/usr/bin/env bash
# Starts Front Office: creates the database on first run, starts the SQL Server stand-in if it
# is not running, then runs the program under Mono (build first: dotnet build FrontOffice.sln -c Release).
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
bin=$root/FrontOffice/bin/Release/net48
server=$root/stubs/SqlServer/bin/Release/net10.0/SqlServer.dll
data=${FO_DATA:-$root/data}
setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" "$bin/FrontOffice.exe.config"; }
port=$(setting SqlPort)
db=$(setting CompanyCode)
mkdir -p "$data"
if [ ! -f "$data/$db.db" ]; then
  dotnet "$server" --data "$data" --database "$db" --script "$root/FrontOffice/Database/FrontOffice.sql"
fi
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  # Run from the server path, SQL Server's default backup folder here: the day-end backup lands in its Backup/.
  (cd "$bin" && sp=$(setting ServerPath) && mkdir -p "${sp:-.}" && cd "${sp:-.}" && nohup dotnet "$server" --port "$port" --data "$data" > "$data/sqlserver.log" 2>&1 &)
  for _ in $(seq 50); do grep -q listening "$data/sqlserver.log" && break; sleep 0.2; done
fi
# The program expects the short date dd/MM/yyyy (frmmdifo sets it in the Windows registry).
export LANG=en_GB.UTF-8
export FO_SPOOL_DIR=${FO_SPOOL_DIR:-$data/spool}
[ -f "$bin/libptymodem.so" ] && export LD_PRELOAD="$bin/libptymodem.so${LD_PRELOAD:+:$LD_PRELOAD}"
cd "$bin"
MONO_IOMAP=all exec mono FrontOffice.exe "$@"
