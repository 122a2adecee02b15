#!/usr/bin/env bash
# Starts the SQL Server stand-in (stubs/SqlServer) and the program under Mono, under Xvfb when there is no display.
set -e
cd "$(dirname "$0")"
dotnet build 001_cyrino/cyrino.csproj -nologo -v q
mkdir -p ~/.cyrino
sqlpid=$(stubs/SqlServer/start.sh 14330 ~/.cyrino/cyrino.db sa:Cyrino_2024 001_cyrino/sql)
trap 'kill $sqlpid 2>/dev/null' EXIT
export MONO_IOMAP=all LANG=zh_CN.UTF-8
cd 001_cyrino/bin/Debug/net48
if [ -n "$DISPLAY" ]; then mono cyrino.exe; else xvfb-run -a mono cyrino.exe; fi
