#!/usr/bin/env python3
"""Stand-in for the R102S UHF RFID reader (a device these machines lack).

It speaks the reader's protocol as the program uses it: every message, both ways, is one JSON
object followed by '$'. It listens on 127.0.0.1 (--port N, 0 for a free port) and, with --serial,
on a pseudo-terminal whose path is the serial port name the program opens over RS232.
Every reply is computed from its own state and from what it was sent.
"""
import argparse
import json
import os
import signal
import socket
import sys
import threading
import time
import tty

REGIONS = ("FCC", "China1", "ETSI")
LOCK = threading.RLock()


def log(text):
    print(text, flush=True)


def crc16(words):
    crc = 0xFFFF
    for byte in b"".join(w.to_bytes(2, "big") for w in words):
        crc ^= byte << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) if crc & 0x8000 else crc << 1
            crc &= 0xFFFF
    return crc ^ 0xFFFF


def words_of(hex_text):
    return [int(hex_text[i:i + 4], 16) for i in range(0, len(hex_text), 4)]


def hex_of(words):
    return "".join("%04X" % w for w in words)


class Tag:
    def __init__(self, index, epc, ant):
        self.ant = ant
        self.killed = False
        self.banks = {0: [0, 0, 0, 0], 1: [], 2: words_of("E2801160200000%010X" % index), 3: [0] * 32}
        self.locks = {0: 0, 1: 0, 2: 0, 3: 0}
        self.set_epc(words_of(epc))

    def set_epc(self, epc_words):
        pc = len(epc_words) << 11
        self.banks[1] = [crc16([pc] + epc_words), pc] + epc_words

    @property
    def epc(self):
        return hex_of(self.banks[1][2:])

    def bits(self, bank):
        return "".join("{:016b}".format(w) for w in self.banks[bank])

    def password(self, first_word):
        return (self.banks[0][first_word] << 16) | self.banks[0][first_word + 1]


class Reader:
    def __init__(self, tags, antennas, port):
        self.tags = [Tag(i + 1, epc, ant) for i, (epc, ant) in enumerate(tags)]
        self.antennas = antennas
        self.port = port
        self.search_stop = None
        self.auto_stop = None
        self.factory()

    def factory(self):
        self.settings = {
            "readVersion": {"bootver": "1.0.0", "firmdata": "2026-08-01", "firmver": "R102S-2.1.7", "hardver": "R102S-H3"},
            "region": "FCC",
            "antennaPowers": [{"antennaId": i, "readPower": 3000, "writePower": 3000} for i in range(1, 9)],
            "session": 0, "profile": 1, "target": 0, "qValue": 4,
            "gpi": [0, 0, 0, 0], "checkAntenna": 0, "temperature": 36, "buzzerEnable": True,
            "additionalData": {"bank": -1, "byteCount": 0, "password": "00000000", "startAddress": "0"},
            "filter": {"bank": 1, "bitStart": 32, "hexData": "", "suit": True, "enable": False},
        }
        self.gpo = [0, 0, 0, 0]
        self.auto = {"autoMode": 0, "ip": "", "output": 0, "port": "9999", "trigger": 0, "gpiId": 1}
        self.net = {"mode": "STATIC", "ipAddress": "192.168.1.200", "netmask": "255.255.255.0",
                    "gateway": "192.168.1.1", "dns1": "8.8.8.8", "dns2": "4.4.4.4", "ipv6": "fe80::200"}

    def network(self):
        net = self.net
        return {"iP": [net["ipAddress"], net["ipv6"]], "tcpPort": self.port, "nETMASK": net["netmask"],
                "gATEWAY": net["gateway"], "mAC": "00:1A:2B:3C:4D:5E", "dNS": [net["dns1"], net["dns2"]],
                "networkType": "NETWORK_ETHERNET"}

    def all_settings(self):
        data = dict(self.settings)
        data["connectedAntennas"] = {"antennaCount": len(self.antennas), "antennas": self.antennas}
        data["networkStateBean"] = self.network()
        return data

    # ---- tags -----------------------------------------------------------------------------
    def passes_filter(self, tag):
        f = self.settings["filter"]
        if not f.get("enable") or not f.get("hexData"):
            return True
        want = "".join("{:04b}".format(int(c, 16)) for c in f["hexData"])
        start = f.get("bitStart", 0)
        match = tag.bits(f.get("bank", 1))[start:start + len(want)] == want
        return match == bool(f.get("suit", True))

    def seen(self, mask):
        return [t for t in self.tags if mask & (1 << (t.ant - 1)) and not t.killed and self.passes_filter(t)]

    def epc_frame(self, mask):
        extra = self.settings["additionalData"]
        infos = []
        for tag in self.seen(mask):
            info = {"epc": tag.epc, "pc": "%04X" % tag.banks[1][1], "antId": tag.ant, "rssi": -40 - 6 * tag.ant,
                    "tid": hex_of(tag.banks[2]), "readTime": int(time.time() * 1000)}
            count = extra.get("byteCount", 0)
            if count > 0 and extra.get("bank") in tag.banks:
                start = int(extra.get("startAddress") or 0)
                info["additionDataHexStr"] = hex_of(tag.banks[extra["bank"]])[start * 4:start * 4 + count * 2]
            infos.append(info)
        return {"code": 1001, "rtCode": 0, "data": infos}

    def find(self, data):
        epc = str(data.get("EPC", "")).upper()
        for tag in self.seen(data.get("antennaEnable", 0)):
            if tag.epc == epc:
                return tag
        raise Refused("no such tag on the enabled antennas")

    def check_access(self, tag, data):
        access = tag.password(2)
        if access and int(data.get("hexPassword") or "0", 16) != access:
            raise Refused("access password does not match")

    def check_range(self, tag, bank, start, count):
        if bank not in tag.banks or start < 0 or count < 0 or start + count > len(tag.banks[bank]):
            raise Refused("range outside the bank")

    def read_card(self, data):
        tag = self.find(data)
        bank, start, count = data.get("bank", 0), data.get("startAddress", 0), data.get("blockCount", 0)
        self.check_range(tag, bank, start, count)
        self.check_access(tag, data)
        return hex_of(tag.banks[bank][start:start + count])

    def write_card(self, data):
        tag = self.find(data)
        bank, start, text = data.get("area", 0), data.get("start", 0), str(data.get("hexWriteData", ""))
        if not text or len(text) % 4:
            raise Refused("data must be whole 16-bit words")
        words = words_of(text)
        self.check_range(tag, bank, start, len(words))
        self.check_access(tag, data)
        if tag.locks[bank] == 2:
            raise Refused("bank is permanently locked")
        if tag.locks[bank] == 1 and int(data.get("hexPassword") or "0", 16) != tag.password(2):
            raise Refused("bank is locked")
        tag.banks[bank][start:start + len(words)] = words
        if bank == 1 and start + len(words) > 2:
            tag.set_epc(tag.banks[1][2:])

    def lock_card(self, data):
        tag = self.find(data)
        area, mode = data.get("area", 0), data.get("mode", -1)
        if area not in tag.locks or mode not in (0, 1, 2, 3):
            raise Refused("unknown area or mode")
        self.check_access(tag, data)
        if tag.locks[area] in (2, 3):
            raise Refused("permanent lock cannot change")
        tag.locks[area] = mode

    def kill_card(self, data):
        tag = self.find(data)
        kill = tag.password(0)
        if not kill or int(data.get("hexPassword") or "0", 16) != kill:
            raise Refused("kill password is zero or wrong")
        tag.killed = True

    # ---- settings -------------------------------------------------------------------------
    def write_all(self, data):
        if "region" in data and data["region"] not in REGIONS:
            raise Refused("unknown region")
        for key, low, high in (("session", 0, 3), ("target", 0, 1), ("profile", 1, 4)):
            if key in data and not low <= data[key] <= high:
                raise Refused("%s out of range" % key)
        for power in data.get("antennaPowers", []):
            for mine in self.settings["antennaPowers"]:
                if mine["antennaId"] == power.get("antennaId"):
                    mine.update(power)
        for gpo in data.get("gpoArrayList", []):
            self.gpo[gpo["gpoId"] - 1] = gpo["gpo"]
        for key in ("region", "session", "profile", "target", "qValue", "checkAntenna", "buzzerEnable",
                    "additionalData", "filter"):
            if key in data:
                self.settings[key] = data[key]


class Refused(Exception):
    pass


class Link:
    """One connection: a TCP socket or the pseudo-terminal."""

    def __init__(self, reader, name, read, write):
        self.reader, self.name, self.read, self.raw_write = reader, name, read, write
        self.write_lock = threading.Lock()

    def send(self, message):
        text = json.dumps(message, ensure_ascii=False)
        with self.write_lock:
            self.raw_write((text + "$").encode("utf-8"))
        log("%s sent: %s" % (self.name, text))

    def serve(self):
        buffer = b""
        while True:
            try:
                chunk = self.read()
            except OSError:
                chunk = b""
            if not chunk:
                break
            buffer += chunk
            while b"$" in buffer:
                frame, buffer = buffer.split(b"$", 1)
                if frame.strip():
                    self.handle(frame.decode("utf-8", "replace"))
        self.stop_threads()
        log("%s closed" % self.name)

    def stop_threads(self):
        for name in ("search_stop", "auto_stop"):
            event = getattr(self.reader, name)
            if event is not None and getattr(event, "link", None) is self:
                event.set()

    def repeat(self, name, mask, writer, once=False):
        stop = threading.Event()
        stop.link = self
        old = getattr(self.reader, name)
        if old is not None:
            old.set()
        setattr(self.reader, name, stop)

        def run():
            while not stop.is_set():
                reader = self.reader
                with LOCK:
                    if name == "auto_stop" and reader.auto["autoMode"] == 1:
                        level = reader.settings["gpi"][reader.auto["gpiId"] - 1]
                        frame = reader.epc_frame(mask) if level == reader.auto["trigger"] else None
                    else:
                        frame = reader.epc_frame(mask)
                try:
                    if frame is not None:
                        writer(frame)
                except OSError:
                    break
                if once:
                    break
                stop.wait(0.3)
        threading.Thread(target=run, daemon=True).start()

    def handle(self, text):
        log("%s request: %s" % (self.name, text))
        try:
            request = json.loads(text)
            code = request.get("code")
            data = request.get("data")
        except (ValueError, AttributeError):
            return
        reply = {"code": code, "rtCode": 0, "rtMsg": ""}
        reader = self.reader
        start = None
        try:
            with LOCK:
                if code == 2000:
                    reply["data"] = reader.all_settings()
                elif code == 2001:
                    reader.write_all(data or {})
                elif code == 2002:
                    reader.factory()
                elif code == 2003:
                    reply["data"] = dict(reader.auto)
                elif code == 2004:
                    reader.auto = {k: data.get(k) for k in reader.auto}
                elif code == 1029:
                    reply["data"] = reader.network()
                elif code == 1030:
                    reader.net.update({k: data.get(k, "") for k in ("mode", "ipAddress", "netmask", "gateway", "dns1", "dns2")})
                elif code == 1031:
                    reader.net["ipv6"] = str(data)
                elif code == 2008:
                    reply["data"] = reader.read_card(data or {})
                elif code == 1019:
                    reader.write_card(data or {})
                elif code == 1020:
                    reader.lock_card(data or {})
                elif code == 1021:
                    reader.kill_card(data or {})
                elif code not in (1018, 1011, 2005, 2006):
                    raise Refused("unknown command")
            if code == 1011 and reader.search_stop is not None:
                reader.search_stop.set()
            if code == 2006 and reader.auto_stop is not None:
                reader.auto_stop.set()
            mask = (data or {}).get("antennaEnable", 0) if code in (1018, 2005) else 0
            if code == 1018:
                start = lambda: self.repeat("search_stop", mask, self.send, once=(data or {}).get("inventoryMode", 0) == 0)
            elif code == 2005:
                start = self.start_auto(mask)
        except Refused as refused:
            reply["rtCode"], reply["rtMsg"] = 1, str(refused)
        except (KeyError, TypeError, ValueError, AttributeError) as error:
            reply["rtCode"], reply["rtMsg"] = 1, "bad request: %s" % error
        self.send(reply)
        if start is not None and reply["rtCode"] == 0:
            start()

    def start_auto(self, mask):
        auto = self.reader.auto
        if auto["output"] != 1:
            return lambda: self.repeat("auto_stop", mask, self.send)
        try:
            out = socket.create_connection((auto["ip"], int(auto["port"])), timeout=3)
        except (OSError, ValueError) as error:
            raise Refused("cannot connect to %s:%s: %s" % (auto["ip"], auto["port"], error))
        name = "auto %s:%s" % (auto["ip"], auto["port"])

        def write(frame):
            text = json.dumps(frame)
            out.sendall((text + "$").encode("utf-8"))
            log("%s sent: %s" % (name, text))

        def start():
            self.repeat("auto_stop", mask, write)
            stop = self.reader.auto_stop
            threading.Thread(target=lambda: (stop.wait(), out.close()), daemon=True).start()
        return start


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, required=True)
    parser.add_argument("--serial", action="store_true")
    parser.add_argument("--tag", action="append", default=[], help="EPC[@ANT]")
    parser.add_argument("--antennas", default="1,2,3,4")
    args = parser.parse_args()
    tags = []
    for text in args.tag or ["E20000000000000000000001@1", "E20000000000000000000002@2"]:
        epc, _, ant = text.partition("@")
        tags.append((epc.upper(), int(ant or 1)))
    server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(("127.0.0.1", args.port))
    server.listen(5)
    port = server.getsockname()[1]
    reader = Reader(tags, [int(a) for a in args.antennas.split(",") if a], port)
    signal.signal(signal.SIGTERM, lambda *_: os._exit(0))
    log("tcp: 127.0.0.1:%d" % port)
    if args.serial:
        master, slave = os.openpty()
        tty.setraw(slave)
        log("serial: %s" % os.ttyname(slave))

        def write_serial(data):
            while data:
                data = data[os.write(master, data):]
        link = Link(reader, "serial", lambda: os.read(master, 4096), write_serial)
        threading.Thread(target=link.serve, daemon=True).start()
    try:
        while True:
            conn, address = server.accept()
            link = Link(reader, "tcp %s:%d" % address, lambda c=conn: c.recv(4096), conn.sendall)
            threading.Thread(target=link.serve, daemon=True).start()
    except KeyboardInterrupt:
        sys.exit(0)


if __name__ == "__main__":
    main()
