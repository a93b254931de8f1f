#!/usr/bin/env python3
# Stands in for the CAN FD hub (FDHUB-2D2), which these machines lack: plays the hub's serial
# protocol (as the program's code implies it, see README) on a pseudo-terminal linked as /dev/ttyUSB<n>.
import argparse, atexit, os, select, signal, sys, time, tty

P = 512                                   # page / packet payload
C = 4628 + 8 * 16 + 16                    # channel block (CAN_FILTER_NUM 16, ALL_DEVICE_SIZE 16)
L = 52 + 4 * C                            # image length


def crc16(data):
    """CRC-16/MODBUS, returned low byte first."""
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes((crc & 0xFF, crc >> 8))


def factory_image():
    img = bytearray(L)
    img[4:8] = b"V1.2"
    img[8:12] = bytes((0x20, 0x25, 0x06, 0x01))
    img[12:28] = b"FDHUB-2D2".ljust(16, b"\0")
    img[28:32] = b"V2.3"
    img[32:36] = bytes((0x20, 0x26, 0x11, 0x30))
    for k, cpu in enumerate((0x3A1F0C22, 0x11223344, 0x0BADF00D)):
        img[36 + 4 * k:40 + 4 * k] = cpu.to_bytes(4, "little")
    img[48] = 1                           # device_id
    for k in range(4):
        ch = 52 + k * C
        img[ch + 0] = 2                   # can_af_bitrate
        img[ch + 1] = 2                   # can_df_bitrate
        img[ch + 12] = 1                  # can_type
    return img


def short_reply(head, b4=0, b5=0, b6=0, b7=0, b8=0):
    """13-byte reply: 4 header bytes, bytes 4..8, CRC over 0..8, 45 2E."""
    r = bytes(head) + bytes((b4, b5, b6, b7, b8))
    return r + crc16(r) + b"\x45\x2E"


def frame_length(buf):
    """Length of the frame at the start of buf, None if more bytes are needed, 0 if unknown."""
    if len(buf) < 4:
        return None
    cmd = bytes(buf[2:4])
    if cmd == b"\x52\x01":
        return 13
    if cmd in (b"\x52\x02", b"\x57\xFE", b"\x57\xFF"):
        return 6
    if cmd == b"\x57\x03":
        return 8
    if cmd in (b"\x57\x01", b"\x57\x02"):
        return None if len(buf) < 9 else 9 + (buf[7] << 8 | buf[8]) + 4
    return 0


class Hub:
    def __init__(self, args):
        self.args = args
        self.image = factory_image()
        self.firmware = bytearray()

    def packet(self, b):
        """Common part of write/firmware packets: (last, index, payload, crc_ok)."""
        n = b[7] << 8 | b[8]
        return b[4], b[5] << 8 | b[6], bytes(b[9:9 + n]), crc16(b[:9 + n]) == bytes(b[9 + n:11 + n])

    def answer(self, b):
        cmd = bytes(b[2:4])
        if cmd == b"\x52\x01":                                   # read page
            i = b[5] << 8 | b[6]
            if crc16(b[:9]) != bytes(b[9:11]):
                log("read page %d: bad CRC, no reply" % i)
                return None
            data = bytes(self.image[i * P:(i + 1) * P]).ljust(P, b"\0")
            r = bytes(b[:9]) + data
            log("read page %d" % i)
            return r + crc16(r) + b"\x45\x2E"
        if cmd == b"\x52\x02":                                   # status
            r = bytes((0x68, 0x3A, 0x52, 0x02, len(self.args.status)))
            for st in self.args.status:
                r += bytes(st)
            log("status")
            return r + crc16(r) + b"\x45\x2E"
        if cmd == b"\x57\x01":                                   # write packet
            last, j, data, ok = self.packet(b)
            if ok and not self.args.readonly and j * P < L:
                self.image[j * P:j * P + len(data)] = data[:L - j * P]
            log("write packet %d (%d bytes, last flag %d) crc %s%s" % (
                j, len(data), last, "ok" if ok else "BAD", ", not stored (readonly)" if self.args.readonly else ""))
            return short_reply(b[:4], b[4], b[5], b[6], 1 if ok else 0)
        if cmd == b"\x57\x02":                                   # firmware packet
            last, j, data, ok = self.packet(b)
            if ok:
                end = j * P + len(data)
                if len(self.firmware) < end:
                    self.firmware.extend(bytes(end - len(self.firmware)))
                self.firmware[j * P:end] = data
                if last == 0:
                    with open(self.args.firmware, "wb") as f:
                        f.write(self.firmware[:end])
                    log("firmware: %d bytes written to %s" % (end, self.args.firmware))
                    self.firmware = bytearray()
            log("firmware packet %d (%d bytes, last flag %d) crc %s" % (j, len(data), last, "ok" if ok else "BAD"))
            return short_reply(b[:4], b[4], b[5], b[6], 1 if ok else 0)
        if cmd == b"\x57\x03":                                   # verify
            ok = crc16(self.image[48:L]) == bytes(b[4:6])
            log("verify: %s" % ("match" if ok else "MISMATCH"))
            return short_reply(b[:4], 0, 1 if ok else 0)
        if cmd in (b"\x57\xFE", b"\x57\xFF"):                    # restart / factory reset
            if cmd == b"\x57\xFF":
                self.image[48:] = factory_image()[48:]
            log("restart" if cmd == b"\x57\xFE" else "factory reset")
            return short_reply(b[:4])
        return None


def log(msg):
    print("hub: " + msg, file=sys.stderr, flush=True)


def parse_status(text):
    parts = [int(x, 0) for x in text.split(",")]
    if len(parts) != 3 or not all(0 <= x <= 255 for x in parts):
        raise argparse.ArgumentTypeError("expected FLAGS,TX,RX (bytes), got %r" % text)
    return parts


def make_link(slave_name, wanted):
    if wanted:
        os.symlink(slave_name, wanted)
        return wanted
    n = 50
    while True:
        path = "/dev/ttyUSB%d" % n
        try:
            os.symlink(slave_name, path)
            return path
        except FileExistsError:
            n += 1


def main():
    ap = argparse.ArgumentParser(description="Stand-in for the CAN FD hub on a pseudo-terminal.")
    ap.add_argument("--status", action="append", type=parse_status, metavar="FLAGS,TX,RX",
                    help="status of channel 0, then 1 (give it once per channel; default 0,0,0)")
    ap.add_argument("--firmware", default="firmware.bin", help="file a received firmware image goes to")
    ap.add_argument("--readonly", action="store_true", help="acknowledge write packets but do not store them")
    ap.add_argument("--link", help="link path for the pty slave (default: first free /dev/ttyUSB<n>, n >= 50)")
    ap.add_argument("--delay", type=float, default=0, metavar="MS", help="pause before each reply")
    args = ap.parse_args()
    args.status = (args.status or []) + [[0, 0, 0]] * max(0, 2 - len(args.status or []))

    master, slave = os.openpty()
    tty.setraw(slave)                     # the slave fd stays open for the life of the hub
    link = make_link(os.ttyname(slave), args.link)
    atexit.register(lambda: os.path.islink(link) and os.unlink(link))
    for sig in (signal.SIGTERM, signal.SIGINT, signal.SIGHUP):
        signal.signal(sig, lambda *_: sys.exit(0))
    print(link, flush=True)

    hub, buf = Hub(args), bytearray()
    while True:
        select.select([master], [], [])
        buf += os.read(master, 4096)
        while True:
            while buf and not buf.startswith(b"\x68\x3A"[:len(buf)]):
                del buf[0]                # resync on 68 3A
            n = frame_length(buf)
            if n is None:
                break                     # wait for the rest of the frame
            if n == 0:
                log("unknown command %s, dropped" % bytes(buf[:4]).hex(" "))
                del buf[0]
                continue
            if len(buf) < n:
                break
            frame, buf = buf[:n], buf[n:]
            reply = hub.answer(frame)
            if reply:
                if args.delay:
                    time.sleep(args.delay / 1000)
                os.write(master, reply)


if __name__ == "__main__":
    main()
