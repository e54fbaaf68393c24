#!/usr/bin/env python3
"""Stand-in for the TVS tester, a device that is not here.

Opens a pseudo-terminal, links PORT (default /dev/ttyUSB0) to it and answers the program's serial
frames as src/Form1.cs builds and parses them, from a records file with one record a line:
    class id flag yy-mm-dd hh:mm:ss U1mA lower upper
e.g. "100 1005 0x04 24-03-05 09:07:02 153.2 1400 1600" (class 50, 100, 200 or 400; limits in
tenths of a volt). Blank lines and lines starting with # are skipped.
It prints a line for every frame it takes. SIGUSR1 toggles a mute mode: frames are still read,
but nothing is answered.

Usage: python3 stubs/tvs_device.py RECORDS [PORT]
"""
import os, select, signal, struct, sys, tty

CLASSES = {50: (1, 0x10, 0), 100: (2, 0x12, 1001), 200: (3, 0x14, 2002), 400: (4, 0x16, 3003)}  # head class, read code, id base
LENGTHS = {0x01: 5, 0xF1: 4, 0x18: 6, 0x10: 4, 0x12: 4, 0x14: 4, 0x16: 4,
           0x11: 6, 0x13: 6, 0x15: 6, 0x17: 6, 0xA2: 10, 0x19: 6}
TOTAL = 1000
muted = False


def crc8(data):
    crc = 0
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = ((crc << 1) ^ 0x07) & 0xFF if crc & 0x80 else (crc << 1) & 0xFF
    return crc


def frame(code, payload=b""):
    body = bytes([0xFF, len(payload) + 4, code]) + payload
    return body + bytes([crc8(body)])


def load(path):
    logs = {volts: [] for volts in CLASSES}
    for line in open(path, encoding="utf-8"):
        if not line.strip() or line.startswith("#"):
            continue
        volts, rec_id, flag, date, time, u1ma, lower, upper = line.split()
        stamp = [int(part) for part in date.split("-") + time.split(":")]
        logs[int(volts)].append((int(rec_id), int(flag, 0), stamp, float(u1ma), int(lower), int(upper)))
    return logs


def answer(code, data, logs):
    """Returns the reply frames and what was done."""
    if code == 0x01:
        return [frame(0x01)], "connect"
    if code == 0xF1:
        return [frame(0xF1)], "disconnect"
    if code == 0x18:
        heads = []
        for volts, (cls, _, base) in CLASSES.items():
            last = max([rec[0] for rec in logs[volts]], default=base)
            used = len(logs[volts])
            heads.append(frame(0x18, struct.pack("<BIIHHH", cls, last, last + 1, used, TOTAL - used, TOTAL)))
        return heads, "storage heads"
    for volts, (_, read, _) in CLASSES.items():
        if code == read:
            return [frame(read, struct.pack("<IBB6BfHH16x", rec_id, flag, 0, *stamp, u1ma, lower, upper))
                    for rec_id, flag, stamp, u1ma, lower, upper in logs[volts]], "read %dV log" % volts
        if code == read + 1:
            logs[volts].clear()
            return [frame(code)], "clear %dV log" % volts
    if code == 0xA2:
        return [], "clock set to 20%02d-%02d-%02d %02d:%02d:%02d" % tuple(data[3:9])
    if code == 0x19:
        for records in logs.values():
            records.clear()
        return [frame(0x19)], "factory reset: all logs emptied"
    return [], "unknown code"


def toggle_mute(signum, stack):
    global muted
    muted = not muted
    print("mute", "on" if muted else "off", flush=True)


def main():
    logs = load(sys.argv[1])
    port = sys.argv[2] if len(sys.argv) > 2 else "/dev/ttyUSB0"
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(port):
        os.unlink(port)
    os.symlink(os.ttyname(slave), port)
    signal.signal(signal.SIGUSR1, toggle_mute)
    signal.signal(signal.SIGTERM, lambda signum, stack: sys.exit(0))
    print("tester on", port, flush=True)
    pending = b""
    try:
        while True:
            if not select.select([master], [], [], 0.5)[0]:
                continue
            pending += os.read(master, 1024)
            while pending:
                if pending[0] != 0xFF:
                    pending = pending[1:]
                    continue
                if len(pending) < 2 or len(pending) < pending[1]:
                    break
                length = max(pending[1], 1)
                data, pending = pending[:length], pending[length:]
                text = data.hex(" ").upper()
                if length < 4 or LENGTHS.get(data[2]) != length or crc8(data) != 0:
                    print(text, "-> dropped: wrong length or CRC", flush=True)
                    continue
                replies, done = answer(data[2], data, logs)
                if muted:
                    print(text, "->", done, "(muted, no answer)", flush=True)
                    continue
                for reply in replies:
                    os.write(master, reply)
                print(text, "->", done, "(%d frames sent)" % len(replies), flush=True)
    finally:
        os.unlink(port)


if __name__ == "__main__":
    main()
