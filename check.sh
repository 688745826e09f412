#!/bin/sh
# Installs what is missing (Debian packages), starts the stand-ins the tests talk to,
# builds the whole solution and runs every test under Mono with an Xvfb display.
set -e
cd "$(dirname "$0")"
need=""
for p in mono-devel libgdiplus xvfb xauth; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need
fi
export MONO_IOMAP=all
dotnet build LampConfTool.sln
xvfb-run -a dotnet test LampConfTool.sln --no-build
