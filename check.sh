#!/bin/sh
# Installs what is missing (Debian packages), starts the stand-ins the tests talk to,
# builds the whole solution and runs every test under Mono with an Xvfb display.
set -e
cd "$(dirname "$0")"
need=""
for p in mono-devel libgdiplus xvfb xauth snmpd snmp socat gcc libc6-dev openssh-server python3; do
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
# Debian's real snmpd on 127.0.0.1:161 with stubs/snmpd.conf, unless it already answers (sysLocation).
if ! snmpget -v2c -c public -t 1 -r 1 -Oqv 127.0.0.1 1.3.6.1.2.1.1.6.0 2>/dev/null | grep -q LampConfTool; then
    snmpd -C -c "$PWD/stubs/snmpd.conf" -Lf /dev/null
fi
# Lets Mono open the serial stand-in's pty (see stubs/pty_modem_lines.c); the tests start the stand-in.
mkdir -p stubs/bin
cc -shared -fPIC -o stubs/bin/pty_modem_lines.so stubs/pty_modem_lines.c -ldl
# Debian's OpenSSH sshd on 127.0.0.1:2222 with stubs/sshd_config for the SSH dialogs: user lamp
# (password lamp-test), each command recorded by stubs/ssh-record-command.sh; not started twice.
id lamp >/dev/null 2>&1 || useradd -m -s /bin/sh lamp
echo 'lamp:lamp-test' | chpasswd
mkdir -p /run/sshd /tmp/lampconftool-sshd
cp stubs/ssh-record-command.sh /tmp/lampconftool-sshd/
[ -f /tmp/lampconftool-sshd/ssh_host_ed25519_key ] || ssh-keygen -q -t ed25519 -N '' -f /tmp/lampconftool-sshd/ssh_host_ed25519_key
if ! ssh-keyscan -T 2 -p 2222 127.0.0.1 2>/dev/null | grep -q ssh-ed25519; then
    /usr/sbin/sshd -f "$PWD/stubs/sshd_config"
fi
export MONO_IOMAP=all
dotnet build LampConfTool.sln
LD_PRELOAD="$PWD/stubs/bin/pty_modem_lines.so" xvfb-run -a dotnet test LampConfTool.sln --no-build
