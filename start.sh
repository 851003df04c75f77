#!/usr/bin/env bash
# Starts one program of the suite under Mono: ./start.sh SignalrRestart (or SignalrClient).
# Builds it first if needed; runs under xvfb-run when no display is set.
set -u
cd "$(dirname "$0")"
name=${1:?usage: ./start.sh SignalrRestart|SignalrClient}
case "$name" in
  SignalrRestart) proj=004_SignalrClient/SignalrClient.csproj ;; # the build lays the helper beside the client
  SignalrClient) proj=004_SignalrClient/SignalrClient.csproj ;;
  *) echo "unknown program: $name" >&2; exit 2 ;;
esac
exe=$(dirname "$proj")/bin/Debug/net48/$name.exe
[ -f "$exe" ] || dotnet build "$proj" -nologo -v q -clp:ErrorsOnly || exit 1
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe" "${@:2}"; else exec xvfb-run -a mono "$exe" "${@:2}"; fi
