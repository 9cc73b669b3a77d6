#!/bin/bash
# Runs the tests (stubs/run.sh test) or starts the program (stubs/run.sh start) against the
# download service stand-in (stubs/service.py), reached through http_proxy, with MONO_IOMAP=all.
# Both build the User32 stand-in (stubs/User32.c) into the output folder; the tests run under
# xvfb-run, as the list box test needs a display.
set -e
cd "$(dirname "$0")/.."
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
OUT=src/bin/Debug/net48
case "$1" in
    test) dotnet build tests/FGDDownloader.Tests.csproj
          OUT=tests/bin/Debug/net48 ;;
    start) dotnet build src/FGDDownloader.csproj ;;
    *) echo "usage: $0 test|start" >&2; exit 2 ;;
esac
gcc -shared -fPIC $(pkg-config --cflags mono-2) -o $OUT/libUser32.so stubs/User32.c

STATE=$(mktemp -d)
python3 stubs/service.py "$STATE" 2> "$STATE/service.log" &
SERVICE=$!
trap 'kill $SERVICE 2>/dev/null; rm -rf "$STATE"' EXIT
for i in $(seq 100); do [ -f "$STATE/port" ] && break; sleep 0.2; done
cert-sync --quiet --user "$STATE/ca.crt"
export http_proxy=http://127.0.0.1:$(cat "$STATE/port") MONO_IOMAP=all

if [ "$1" = test ]; then
    xvfb-run -a dotnet test tests/FGDDownloader.Tests.csproj --no-build
else
    cd $OUT && mono FGDDownloader.exe
fi
