#!/usr/bin/env bash
# Stand-in for the outside texting service: stops what start.sh started (by its saved process id).
dir="${TEXTSERVICE_DIR:-${TMPDIR:-/tmp}/textservice}"
[ -f "$dir/textservice.pid" ] || exit 0
kill "$(cat "$dir/textservice.pid")" 2>/dev/null
rm -f "$dir/textservice.pid"
exit 0
