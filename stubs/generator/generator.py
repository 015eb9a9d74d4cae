#!/usr/bin/env python3
"""Stand-in for the signal generator (a device) behind its USB serial adapter (VID 10C4, PID EA60).

Opens a pseudo-terminal, links --port to it and lists it in the USB device table read by the
USBClassLibrary replacement (SELVENO_USB_DEVICES, default /tmp/selveno-usb-devices). Frames are
':' + payload + CR both ways; every request gets one answer, the register's value after it.
Stopping it (SIGTERM, SIGINT) takes the link and the table line away: the device is unplugged.
"""
import argparse, os, select, signal, sys, time, tty

DEFAULTS = dict(x.split("=") for x in """
02=12 03=0 06=0 07=100 09=0 10=0 11=85 13=0 14=300 15=300 16=500 17=800 18=0 19=0 20=0 21=10
22=20 23=30 24=0 25=60 26=0 27=50 28=10.5 29=0 30=50 31=5 32=2.5 33=0 34=50 35=1 36=40 37=10
38=1 39=12.5 40=0.3 41=45 45=1 46=10 47=900 53=0 55=0 56=0 58=0 61=0 62=0 65=1 66=0 67=50
68=10.5 69=0 70=50 71=5 72=2.5 73=0 74=50 75=1 76=100 77=10 78=1 79=1 80=0 85=100 86=200 87=300
88=30 89=30 6000=100 6001=200 6002=1.5 6003=0 6004=10 6005=3 6006=5 6007=0 6008=120 6009=0
6010=0 6011=0 6012=0 6013=0""".split())
# Settings register -> the live register it also sets (wfSelveNo's EEPROMToOperative table).
LIVE = {"10": "09", "15": "14", "19": "18", "21": "20", "25": "24", "26": "66", "27": "67", "28": "68",
        "29": "69", "30": "70", "31": "71", "32": "72", "33": "73", "34": "74", "35": "75", "37": "77",
        "45": "65", "78": "79", "76": "07", "61": "62"}
BASE = {"low": 0, "bio": 8, "high": 16}
BIO_COUNT_SECONDS = 3


class Generator:
    def __init__(self, firmware, mode):
        self.regs = dict(DEFAULTS, **{"02": str(firmware)})
        self.base = BASE[mode]
        self.mode = mode
        self.level = 0
        self.counting = 0  # device seconds left in a BioRes count

    def status(self):
        return str(self.base + self.level + (32 if self.counting else 0))

    def write(self, key, value):
        if key == "20":
            value = str(int(float(value)) * 60)
        self.regs[key] = value
        if key in LIVE:
            self.write(LIVE[key], value)
        if self.mode == "bio" and "6000" <= key <= "6009":
            self.counting = BIO_COUNT_SECONDS

    def request(self, payload):
        key = payload[:4] if payload.startswith("60") else payload[:2]
        value = payload[len(key):]
        if key == "04":
            self.level = 5
            if float(self.regs["20"]) == 0:
                self.regs["20"] = str(int(float(self.regs["21"])) * 60)
        elif key == "05":
            self.level, self.regs["20"] = 0, "0"
        elif key == "48" and value in ("0", "1"):
            self.level = 4 if value == "1" else 5
        elif key == "99" and value == "99":
            for k in DEFAULTS:
                if len(k) == 2 and k not in ("02", "03"):
                    self.regs[k] = DEFAULTS[k]
        elif key == "6099" and value == "6099":
            for k in range(6000, 6011):
                self.regs[str(k)] = DEFAULTS[str(k)]
        elif value:
            self.write(key, value)
        self.sync()
        if key in ("04", "05", "48", "99", "6099"):
            return key + self.status()
        return key + self.regs.get(key, "0")

    def tick(self):
        if self.level == 5:
            left = int(float(self.regs["20"])) - 1
            self.regs["20"] = str(max(left, 0))
            if left <= 0:
                self.level = 0
        if self.counting:
            self.counting -= 1
            if not self.counting:
                r = self.regs
                estimate = float(r["6006"]) * ((float(r["6001"]) - float(r["6000"])) / float(r["6002"]) + 1)
                r["6011"] = str(min(int(estimate), 32767))
        self.sync()

    def sync(self):
        self.regs["03"] = self.status()
        self.regs["13"] = self.regs["14"] if self.level == 5 else "0"


def table_lines(table):
    try:
        with open(table) as f:
            return f.read().splitlines()
    except FileNotFoundError:
        return []


def main():
    ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    ap.add_argument("--port", default="/tmp/selveno-generator")
    ap.add_argument("--firmware", type=int, default=12)
    ap.add_argument("--mode", choices=sorted(BASE), default="low")
    ap.add_argument("--tick", type=float, default=1.0)
    args = ap.parse_args()
    table = os.environ.get("SELVENO_USB_DEVICES") or "/tmp/selveno-usb-devices"
    line = "10C4 EA60 " + args.port

    master, slave = os.openpty()
    tty.setraw(master)
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    with open(table, "a") as f:
        f.write(line + "\n")

    def unplug(*_):
        if os.path.islink(args.port):
            os.remove(args.port)
        lines = [l for l in table_lines(table) if l != line]
        with open(table, "w") as f:
            f.write("".join(l + "\n" for l in lines))
        sys.exit(0)

    signal.signal(signal.SIGTERM, unplug)
    signal.signal(signal.SIGINT, unplug)
    print("generator on " + args.port, flush=True)

    gen, buf, next_tick = Generator(args.firmware, args.mode), b"", time.monotonic() + args.tick
    while True:
        ready, _, _ = select.select([master], [], [], max(0.0, next_tick - time.monotonic()))
        if ready:
            buf += os.read(master, 4096)
            while b"\r" in buf:
                frame, buf = buf.split(b"\r", 1)
                payload = frame[frame.rfind(b":") + 1:].decode("ascii", "replace")
                if frame.rfind(b":") >= 0 and len(payload) >= 2:
                    os.write(master, (":" + gen.request(payload) + "\r").encode("ascii"))
        if time.monotonic() >= next_tick:
            gen.tick()
            next_tick += args.tick


if __name__ == "__main__":
    main()
