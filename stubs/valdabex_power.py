#!/usr/bin/env python3
"""Stand-in for a Valdabex power controller (FValdabexPowerManagePage, ValdabexPowerService).

TCP on 127.0.0.2, port from the argument or tests/App.config (ListenPrisavexPowerLocalPort).
Each connection brings one 8-byte frame: address, function, register, value, CRC-16 (Modbus
poly/init, low byte first, taken over all 8 bytes with the last two still zero, as the tool's
PowerProtocol makes it). Query (04 7533 0011) gets address, 04, 34, a 34-byte body, CRC (39
bytes); discharge (05 0001 0000) and end discharge (05 0001 0001) set the discharging flag and
get address, 05, the written value's low byte, CRC (5 bytes), the layout the page decodes.
Prints `ready`, then one line per command (the loop is in power_controller.py).
"""
import struct
from power_controller import crc16, serve

state = {'discharging': False, 'capacity': 100}
fuse_currents = [300, 120, 0, 45, 0, 0]

def body():
    d = state['discharging']
    # byte 0: Vno, Vnc, load status (1 mains, 2 battery), maintenance discharge; byte 1: supply
    # voltage, battery voltage, fault, battery fault (2 bits each, low bits first)
    b0 = 1 | (0 << 2) | ((2 if d else 1) << 4) | ((1 if d else 0) << 6)
    b1 = 1 | (1 << 2)
    values = []
    for c in fuse_currents:
        values += [c, 1 if c else 0]
    cap = state['capacity']
    values += [cap, 2 if d else 1, 2400 + cap * 3, 1]
    return bytes([b0, b1]) + struct.pack('>16H', *values)

def answer(req):
    if crc16(req[:6] + b'\0\0') != req[6:8]:
        return 'bad crc', None
    addr, fn, reg, val = req[0], req[1], struct.unpack('>H', req[2:4])[0], struct.unpack('>H', req[4:6])[0]
    if fn == 0x04 and reg == 0x7533 and val == 0x11:
        if state['discharging']:
            state['capacity'] = max(0, state['capacity'] - 5)
        return 'query', bytes([addr, 0x04, 34]) + body()
    if fn == 0x05 and reg == 0x0001 and val in (0, 1):
        state['discharging'] = val == 0
        return ('discharge' if val == 0 else 'end discharge'), bytes([addr, 0x05, val])
    return 'unknown', bytes([addr, fn | 0x80, 0x01])

serve('ListenPrisavexPowerLocalPort', answer)
