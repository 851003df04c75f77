#!/usr/bin/env bash
# Stand-in for Microsoft SQL Server for this suite's tests: starts a throw-away MariaDB (data under a temporary
# folder) and the stand-in in front of it, and waits until both answer. Settings (environment):
# SQLSTANDIN_PORT (TCP, default 1433), SQLSTANDIN_MARIADB_PORT (default 13306), SQLSTANDIN_DIR (state folder).
# The SQL Server Browser answer is on UDP 1434. BACKUP to a Windows path (C:\...) writes under $SQLSTANDIN_DIR/disk.
# stop.sh stops both.
set -u
here="$(cd "$(dirname "$0")" && pwd)"
dir="${SQLSTANDIN_DIR:-${TMPDIR:-/tmp}/sqlstandin}"
port="${SQLSTANDIN_PORT:-1433}"; mport="${SQLSTANDIN_MARIADB_PORT:-13306}"
if ! command -v mariadbd >/dev/null; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get -o DPkg::Lock::Timeout=600 install -y -qq mariadb-server >/dev/null || exit 1
fi
"$here/stop.sh" >/dev/null 2>&1
rm -rf "$dir"; mkdir -p "$dir"
mariadb-install-db --user=root --datadir="$dir/data" --auth-root-authentication-method=normal --skip-test-db \
  --lower-case-table-names=1 >"$dir/install.log" 2>&1 || { cat "$dir/install.log"; exit 1; }
mariadbd --user=root --datadir="$dir/data" --socket="$dir/mariadb.sock" --port="$mport" --bind-address=127.0.0.1 \
  --pid-file="$dir/mariadb.pid" --lower-case-table-names=1 --skip-log-bin --character-set-server=utf8mb4 \
  --collation-server=utf8mb4_general_ci --sql-mode=NO_BACKSLASH_ESCAPES,STRICT_ALL_TABLES,NO_ENGINE_SUBSTITUTION \
  --innodb-buffer-pool-size=64M --innodb-strict-mode=OFF >"$dir/mariadb.log" 2>&1 &
exe="$here/bin/Debug/net48/SqlServerStandIn.exe"
[ -f "$exe" ] || dotnet build "$here/SqlServerStandIn.csproj" -nologo -v q -clp:ErrorsOnly || exit 1
for i in $(seq 120); do mariadb-admin -uroot --socket="$dir/mariadb.sock" ping >/dev/null 2>&1 && break; sleep 0.5; done
SQLSTANDIN_MARIADB="Server=127.0.0.1;Port=$mport;User ID=root;Password=" nohup mono "$exe" --port "$port" --dir "$dir" >"$dir/standin.log" 2>&1 &
echo $! >"$dir/standin.pid"
for i in $(seq 120); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then echo "SQL Server stand-in on 127.0.0.1:$port"; exit 0; fi
  sleep 0.5
done
cat "$dir/standin.log" "$dir/mariadb.log"; exit 1
