#!/usr/bin/env bash
# Stand-in for the outside texting service: starts it on 127.0.0.1 (port TEXTSERVICE_PORT, default 5080) and waits
# until it answers. Point the library at it with TEXTSERVICE_URL=TEXTSERVICE_URL2=http://127.0.0.1:<port>. stop.sh stops it.
set -u
here="$(cd "$(dirname "$0")" && pwd)"
dir="${TEXTSERVICE_DIR:-${TMPDIR:-/tmp}/textservice}"
port="${TEXTSERVICE_PORT:-5080}"
exe="$here/bin/Debug/net48/TextService.exe"
[ -f "$exe" ] || dotnet build "$here/TextService.csproj" -nologo -v q -clp:ErrorsOnly || exit 1
"$here/stop.sh" >/dev/null 2>&1
mkdir -p "$dir"
nohup mono "$exe" --port "$port" >"$dir/textservice.log" 2>&1 &
echo $! >"$dir/textservice.pid"
for i in $(seq 60); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then echo "texting service stand-in on http://127.0.0.1:$port"; exit 0; fi
  sleep 0.5
done
cat "$dir/textservice.log"; exit 1
