#!/usr/bin/env bash
# The suite's one test command: installs what is missing, builds the solution, starts what the
# tests need, runs every test project under Mono and exits non-zero on any failure.
set -u
cd "$(dirname "$0")"
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null || exit 1
fi
./scripts/cups.sh || exit 1
dotnet build ShopSuite.sln -nologo -v q -clp:ErrorsOnly || exit 1
export SQLSTANDIN_SERVER=127.0.0.1 SQLSTANDIN_INSTANCE=SQLEXPRESS SQLSTANDIN_PORT=${SQLSTANDIN_PORT:-1433}
stubs/SqlServer/start.sh || exit 1
trap 'stubs/SqlServer/stop.sh' EXIT
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
fail=0; passed=0; failed=0
for dll in tests/*.Tests/bin/Debug/net48/*.Tests.dll; do
  [ -f "$dll" ] || continue
  out=$(xvfb-run -a mono "$runner" "$dll" -noshadow 2>&1); rc=$?
  echo "$out"
  [ $rc -eq 0 ] || fail=1
  line=$(echo "$out" | grep -E '^ *(Total|.*Total): ' | tail -1)
  t=$(echo "$line" | sed -n 's/.*Total: \([0-9]*\).*/\1/p'); f=$(echo "$line" | sed -n 's/.*Failed: \([0-9]*\).*/\1/p')
  e=$(echo "$line" | sed -n 's/.*Errors: \([0-9]*\).*/\1/p'); s=$(echo "$line" | sed -n 's/.*Skipped: \([0-9]*\).*/\1/p')
  passed=$((passed + ${t:-0} - ${f:-0} - ${s:-0})); failed=$((failed + ${f:-0} + ${e:-0}))
done
echo "$passed passed, $failed failed"
exit $fail
