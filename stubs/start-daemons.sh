#!/bin/sh
# Starts the real daemons the tests and stand-in runs talk to, on loopback only, each unless it
# already runs: Debian's snmpd and OpenSSH sshd with the configs kept here. Run as root.
set -e
cd "$(dirname "$0")/.."
# Debian's real snmpd on 127.0.0.1:161 with stubs/snmpd.conf, unless it already answers (sysLocation).
if ! snmpget -v2c -c public -t 1 -r 1 -Oqv 127.0.0.1 1.3.6.1.2.1.1.6.0 2>/dev/null | grep -q LampConfTool; then
    snmpd -C -c "$PWD/stubs/snmpd.conf" -Lf /dev/null
fi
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
