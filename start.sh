#!/usr/bin/env bash
# Starts the SQL Server stand-in (stubs/SqlServer) and the program under Mono, under Xvfb when there is no display.
set -e
cd "$(dirname "$0")"
dotnet build 001_cyrino/cyrino.csproj -nologo -v q
# Exports write in the character set of the system locale (Encoding.GetEncoding(0)): without the zh_CN.UTF-8
# locale Chinese text comes out as "?". Generate it once (root, or sudo).
if ! locale -a 2>/dev/null | grep -qix 'zh_CN\.utf-\?8'; then
    sudo=; [ "$(id -u)" = 0 ] || sudo=sudo
    command -v locale-gen >/dev/null || { $sudo apt-get update -q && $sudo apt-get install -y -q locales; }
    echo 'zh_CN.UTF-8 UTF-8' | $sudo tee -a /etc/locale.gen >/dev/null
    $sudo locale-gen
fi
mkdir -p ~/.cyrino
sqlpid=$(stubs/SqlServer/start.sh 14330 ~/.cyrino/cyrino.db sa:Cyrino_2024 001_cyrino/sql)
trap 'kill $sqlpid 2>/dev/null' EXIT
export MONO_IOMAP=all LANG=zh_CN.UTF-8
cd 001_cyrino/bin/Debug/net48
if [ -n "$DISPLAY" ]; then mono cyrino.exe; else xvfb-run -a mono cyrino.exe; fi
