#!/usr/bin/env python3
"""Stand-in for a Zennedor power controller (FZennedorPowerManagePage, ZennedorPowerService).

TCP on 127.0.0.2, port from the argument or tests/App.config (ListenZennedorPowerLocalPort).
Each connection brings one 8-byte frame: address, function, register, value/count, CRC-16
(Modbus poly/init, low byte first, taken over all 8 bytes with the last two still zero, as the
tool's PowerProtocol makes it). Reads (04) get address, 04, length, content, CRC: power status
7536 and battery 753C 2 bytes, outputs 7544 8 bytes (status/current per output); discharge
(05 0001 00FF) and end discharge (05 0001 0000) set the discharging flag and are echoed.
Prints `ready`, then one line per command (the loop is in power_controller.py).
"""
import struct
from power_controller import crc16, serve

state = {'discharging': False}
output_currents = [30, 12, 0, 5]

def read(reg, count):
    d = state['discharging']
    if reg == 0x7536 and count == 1:
        # status 1: mains (1 on, 2 off while discharging); status 2: discharging
        return 'power status', bytes([0, (2 if d else 1) | ((1 if d else 0) << 2)])
    if reg == 0x7544 and count == 4:
        content = b''
        for c in output_currents:
            content += bytes([(2 if c else 1) << 6, c])
        return 'outputs', content
    if reg == 0x753C and count == 1:
        # battery status: 1 float charge, 2 discharging
        return 'battery', bytes([0, 2 if d else 1])
    return 'unknown', None

def answer(req):
    if crc16(req[:6] + b'\0\0') != req[6:8]:
        return 'bad crc', None
    addr, fn = req[0], req[1]
    reg, val = struct.unpack('>HH', req[2:6])
    if fn == 0x04:
        name, content = read(reg, val)
        if content is not None:
            return name, bytes([addr, 0x04, len(content)]) + content
    elif fn == 0x05 and reg == 0x0001 and val in (0x00FF, 0x0000):
        state['discharging'] = val == 0x00FF
        return ('discharge' if val else 'end discharge'), req[:6]
    return 'unknown', bytes([addr, fn | 0x80, 0x02])

serve('ListenZennedorPowerLocalPort', answer)
