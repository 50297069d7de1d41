#!/usr/bin/env python3
"""Stand-in for the audit terminal that QUAVIVEL.Communication drives over a serial port.

It opens a pseudo-terminal, links its slave to --port and answers as QUAVIVEL.Communication defines the protocol:
requests 0F (Status) and 04 "C nnn" 0A 0D, data steps 04 payload 0A 0D, parameter frames
04 len text 0A 0D (Command.cs); replies 11 ... 0D 0A, lone 11/06/15 (DataEventArgs.cs ControlChar);
one burst per request, since CommandManager.cs takes silence as the end of a reply.
It keeps a clock, operator code and name, function code, codes, link rate, the EVA-DTS reports of
--audit (served by C 510 / C 521, cleared by reset C 187 and delete-all C 360) and the parameter set
received by C 240. --state FILE gets what it holds, rewritten after every change."""
import argparse, datetime, os, pty, re, select, signal, struct, sys, termios, time, tty

XON, XOFF, ACK, NAK = b'\x11', b'\x13', b'\x06', b'\x15'
RATES = {9600: termios.B9600, 57600: termios.B57600, 115200: termios.B115200}
PAGE, FLASH_PAGES, TAG_PAGE = 256, 4096, 16


def reports(path):
    out, cur = [], None
    for ln in (open(path, errors='replace').read().splitlines() if path else []):
        if ln.startswith('DXS*'):
            cur = [ln]
        elif cur is not None:
            cur.append(ln)
            if ln.startswith('DXE*'):
                out.append(cur)
                cur = None
    return out


class Terminal:
    def __init__(self, a, slave):
        self.a, self.slave, self.step, self.rate, self.heard = a, slave, None, 9600, time.time()
        t = datetime.datetime.strptime(a.clock, '%Y-%m-%d %H:%M') if a.clock else datetime.datetime.now()
        self.offset = t - datetime.datetime.now()
        self.code, self.name, self.function = a.operator_code, a.operator_name, b'A'
        self.codes, self.security, self.reports = {}, ('0000', '0000'), reports(a.audit)
        self.setup, self.upload, self.refused = None, None, None
        self.save()

    def now(self):
        return datetime.datetime.now() + self.offset

    def save(self):
        if not self.a.state:
            return
        s = ['clock ' + self.now().strftime('%Y-%m-%d %H:%M'), 'operator %s %s' % (self.code, self.name),
             'function ' + self.function.decode(), 'security %s %s' % self.security, 'rate %d' % self.rate,
             'reports %d' % len(self.reports)] + ['code %d %s' % c for c in sorted(self.codes.items())]
        if self.setup:
            s += ['setup ' + self.setup[0], 'setup-date ' + self.setup[1]] + ['parameter ' + p for p in self.setup[2]]
        if self.refused:
            s.append('refused ' + self.refused)
        with open(self.a.state + '.tmp', 'w') as f:
            f.write('\n'.join(s) + '\n')
        os.replace(self.a.state + '.tmp', self.a.state)

    def image(self, tag):  # memory the dump commands read: reports (DataFlash) or codes (transponder)
        if tag:
            return ('%s %s %s %s' % (self.code, self.name, *self.security)).encode().ljust(64 * TAG_PAGE, b'\0')
        return '\r\n'.join(l for r in self.reports for l in r).encode(errors='replace')

    def command(self, n, arg):
        if n == 50:  # ReadDateTime: exactly 17 bytes
            return XON + self.now().strftime('%y %m %d %H %M').encode() + b'\r\n'
        if n == 75:
            return XON + ('%s\r\n%s\r\n' % (self.code, self.name)).encode()
        if n == 370:
            return XON + b'\n' + self.a.version.encode() + b'\r\n'
        if n == 320:
            return XON + self.function
        if n == 330:  # Mem: kilobytes used, percent of the DataFlash used
            used = len(self.image(False))
            return XON + b'\n' + ('%d %d' % (min(255, -(-used // 1024)), used * 100 // (PAGE * FLASH_PAGES))).encode() + b'\r\n'
        if n == 531:
            return XON + ('%s\r\n%s\r\n' % self.security).encode()
        if n == 1:  # ReadAudit: terminal (operator code), operator name, no session records, end mark
            return ('%s\r\n%s\r\n9998\r\n' % (self.code, self.name)).encode()
        if n == 510:  # EVA_List: one <index date time> per report, from its EA3 line
            ea3 = [next((l.split('*')[2:4] for l in r if l.startswith('EA3*')), ['000000', '0000']) for r in self.reports]
            body = b''.join(('<%02d %s %s>' % (i, *(e + ['', ''])[:2])).encode() for i, e in enumerate(ea3))
            return XON + struct.pack('<H', len(body)) + body + b'\r\n'
        if n == 521:  # Eva_Stat dd: the report's text
            if arg is None or arg >= len(self.reports):
                return NAK
            body = ('\r\n'.join(self.reports[arg]) + '\r\n').encode(errors='replace')
            return XON + struct.pack('<I', len(body)) + body
        if n in (540, 550):  # ReadFLASH / ReadTrasponder page
            size, img = (TAG_PAGE, self.image(True)) if n == 550 else (PAGE, self.image(False))
            if arg is None or arg >= (64 if n == 550 else FLASH_PAGES):
                return NAK
            return XON + img[arg * size:(arg + 1) * size].ljust(size, b'\xff')
        if n in (187, 360):  # ResetDataBox / DelAll
            self.reports = []
            if n == 360:
                self.codes, self.setup = {}, None
            self.save()
            return ACK
        if n in (100, 125, 220, 210, 230, 530):  # two-step writes: the data frame follows
            self.step = n
            return XON
        if n == 240:
            self.step, self.upload, self.refused = 'codes', [], None
            return XON
        return NAK

    def data(self, d):
        step, self.step = self.step, None
        try:
            t = d.decode('ascii')
            if step == 100:
                self.offset = datetime.datetime.strptime(t, '%y %m %d %H %M') - datetime.datetime.now()
            elif step == 125:
                c, nm = re.fullmatch(r'(\d{3,}) (.{10})', t).groups()
                self.code, self.name = c, nm
            elif step == 220:
                if d not in (b'A', b'M', b'U', b'S'):
                    return NAK
                self.function = d
            elif step == 210:
                i, c = t.split(' ')
                self.codes[int(i)] = int(c)
            elif step == 530:
                self.security = tuple(re.fullmatch(r'(\d{4}) (\d{4})', t).groups())
            elif step == 230:
                if int(t) not in RATES:
                    return NAK
                self.rate = int(t)  # the ACK still goes out; the next request comes at the new rate
            else:
                return NAK
        except (ValueError, AttributeError, UnicodeDecodeError):
            return NAK
        self.save()
        return ACK

    def parameter(self, d):  # SendParameters frames: codes, date/time, count, parameters, lone XOFF
        step = self.step
        if d == XOFF and step == 'item':
            self.step = None
            if len(self.upload) - 2 != int(self.upload[1]):
                return NAK
            self.setup = (self.upload[0][0], self.upload[0][1], self.upload[2:])
            self.save()
            return ACK
        t = d[2:-2].decode('ascii', 'replace')
        if d[:1] != b'\x04' or d[-2:] != b'\n\r':
            return NAK
        if step == 'codes' and len(t.split()) == 4:
            self.upload, self.step = [[t]], 'date'
        elif step == 'date' and re.fullmatch(r'\d\d \d\d \d\d \d\d \d\d', t):
            self.upload[0].append(t)
            self.step = 'count'
        elif step == 'count' and t.isdigit():
            self.upload.append(t)
            self.step = 'item'
        elif step == 'item' and re.fullmatch(r'P\d{5}T\d+V.*', t) and len(self.upload) - 2 < int(self.upload[1]):
            if int(t[1:6]) == self.a.refuse_parameter:
                self.step, self.refused = None, t[1:6]
                self.save()
                return NAK
            self.upload.append(t)
        else:
            return NAK
        return ACK

    def feed(self, buf):
        """Takes one request from buf: returns (rest, reply) or (buf, None) if it is not whole."""
        if buf[:1] in (b'\x0f', XOFF):
            req, rest = buf[:1], buf[1:]
        elif buf[:1] == b'\x04':
            m = re.match(rb'\x04C \d+(?: \d+)? ?\n\r', buf)
            if m:
                end = m.end() - 2
            elif self.step in ('codes', 'date', 'count', 'item'):
                end = 2 + buf[1] if len(buf) > 1 else len(buf)
            else:
                end = buf.find(b'\n\r', 1)
            if end < 0 or len(buf) < end + 2:
                return buf, None
            req, rest = buf[:end + 2], buf[end + 2:]
        else:
            return buf[1:], b''
        if termios.tcgetattr(self.slave)[5] != RATES[self.rate]:
            return rest, b''  # sent at another rate: noise to the terminal
        self.heard = time.time()
        if req == b'\x0f':
            return rest, XON
        m = re.fullmatch(rb'\x04C (\d+)(?: (\d+))? ?\n\r', req)
        if m:
            self.step = None
            return rest, self.command(int(m.group(1)), int(m.group(2)) if m.group(2) else None)
        if self.step in ('codes', 'date', 'count', 'item'):
            return rest, self.parameter(req)
        return rest, NAK if self.step is None else self.data(req[1:-2])


def main():
    ap = argparse.ArgumentParser(description='Audit terminal stand-in (QUAVIVEL.Communication protocol)')
    ap.add_argument('--port', default='/dev/ttyUSB0', help='symlink to create for the pty slave')
    ap.add_argument('--audit', help='EVA-DTS audit text to serve')
    ap.add_argument('--state', help='file that gets what the terminal holds')
    ap.add_argument('--refuse-parameter', type=int, help='parameter number answered with NAK')
    ap.add_argument('--version', default='235 AUDIT', help='version line (first digits > 220: EVA download)')
    ap.add_argument('--clock', help='terminal clock at start, "YYYY-MM-DD HH:MM" (default: now)')
    ap.add_argument('--operator-code', default='001')
    ap.add_argument('--operator-name', default='OPERATOR**')
    ap.add_argument('-v', '--verbose', action='store_true', help='log requests and replies on stderr')
    a = ap.parse_args()
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(a.port):
        os.remove(a.port)
    os.symlink(os.ttyname(slave), a.port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    term, buf = Terminal(a, slave), b''
    print('Audit terminal on', a.port, '->', os.ttyname(slave), flush=True)
    try:
        while True:
            if not select.select([master], [], [], 1)[0]:
                if time.time() - term.heard > 2:
                    term.rate, term.step = 9600, None  # back to the default rate after a silence
                continue
            buf += os.read(master, 4096)
            while buf:
                rest, out = term.feed(buf)
                if out is None:
                    break
                if a.verbose and out:
                    print(repr(buf[:len(buf) - len(rest)]), '->', repr(out[:40]), file=sys.stderr, flush=True)
                buf = rest
                os.write(master, out)
    finally:
        os.remove(a.port)


if __name__ == '__main__':
    main()
