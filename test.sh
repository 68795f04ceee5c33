#!/usr/bin/env bash
# Builds everything and runs every test, with the services the tests need
# (PostgreSQL and the SQL Server stand-in, stopped again at the end).
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build symeTra.slnx
bash stubs/SqlServer/start.sh
trap 'bash stubs/SqlServer/stop.sh' EXIT
xvfb-run -a dotnet test tests/symeTra.Tests.csproj --no-build
