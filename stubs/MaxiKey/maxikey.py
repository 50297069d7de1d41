#!/usr/bin/env python3
"""Stand-in for the Maxi Key, the device of MBComm (firmware update and MaxiBox audits).

Opens a pseudo-terminal (Mono opens it with the preload library of stubs/SerialCable) and answers
as MBComm defines it: rate negotiation 75 Bx / ACK 86 at 9600 baud (MBDatalinkLayer.OpenLink), frames
82 len16BE payload crc16BE (SetDataPacket, CRCGenerator), opcodes and replies of MBCommand.cs,
CommSpecificBaseClasses.cs, MBProtocol.cs and the UP* classes.
  --port PATH    symlink made to the pty slave (e.g. /dev/ttyUSB9)
  --audits FILE  audits to serve, in the format MBData.MaxiBoxSaveToFile writes: per audit a 31-byte
                 header (transaction count LE at 2-3) then the transactions, each led by its length
  --state DIR    where the pages (pages/PPPP.bin), name.txt, id.bin, audits.bin and log.txt are kept
  --version N    key version in the status reply: 0 First, 1 Second
  --erase-time S how long an erase keeps the flash busy; a page sent meanwhile is refused
"""
import argparse, os, pty, select, signal, struct, sys, termios, time, tty

EXE, NOT_EXE = 0x0E, 0xF1
RATES = {0xB0: termios.B9600, 0xB1: termios.B19200, 0xB2: termios.B38400, 0xB3: termios.B57600, 0xB4: termios.B115200}
CHUNK = 256  # transaction bytes per A_RTR reply


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc >>= 1
            if crc & 1:
                crc ^= 0xA001
    return crc


def frame(payload):
    return bytes([0x82]) + struct.pack('>H', len(payload)) + payload + struct.pack('>H', crc16(payload))


def read_audits(path):
    audits, data, pos = [], open(path, 'rb').read() if path else b'', 0
    while pos + 31 <= len(data):
        header, trs = data[pos:pos + 31], []
        pos += 31
        for _ in range(struct.unpack_from('<H', header, 2)[0]):
            trs.append(data[pos:pos + data[pos]])
            pos += data[pos]
        audits.append((header, trs))
    return audits


class MaxiKey:
    def __init__(self, args, slave):
        self.a, self.slave, self.state = args, slave, args.state
        self.rate, self.pending, self.busy = termios.B9600, None, 0.0
        self.mode = 1 if args.audits else 0
        self.audits = read_audits(args.audits)
        self.pages, self.name, self.vinfo = {}, b'', b''
        if self.state:
            os.makedirs(os.path.join(self.state, 'pages'), exist_ok=True)
            for f in os.listdir(os.path.join(self.state, 'pages')):
                self.pages[int(f[:4], 16)] = open(os.path.join(self.state, 'pages', f), 'rb').read()
            for attr, f in (('name', 'name.txt'), ('vinfo', 'id.bin')):
                if os.path.exists(os.path.join(self.state, f)):
                    setattr(self, attr, open(os.path.join(self.state, f), 'rb').read())
            self.save()

    def put(self, f, data):
        if self.state:
            with open(os.path.join(self.state, f), 'wb') as h:
                h.write(data)

    def save(self):
        self.put('name.txt', self.name)
        self.put('id.bin', self.vinfo)
        self.put('audits.bin', b''.join(h + b''.join(t) for h, t in self.audits))

    def log(self, text):
        if self.state:
            with open(os.path.join(self.state, 'log.txt'), 'a') as h:
                h.write(text + '\n')

    def host_rate(self):
        return termios.tcgetattr(self.slave)[5]

    def answer(self, p):
        op = p[0]
        if op == 0x10:  # GP_STS: [mode][0][version]
            return bytes([self.mode, 0, self.a.version])
        if op in (0x23, 0x26):  # P_VRD / P_EVRD: [01][1 or 7 info bytes][name], [00] if none
            if not self.name:
                return b'\x00'
            return b'\x01' + (self.vinfo + bytes(7))[:1 if op == 0x23 else 7] + self.name
        if op == 0x20:  # P_ERASE
            self.pages, self.name, self.vinfo = {}, b'', b''
            self.busy = time.time() + self.a.erase_time
            if self.state:
                for f in os.listdir(os.path.join(self.state, 'pages')):
                    os.remove(os.path.join(self.state, 'pages', f))
            self.save()
            return bytes([EXE])
        if op == 0x21 and len(p) == 259:  # P_PGPR: [page LE][256 bytes]
            page = struct.unpack_from('<H', p, 1)[0]
            if time.time() < self.busy:
                self.log('P_PGPR %04X NOT_EXE' % page)
                return bytes([NOT_EXE])
            self.pages[page] = p[3:]
            self.put('pages/%04X.bin' % page, p[3:])
            self.log('P_PGPR %04X EXE' % page)
            return bytes([EXE])
        if op in (0x22, 0x25) and len(p) > 1:  # P_VWR [00][name] / P_EVWR [7-byte id][name]
            k = 1 if op == 0x22 else 7
            self.vinfo, self.name = p[1:1 + k], p[1 + k:]
            self.save()
            return bytes([EXE])
        if op == 0x30:  # A_ERASE
            self.audits = []
            self.save()
            return bytes([EXE])
        if op == 0x31:  # A_STS: [0E][N][transactions u16 LE]*N
            return bytes([EXE, len(self.audits)]) + b''.join(struct.pack('<H', len(t)) for h, t in self.audits)
        if op == 0x32 and 1 <= p[1] <= len(self.audits):  # A_RHD [n]: [0E][31-byte header]
            return bytes([EXE]) + self.audits[p[1] - 1][0]
        if op == 0x33 and 1 <= p[1] <= len(self.audits):  # A_RTR [n][start LE]: [0E][records from start]
            out, trs = b'', self.audits[p[1] - 1][1][struct.unpack_from('<H', p, 2)[0] - 1:]
            for t in trs:
                if out and len(out) + len(t) > CHUNK:
                    break
                out += t
            return bytes([EXE]) + out
        return bytes([NOT_EXE])

    def feed(self, buf):
        """Consumes what it can of buf and returns (rest, bytes to send)."""
        out = b''
        while buf:
            if buf[0] == 0x75:  # SBR + rate code: accepted at any time at 9600
                if len(buf) < 2:
                    break
                if self.host_rate() == termios.B9600 and buf[1] in RATES:
                    self.rate, self.pending = termios.B9600, RATES[buf[1]]
                    out += buf[:2]
                buf = buf[2:]
            elif buf[0] == 0x86:  # ACK: ends a negotiation, else ignored
                if self.pending:
                    self.rate, self.pending = self.pending, None
                buf = buf[1:]
            elif buf[0] == 0x82:
                if len(buf) < 3 or len(buf) < 5 + struct.unpack_from('>H', buf, 1)[0]:
                    break
                n = struct.unpack_from('>H', buf, 1)[0]
                p, crc = buf[3:3 + n], struct.unpack_from('>H', buf, 3 + n)[0]
                buf = buf[5 + n:]
                if self.host_rate() == self.rate and n and crc == crc16(p):
                    try:
                        out += frame(self.answer(p))
                    except (IndexError, struct.error):
                        out += frame(bytes([NOT_EXE]))
            else:
                buf = buf[1:]
        return buf, out


def main():
    ap = argparse.ArgumentParser(description='Maxi Key stand-in')
    ap.add_argument('--port', default='/dev/ttyUSB9')
    ap.add_argument('--audits')
    ap.add_argument('--state')
    ap.add_argument('--version', type=int, default=1)
    ap.add_argument('--erase-time', type=float, default=0.5)
    args = ap.parse_args()
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    key, buf = MaxiKey(args, slave), b''
    print('Maxi Key on', args.port, '->', os.ttyname(slave), flush=True)
    try:
        while True:
            select.select([master], [], [])
            buf, out = key.feed(buf + os.read(master, 4096))
            if out:
                os.write(master, out)
    finally:
        if os.path.realpath(args.port) == os.ttyname(slave):
            os.remove(args.port)


if __name__ == '__main__':
    main()
