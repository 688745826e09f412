#!/bin/sh
# Installs what is missing (Debian packages), starts the stand-ins the tests talk to,
# builds the whole solution and runs every test under Mono with an Xvfb display.
set -e
cd "$(dirname "$0")"
need=""
for p in mono-devel libgdiplus xvfb xauth snmpd snmp socat gcc libc6-dev openssh-server python3 fonts-wqy-microhei; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need
    # The package may start its own snmpd (default config) on 127.0.0.1:161; ours takes the port.
    case "$need" in *snmpd*) service snmpd stop >/dev/null 2>&1 || true;; esac
    # Likewise the package's own sshd (port 22): the tests use ours on 127.0.0.1:2222 only.
    case "$need" in *openssh-server*) service ssh stop >/dev/null 2>&1 || true;; esac
fi
stubs/start-daemons.sh
# Lets Mono open the serial stand-in's pty (see stubs/pty_modem_lines.c); the tests start the stand-in.
mkdir -p stubs/bin
cc -shared -fPIC -o stubs/bin/pty_modem_lines.so stubs/pty_modem_lines.c -ldl
export MONO_IOMAP=all
dotnet build LampConfTool.sln
LD_PRELOAD="$PWD/stubs/bin/pty_modem_lines.so" xvfb-run -a dotnet test LampConfTool.sln --no-build --logger "console;verbosity=normal" --blame-hang-timeout 3m
