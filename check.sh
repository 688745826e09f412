#!/bin/sh
# Installs what is missing (Debian packages), starts the stand-ins the tests talk to,
# builds the whole solution and runs every test under Mono with an Xvfb display.
set -e
cd "$(dirname "$0")"
need=""
for p in mono-devel libgdiplus xvfb xauth snmpd snmp python3; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need
    # The package may start its own snmpd (default config) on 127.0.0.1:161; ours takes the port.
    case "$need" in *snmpd*) service snmpd stop >/dev/null 2>&1 || true;; esac
fi
# Debian's real snmpd on 127.0.0.1:161 with stubs/snmpd.conf, unless it already answers (sysLocation).
if ! snmpget -v2c -c public -t 1 -r 1 -Oqv 127.0.0.1 1.3.6.1.2.1.1.6.0 2>/dev/null | grep -q LampConfTool; then
    snmpd -C -c "$PWD/stubs/snmpd.conf" -Lf /dev/null
fi
export MONO_IOMAP=all
dotnet build LampConfTool.sln
xvfb-run -a dotnet test LampConfTool.sln --no-build
