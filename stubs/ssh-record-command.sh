#!/bin/sh
# Stands in for a broadcast terminal's shell behind SSH (the ForceCommand of stubs/sshd_config):
# appends each command it is sent ($SSH_ORIGINAL_COMMAND) as one line to
# /tmp/lampconftool-ssh-commands.log and prints it; it never runs it, so "reboot" and
# app_set_config change nothing here.
printf '%s\n' "$SSH_ORIGINAL_COMMAND" >> /tmp/lampconftool-ssh-commands.log
echo "ssh command: $SSH_ORIGINAL_COMMAND"
