#!/usr/bin/env python3
"""Stand-in for the GPRS DTU that SmsAlarmSetting configures with AT commands, on a pseudo-terminal.

usage: dtu.py PATH
It links the pty's slave end at PATH and prints what it receives and answers. "+++" enters config
mode; there AT+KEY? and AT+KEY=value read and write its parameter table (factory values below),
while out of config mode lines are data for the centre. SMSA/SMSS/SMSU<number>,<length>:<bytes>
is an SMS it would send (one to its own DTUPHONE comes back as SMSR), IPDS<length>:<data> is data
it would send to centre 0.
"""
import datetime, os, re, select, signal, tty

FACTORY = {
    'DTUTYPE': 'GPRS-DTU', 'DTUID': '860000000000001', 'DTUDID': '00000001', 'DTUHWV': 'V1.0',
    'DTUSWV': 'V1.0', 'DTUPHONE': '13800000000', 'DTUPWD': '1234', 'CSQ': '25',
    'SERBAUD': '9600', 'SERDATA': '8', 'SERSTOP': '1', 'SERCHECK': '1', 'SERTIME': '50',
    'SERRBI': '100', 'SERTBI': '100', 'SERRS485': '0', 'DMBC': '0', 'DMFC': '0', 'DMTO': '30',
    'APNNUM': '*99***1#', 'APNNAME': 'CMNET', 'APNUSR': 'user', 'APNPWD': 'pwd',
    'DCSVRIP0': '127.0.0.1', 'DCSVRPORT0': '5000', 'DCSVRIP1': '127.0.0.1', 'DCSVRPORT1': '5001',
    'DCSVRIP2': '127.0.0.1', 'DCSVRPORT2': '5002',
    'CMMOD': '1', 'CMTYPE': '1', 'CMHBI': '60', 'CMTIT': '30', 'CMTSD': '10', 'CMNUM': ',,,,',
    'CMHB': '4842', 'DTUREG': '52454730', 'SMCODE': '0', 'SMONLY': '0', 'SMTART': '0',
    'SMTARZ': '', 'SMCNT': '0', 'SMOK': '4F4B', 'SMFAIL': '4641494C',
}
# keys written as "i,value", read back joined by commas: first index, count
INDEXED = {'SMTAR': (1, 4), 'RECVNUM': (0, 10), 'SENDNUM': (0, 10), 'MSGRX': (0, 20), 'MSGTX': (0, 20)}
SMS = re.compile(rb'SMS([ASU])([^,]*),(\d+):')
IPDS = re.compile(rb'IPDS(\d+):')


class Dtu:
    def __init__(self, write):
        self.write = write
        self.config = False
        self.factory()

    def factory(self):
        self.params = dict(FACTORY)
        self.tables = {k: [''] * n for k, (first, n) in INDEXED.items()}
        self.clock = datetime.timedelta()

    def reply(self, text):
        print('send: ' + text.replace('\r\n', '\\r\\n'), flush=True)
        self.write(text.encode())

    def command(self, line):
        m = re.match(r'AT\+(\w+)(\?|=(.*))$', line)
        if not m:
            return self.reply('ERROR CMD\r\n')
        key, value = m.group(1), m.group(3)
        if key == 'zRTC':
            now = datetime.datetime.now()
            if value is None:
                return self.reply('zRTC=%s\r\nOK\r\n' % (now + self.clock).strftime('%Y%m%d%H%M%S'))
            self.clock = datetime.datetime.strptime(value, '%Y%m%d%H%M%S') - now
        elif key in ('SAVE', 'DEBUG') and value is not None:
            pass
        elif key == 'RECOVER' and value is not None:
            self.factory()
        elif key in ('REBOOT', 'OUTSET') and value is not None:
            self.config = False
        elif key in INDEXED:
            first, n = INDEXED[key]
            if value is None:
                return self.reply('%s=%s\r\nOK\r\n' % (key, ','.join(self.tables[key])))
            index, _, item = value.partition(',')
            if not index.isdigit() or not first <= int(index) < first + n:
                return self.reply('ERROR CMD\r\n')
            self.tables[key][int(index) - first] = item
        elif key in self.params:
            if value is None:
                return self.reply('%s=%s\r\nOK\r\n' % (key, self.params[key]))
            self.params[key] = value
        else:
            return self.reply('ERROR CMD\r\n')
        self.reply('OK\r\n')

    def sms(self, code, number, text):
        coding = {'A': '7BIT', 'S': '8BIT', 'U': 'UCS2'}[code]
        msg = text.decode('utf-16-be' if code == 'U' else 'utf-8', 'replace')
        print('SMS to %s (%s): %s' % (number, coding, msg), flush=True)
        if number == self.params['DTUPHONE']:
            body = msg.encode()
            self.reply('SMSR%s,%d:' % (number, len(body)) + msg + '\r\n')

    def feed(self, buf, idle):
        """Handles what buf holds; returns what is left for later. idle: no more bytes are coming."""
        while buf:
            if buf.startswith(b'+++'):
                del buf[:3]
                print('recv: +++', flush=True)
                self.config = True
                self.reply('in set mode\r\n')
                continue
            m = SMS.match(bytes(buf)) or IPDS.match(bytes(buf))
            if m:
                n = m.end() + int(m.groups()[-1])
                if len(buf) < n:
                    return buf
                data = bytes(buf[m.end():n])
                del buf[:n]
                if m.re is SMS:
                    self.sms(m.group(1).decode(), m.group(2).decode(), data)
                else:
                    print('IP data to %s:%s: %s' % (self.params['DCSVRIP0'], self.params['DCSVRPORT0'],
                                                   data.decode('utf-8', 'replace')), flush=True)
                continue
            end = buf.find(b'\r')
            if end < 0:
                if not idle:
                    return buf
                end = len(buf)
            line = buf[:end].decode('utf-8', 'replace').strip('\r\n')
            del buf[:end + 1]
            print('recv: ' + line, flush=True)
            if self.config:
                self.command(line)
            elif line:
                print('data to centre: ' + line, flush=True)
        return buf


def main():
    import sys
    path = sys.argv[1]
    master, tty_fd = os.openpty()
    tty.setraw(tty_fd)
    if os.path.lexists(path):
        os.unlink(path)
    os.symlink(os.ttyname(tty_fd), path)
    print('DTU on %s' % path, flush=True)
    signal.signal(signal.SIGINT, signal.default_int_handler)  # a job that a script starts with & ignores SIGINT
    dtu = Dtu(lambda data: os.write(master, data))
    buf = bytearray()
    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.2)
            if ready:
                buf += os.read(master, 4096)
            buf = dtu.feed(buf, not ready)
    except KeyboardInterrupt:
        pass
    finally:
        os.unlink(path)


if __name__ == '__main__':
    main()
