#!/usr/bin/env bash
# Builds and runs the WorkOrdersHost example under Mono: ./run.sh <job> [arguments] [--db name] [--his name] ...
# The SQL Server it talks to is 127.0.0.1\SQLEXPRESS unless SQLSTANDIN_SERVER/SQLSTANDIN_INSTANCE or
# --server/--instance say otherwise; start the stand-in first (stubs/SqlServer/start.sh, stopped by stop.sh).
set -u
here="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$here/WorkOrdersHost.csproj" -nologo -v q -clp:ErrorsOnly >/dev/null || exit 1
export MONO_IOMAP=all
exec mono "$here/bin/Debug/net48/WorkOrdersHost.exe" "$@"
