#!/usr/bin/env bash
# Stand-in for Microsoft SQL Server for this suite's tests: stops what start.sh started (by its saved process ids).
dir="${SQLSTANDIN_DIR:-${TMPDIR:-/tmp}/sqlstandin}"
for f in standin.pid mariadb.pid; do
  [ -f "$dir/$f" ] || continue
  pid=$(cat "$dir/$f"); kill "$pid" 2>/dev/null
  for i in $(seq 40); do kill -0 "$pid" 2>/dev/null || break; sleep 0.25; done
  rm -f "$dir/$f"
done
exit 0
