#!/usr/bin/env python3
"""Stand-in for the UDP field devices: one broadcast terminal (on ListenBroadcastLocalPort) and one
mine lamp (on ListenLampLocalPort), both bound on 127.0.0.2 (the tool binds 127.0.0.1 on the lamp
port). Each answers the search (2001) for its own client_type with its current settings, sent back
to the sender's address and port, and applies the setting commands to its state: the terminal
2002 network, 2107 SIP, 4014 server/MQTT, 4001 linkage scene; the lamp 2002 network/WiFi and
2003 server. Prints "ready" once bound, then one line per command: "<device> <cmd> <data>".

Usage: udp_devices.py [LAMP_PORT BROADCAST_PORT]   (default: the ports in tests/App.config)
"""
import json, os, select, socket, sys, time
import xml.etree.ElementTree as ET

HOST = "127.0.0.2"

if len(sys.argv) == 3:
    lamp_port, broadcast_port = int(sys.argv[1]), int(sys.argv[2])
else:
    config = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "tests", "App.config")
    settings = {e.get("key"): e.get("value") for e in ET.parse(config).iter("add")}
    lamp_port, broadcast_port = int(settings["ListenLampLocalPort"]), int(settings["ListenBroadcastLocalPort"])

# Each device: its MAC, the data fields its search reply carries, and what each command sets.
devices = {
    "broadcast": {
        "mac": "02:00:00:00:00:01",
        "data": {"client_type": "broadcast", "client_protocol": "static", "client_ip": HOST,
                 "client_netmask": "255.0.0.0", "client_gateway": "127.0.0.1", "sip_account": "8001",
                 "api_server_ip": "127.0.0.1", "api_server_port": 8080, "version": "BC-1.0"},
        "sets": {2002: ["client_protocol", "client_ip", "client_netmask", "client_gateway"],
                 2107: ["sip_account", "sip_password", "sip_server", "sip_server_port"],
                 4014: ["sip_account", "sip_password", "sip_server", "sip_server_port",
                        "api_server_ip", "api_server_port"],
                 4001: ["scene"]},
    },
    "lamp": {
        "mac": "02:00:00:00:00:02",
        "data": {"client_type": "lamp", "wifi_name": "mine-ap", "wifi_password": "ap-pass", "client_ip": HOST,
                 "client_netmask": "255.0.0.0", "client_gateway": "127.0.0.1", "sip_account": "9001",
                 "api_server_ip": "127.0.0.1", "api_server_port": 8081, "version": "LP-1.0"},
        "sets": {2002: ["wifi_name", "wifi_password", "client_ip", "client_netmask", "client_gateway"],
                 2003: ["sip_account", "api_server_ip", "api_server_port"]},
    },
}

sockets = {}
for name, port in (("broadcast", broadcast_port), ("lamp", lamp_port)):
    s = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    s.bind((HOST, port))
    sockets[s] = name
print("ready", flush=True)


def handle(name, s, packet, sender):
    device = devices[name]
    try:
        cmd = json.loads(packet.decode("utf-8"))
    except ValueError:
        print(name, "unreadable", packet[:60], flush=True)
        return
    code, data = cmd.get("cmd"), cmd.get("data") or {}
    shown = dict(data, mac=cmd.get("mac")) if cmd.get("mac") else dict(data)
    if code == 4014:
        shown["mqtt_server"] = "%s:%s" % (cmd.get("mqtt_server_ip"), cmd.get("mqtt_server_port"))
    print(name, code, json.dumps(shown, ensure_ascii=False, sort_keys=True), flush=True)
    if code == 2001:
        if data.get("client_type") == name:
            reply = {"cmd": 2001, "from": device["data"]["sip_account"], "to": cmd.get("from"),
                     "mac": device["mac"], "ts": int(time.time() * 1000), "data": device["data"]}
            s.sendto(json.dumps(reply).encode("utf-8"), sender)
        return
    # A command naming another MAC is not for this device (4001 and 4014 name none).
    if code in device["sets"] and cmd.get("mac") in (None, "", device["mac"]):
        for key in device["sets"][code]:
            if key in data:
                device["data"][key] = data[key]
        if code == 4014:
            device["data"]["mqtt_server_ip"] = cmd.get("mqtt_server_ip")
            device["data"]["mqtt_server_port"] = cmd.get("mqtt_server_port")


while True:
    for s in select.select(list(sockets), [], [])[0]:
        packet, sender = s.recvfrom(65535)
        handle(sockets[s], s, packet, sender)
