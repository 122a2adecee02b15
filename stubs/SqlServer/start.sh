#!/bin/sh
# Stand-in for SQL Server (see Program.cs): builds it once and starts it in the background; prints its pid.
# usage: stubs/SqlServer/start.sh PORT STORE USER:PASSWORD [SCHEMA_DIR]
#   e.g. stubs/SqlServer/start.sh 14330 /tmp/cyrino.db sa:Cyrino_2024 001_cyrino/sql
# A STORE that does not exist yet is made and gets the schema; stop the server with: kill PID
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${1:?port}; store=${2:?store}; login=${3:?user:password}; schema=${4:-$here/../../001_cyrino/sql}
dll=$here/bin/Release/net10.0/SqlServer.dll
if [ ! -f "$dll" ]; then dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q >&2; fi
log=${store}.log
nohup dotnet "$dll" --port "$port" --store "$store" --login "$login" --schema "$schema" >"$log" 2>&1 &
pid=$!
# wait until it listens (or has stopped)
i=0
while [ $i -lt 100 ]; do
  if grep -q "listening" "$log" 2>/dev/null; then echo $pid; exit 0; fi
  if ! kill -0 $pid 2>/dev/null; then cat "$log" >&2; exit 1; fi
  sleep 0.1; i=$((i+1))
done
cat "$log" >&2; exit 1
