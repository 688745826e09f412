#!/bin/sh
# Starts the device stand-ins on loopback and the program (already built) with the test settings
# (tests/App.config), which point every device address at 127.0.0.x. Needs a display (DISPLAY).
set -e
cd "$(dirname "$0")/.."
root=$PWD
run=$(mktemp -d)
cp -r 001_LampConfTool/bin/Debug/net48/. "$run"
cp tests/App.config "$run/LampConfTool.exe.config"
# Stand-ins (each prints the commands it gets):
trap 'kill $(jobs -p) 2>/dev/null' EXIT
python3 -u "$root/stubs/udp_devices.py" &
cd "$run"
MONO_IOMAP=all mono LampConfTool.exe
