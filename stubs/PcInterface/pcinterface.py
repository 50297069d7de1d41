#!/usr/bin/env python3
"""Stand-in for the PC interface, the key reader/programmer that PCom drives over a serial port.
It opens a pseudo-terminal, links its slave to --port and answers PCom's protocol as PCom defines it:
SLIP frames (SlipManager.cs), CRC-16 (CRCGenerator.cs), replies [status][len u16][data][crc u16]
(ApplicationLayer.cs), opcodes (PCom.cs and the *Command.cs classes), status layout (StatusResponse.cs).
The key on the reader is the file --key, present while the file exists: lines "type N" (KeyTypeValue),
"code N" (operator code held on the key, 0 = blank) and "data <hex>" (the media bytes as PCom's Media classes
write them). Writes go back to that file."""
import argparse, datetime, os, pty, select, signal, struct, sys, time, tty

EXE, NOT_EXE, NACK = 0x0E, 0xF1, 0x95
ERR_UNKNOWN, ERR_RANGE, ERR_CODES, ERR_NO_KEY, ERR_READ, ERR_NO_LICENSE = 0, 1, 2, 5, 9, 10
BASE, EXTRA = 14, 53  # StandardMedia MTBASE_SIZE / MTEXTRA_SIZE


def crc16(b):
    c = 0xFFFF
    for x in b:
        c ^= x
        for _ in range(8):
            c = (c >> 1) & 0x7FFF
            if c & 1:
                c ^= 0xA001
    return c


def slip(b):
    o = bytearray([0xC0])
    for x in b:
        o += bytes([0xDB, x ^ 0x20]) if x in (0xC0, 0xC1, 0xDB) else bytes([x])
    return bytes(o + b'\xC1')


def deslip(b):
    o, i = bytearray(), 0
    while i < len(b):
        if b[i] == 0xDB and i + 1 < len(b):
            i += 1
            o.append(b[i] ^ 0x20)
        else:
            o.append(b[i])
        i += 1
    return bytes(o)


def frame(status, data=b''):
    b = bytes([status]) + struct.pack('<H', len(data)) + data
    return slip(b + struct.pack('<H', crc16(b)))


class Reader:
    def __init__(self, a):
        self.a, self.key, self.sig, self.read = a, None, None, False
        self.neg, self.purse, self.op, self.prev = 0, 0, 1, 1
        self.counter, self.baud, self.contrast, self.light, self.licences = 0, 0, 50, 50, 0
        self.clock, self.passwords = 0.0, {}

    def poll_key(self):
        try:
            st = os.stat(self.a.key)
            sig = (st.st_mtime_ns, st.st_size)
        except (OSError, TypeError):
            sig = None
        if sig != self.sig:
            self.sig, self.read, self.key = sig, False, None
            if sig:
                k = {'type': 2, 'code': 0, 'data': b''}
                for ln in open(self.a.key):
                    w = ln.split('#')[0].split()
                    if w:
                        k[w[0]] = bytes.fromhex(''.join(w[1:])) if w[0] == 'data' else int(w[1], 0)
                self.key = k if k['data'] else None
                log('key', 'placed' if self.key else 'removed')

    def save_key(self):
        k, tmp = self.key, self.a.key + '.tmp'
        with open(tmp, 'w') as f:
            f.write('type %d\ncode %d\ndata %s\n' % (k['type'], k['code'], k['data'].hex(' ')))
        os.replace(tmp, self.a.key)
        st = os.stat(self.a.key)
        self.sig = (st.st_mtime_ns, st.st_size)

    def codes(self):  # CodesStatusValue of the key against the reader's codes
        c = self.key['code']
        return 0 if c == 0 else 1 if c == self.op else 2 if c == self.prev else 3

    def credit(self, d):
        return struct.unpack_from('<i', d, 9)[0] if len(d) >= BASE and d[0] == 0 else None

    def answer(self, code, arg):
        self.poll_key()
        k = self.key
        d = k['data'] if k else b''
        if code == 0xB0:  # GET_STATUS
            flags = (1 if k else 0) | (2 if k and self.read else 0) | (0x10 if self.neg else 0)
            flags |= 0x20 if len(d) > 1 and d[0] == 0 and d[1] == 0xE0 else 0
            return EXE, bytes([flags, 2 if k else 0, k['type'] if k else 0, d[0] if d else 0,
                               self.codes() if k else 0, self.purse, 0, 0, 0, 0]) + struct.pack('<I', self.counter)
        if code == 0xA0:  # SetParameter: negative credit, purse, operator code, previous operator code
            neg, purse, op, prev = struct.unpack('<BBII', arg)
            if purse > 3:
                return NOT_EXE, bytes([ERR_RANGE])
            self.neg, self.purse, self.op, self.prev = neg, purse, op, prev
            return EXE, b''
        if code == 0xB1:  # GET_VERSION: "SW|HW"
            return EXE, ('%s|%s' % (self.a.sw_version, self.a.hw_version)).encode('ascii')
        if code == 0xA6:  # SetDateTime
            try:
                t = datetime.datetime(arg[0] + 2000, *arg[1:6])
            except ValueError:
                return NOT_EXE, bytes([ERR_RANGE])
            self.clock = t.timestamp() - time.time()
            return EXE, b''
        if code == 0x90:  # SetBaudRate: index 0-4; refused with the index to keep
            if arg[0] > 4:
                return NOT_EXE, bytes([self.baud])
            self.baud = arg[0]
            return EXE, b''
        if code in (0xA1, 0xA2):  # SET_CONTRAST / COMMAND_SET_LIGHT
            if arg[0] > 100:
                return NOT_EXE, bytes([ERR_RANGE])
            if code == 0xA1:
                self.contrast = arg[0]
            else:
                self.light = arg[0]
            return EXE, b''
        if code == 0xB2:  # COMMAND_GET_STATUS_MYFARE: licence count
            return EXE, struct.pack('<I', self.licences)
        if code == 0xA3:  # COMMAND_SET_PASSWORD_PCF
            self.passwords[arg[0]] = arg[1:]
            return EXE, b''
        if code in (0xD5, 0xD6):  # licences: none held
            return NOT_EXE, bytes([ERR_NO_LICENSE])
        if code not in (0xD1, 0xD0, 0xE0, 0xE1, 0xD2, 0xD3, 0xF1, 0xF2):
            return NOT_EXE, bytes([ERR_UNKNOWN])
        if not k:
            return NOT_EXE, bytes([ERR_NO_KEY])
        if code == 0xD1:  # READ_KEY: [key error][media type][media]
            self.read = True
            if d[0] == 0:
                n = EXTRA if arg[0] == 1 else BASE
                return EXE, bytes([0, arg[0]]) + (d + bytes(n))[:n]
            return EXE, bytes([0, 0]) + d
        if code == 0xF1:  # RecoverKey
            return EXE, b''
        if code == 0xF2:  # RECOVER_OPERATOR_ID
            return EXE, struct.pack('<I', k['code'])
        par = arg[1] if code in (0xD0, 0xE0, 0xE1) else 0
        if self.codes() == 3 and not par & 2:  # WriteParameter bit 1: CheckOperatorCodeDisabled
            return NOT_EXE, bytes([ERR_CODES])
        old = self.credit(d)
        if code in (0xD2, 0xD3):  # DEC_CREDIT / COMMAND_INC_CREITS
            if old is None:
                return NOT_EXE, bytes([ERR_READ])
            v = struct.unpack('<i', arg)[0] * (1 if code == 0xD3 else -1)
            new = d[:9] + struct.pack('<i', old + v) + d[13:]
        else:  # WriteKey / AG / AG_3B: [media type][write parameter][media]
            new = arg[2:]
            if arg[0] == 0 and new[:1] == d[:1] == b'\0' and len(d) > BASE:
                new += d[BASE:]  # a base write keeps the key's extra area
        c = self.credit(new)
        if c is not None and c < 0 and not self.neg:
            return NOT_EXE, bytes([ERR_RANGE])
        if c is not None and not par & 4:  # WriteParameter bits: 0 AbsoluteCounter, 2 CounterInibition
            self.counter += c if par & 1 else max(0, c - (old or 0))
        k['data'], k['code'] = new, self.op
        self.save_key()
        return EXE, b''


def log(*a):
    if ARGS.verbose:
        print(*a, file=sys.stderr, flush=True)


def main():
    m, s = pty.openpty()
    tty.setraw(s)
    if os.path.islink(ARGS.port):
        os.unlink(ARGS.port)
    os.symlink(os.ttyname(s), ARGS.port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    r, buf = Reader(ARGS), b''
    print('PC interface stand-in on', ARGS.port, flush=True)
    try:
        while True:
            if not select.select([m], [], [], 1)[0]:
                continue
            buf += os.read(m, 4096)
            while 0xC1 in buf:
                i = buf.index(0xC1)
                body, buf = buf[:i], buf[i + 1:]
                if 0xC0 not in body:
                    continue
                req = deslip(body[body.rindex(0xC0) + 1:])
                if len(req) < 5 or struct.unpack_from('<H', req, 1)[0] + 5 != len(req) \
                        or crc16(req[:-2]) != struct.unpack_from('<H', req, len(req) - 2)[0]:
                    st, data = NACK, b''
                else:
                    try:
                        st, data = r.answer(req[0], req[3:-2])
                    except (IndexError, TypeError, struct.error):  # arguments too short or malformed
                        st, data = NOT_EXE, bytes([ERR_RANGE])
                log('%02X %s -> %02X %s' % (req[0], req[3:-2].hex(), st, data.hex()))
                os.write(m, frame(st, data))
    finally:
        os.unlink(ARGS.port)


if __name__ == '__main__':
    p = argparse.ArgumentParser(description='PC interface stand-in (PCom protocol) on a pseudo-terminal')
    p.add_argument('--port', default='/dev/ttyUSB0', help='symlink to create for the pty slave')
    p.add_argument('--key', help='key image file: the key is on the reader while this file exists')
    p.add_argument('--hw-version', default='2.0', help='hardware version (>= 2.0 is a new PC interface)')
    p.add_argument('--sw-version', default='PCI 2.1.0')
    p.add_argument('-v', '--verbose', action='store_true', help='log each request and reply on stderr')
    ARGS = p.parse_args()
    main()
