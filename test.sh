#!/usr/bin/env bash
# Builds everything and runs every test.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build symeTra.slnx
xvfb-run -a dotnet test tests/symeTra.Tests.csproj --no-build
