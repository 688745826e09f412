#!/bin/sh
# Starts the device stand-ins on loopback and the program (already built) with the test settings
# (tests/App.config), which point every device address at 127.0.0.x. Needs a display (DISPLAY).
# Without an input method (as under Xvfb) Mono takes no typed keys unless XIM is off.
set -e
cd "$(dirname "$0")/.."
root=$PWD
run=$(mktemp -d)
cp -r LampConfTool/bin/Debug/net48/. "$run"
cp tests/App.config "$run/LampConfTool.exe.config"
stubs/start-daemons.sh
# Stand-ins (each prints the commands it gets):
trap 'kill $(jobs -p) 2>/dev/null' EXIT
python3 -u stubs/valdabex_power.py &
python3 -u stubs/zennedor_power.py &
cc -shared -fPIC -o "$run/pty_modem_lines.so" stubs/pty_modem_lines.c -ldl
python3 -u stubs/serial_device.py /dev/ttyUSB9 &
python3 -u stubs/udp_devices.py &
sleep 1 # the serial page lists the ports once, as the window opens
cd "$run"
LD_PRELOAD="$run/pty_modem_lines.so" MONO_IOMAP=all MONO_WINFORMS_XIM_STYLE=disabled mono LampConfTool.exe
