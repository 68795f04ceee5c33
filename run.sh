#!/usr/bin/env bash
# Builds and starts the program, with the SQL Server stand-in that keeps its company files (stopped on exit).
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The program is Australian: money and dates as there, unless the user has a locale of their own.
export LANG="${LANG:-en_AU.UTF-8}"
dotnet build symeTra.slnx
bash stubs/SqlServer/start.sh
trap 'bash stubs/SqlServer/stop.sh' EXIT
mono 005_symeTra/bin/Debug/net48/symeTra.exe
