#!/usr/bin/env bash
# Starts one program of the suite under Mono: ./start.sh SignalrRestart (or SignalrClient).
# Builds it first if needed; with no display set, runs on the virtual display :99 (Xvfb, started once and left
# running, so a client that the restart helper starts outlives the helper).
set -u
cd "$(dirname "$0")"
name=${1:?usage: ./start.sh SignalrRestart|SignalrClient}
case "$name" in
  SignalrRestart) proj=SignalrClient/SignalrClient.csproj ;; # the build lays the helper beside the client
  SignalrClient) proj=SignalrClient/SignalrClient.csproj ;;
  *) echo "unknown program: $name" >&2; exit 2 ;;
esac
exe=$(dirname "$proj")/bin/Debug/net48/$name.exe
[ -f "$exe" ] || dotnet build "$proj" -nologo -v q -clp:ErrorsOnly || exit 1
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  [ -e /tmp/.X11-unix/X99 ] || { nohup Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 & sleep 1; }
fi
exec mono "$exe" "${@:2}"
