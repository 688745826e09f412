"""Shared part of the two power controller stand-ins (valdabex_power.py, zennedor_power.py): the
CRC-16 (Modbus poly/init, low byte first), the port lookup and the TCP loop on 127.0.0.2 that
reads one 8-byte request per connection, prints `name request`, and sends the reply with its CRC.
"""
import os, re, socket, sys

def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])

def port(key):
    if len(sys.argv) > 1:
        return int(sys.argv[1])
    cfg = open(os.path.join(os.path.dirname(__file__), '..', 'tests', 'App.config')).read()
    return int(re.search(r'"%s" value="(\d+)"' % key, cfg).group(1))

def serve(key, answer):
    """answer(request) gives (name, reply without CRC, or None for no reply)."""
    srv = socket.socket()
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    srv.bind(('127.0.0.2', port(key)))
    srv.listen(5)
    print('ready', flush=True)
    while True:
        conn, _ = srv.accept()
        with conn:
            req = b''
            while len(req) < 8:
                part = conn.recv(8 - len(req))
                if not part:
                    break
                req += part
            if len(req) < 8:
                print('short request ' + req.hex(' '), flush=True)
                continue
            name, reply = answer(req)
            print(name + ' ' + req.hex(' '), flush=True)
            if reply:
                conn.sendall(reply + crc16(reply))
