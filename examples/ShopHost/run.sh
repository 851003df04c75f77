#!/usr/bin/env bash
# Builds and runs the ShopHost example under Mono against the supplier stand-in services
# (stubs/SupplierServices on 127.0.0.1), then stops the stand-ins.
set -u
here="$(cd "$(dirname "$0")" && pwd)"
root="$here/../.."
dotnet build "$root/stubs/SupplierServices/SupplierServices.csproj" -nologo -v q -clp:ErrorsOnly || exit 1
dotnet build "$here/ShopHost.csproj" -nologo -v q -clp:ErrorsOnly || exit 1
export MONO_IOMAP=all
mono "$root/stubs/SupplierServices/bin/Debug/net48/SupplierServices.exe" &
services=$!
trap 'kill $services 2>/dev/null' EXIT
for i in $(seq 1 50); do
  (echo > /dev/tcp/127.0.0.1/18712) 2>/dev/null && break
  sleep 0.2
done
work="$here/bin/Debug/net48"
cd "$work" || exit 1
if [ -n "${DISPLAY:-}" ]; then
  mono ShopHost.exe
else
  xvfb-run -a mono ShopHost.exe
fi
