#!/usr/bin/env python3
"""Stands in for an RS-485 device on a serial port (the serial tool page's peer).

Starts socat with a pty pair: one end linked as the port the program opens (default
/dev/ttyUSB9, which Mono's SerialPort.GetPortNames lists), the other end this device's side.
Prints `ready`, then one line per frame received (its bytes in hex). A frame is address,
command, content, 2-byte sum checksum (high byte first, summed with those two bytes zero, as
ExampleSerialPort builds it). The device answers with its own frame: same address and command,
then `OK <n> <content>` (n counts the good frames it got), or `BAD CHECKSUM`, with its checksum.
socat gets SIGTERM when this process dies, and then removes the link.
Usage: python3 serial_device.py [/dev/ttyUSBn]
"""
import ctypes, os, select, signal, subprocess, sys, tempfile, time

port = sys.argv[1] if len(sys.argv) > 1 else '/dev/ttyUSB9'
device = os.path.join(tempfile.mkdtemp(), 'device')
libc = ctypes.CDLL(None)
socat = subprocess.Popen(['socat', 'pty,raw,echo=0,link=' + port, 'pty,raw,echo=0,link=' + device],
                         preexec_fn=lambda: libc.prctl(1, signal.SIGTERM))  # PR_SET_PDEATHSIG
signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
for _ in range(100):
    if os.path.exists(port) and os.path.exists(device):
        break
    time.sleep(0.05)
fd = os.open(device, os.O_RDWR | os.O_NOCTTY)


def frame(address, command, content):
    data = bytes([address, command]) + content
    checksum = sum(data) & 0xFFFF
    return data + bytes([checksum >> 8, checksum & 0xFF])


good = 0
print('ready', flush=True)
try:
    while True:
        data = os.read(fd, 4096)
        while select.select([fd], [], [], 0.1)[0]:  # a frame ends after 100 ms of quiet
            data += os.read(fd, 4096)
        print(data.hex(' ').upper(), flush=True)
        if len(data) < 4:
            continue
        if frame(data[0], data[1], data[2:-2]) == data:
            good += 1
            answer = b'OK %d ' % good + data[2:-2]
        else:
            answer = b'BAD CHECKSUM'
        os.write(fd, frame(data[0], data[1], answer))
finally:
    socat.terminate()
    socat.wait()
