#!/usr/bin/env python3
"""Stand-in for an XL60 slave I/O module (AM, DM or CM): Modbus RTU at address 0 on a pseudo-terminal.

usage: xl60_slave.py PATH [--type N] [inputs ...]
It links the pty's slave end at PATH, answers functions 03, 06, 10 and 05 with CRC-16/Modbus
(a frame with a bad CRC or another address gets no answer) and prints what it receives and answers.
--type sets F100, the device type (1-11, as XL60_Slave's devTypeBox); the inputs are the registers
from 0002 on: AI1-4 (AM); DI1-4, DO1-4 (DM); AI1, AI2, DI1, DI2, DO1, DO2 (CM).
SIGUSR1 stops it answering, as a module switched off; the next SIGUSR1 starts it again.
"""
import argparse, os, select, signal, tty


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def with_crc(frame):
    crc = crc16(frame)
    return bytes(frame) + bytes([crc & 0xFF, crc >> 8])


class Slave:
    def __init__(self, devtype, inputs):
        self.regs = {0xF100: devtype, 0xF101: 0x0101, 0xF102: 0}
        # F206-F217: baud, AI1-4 upper/lower range, DO1-4 pulse, DI1-4 debounce, protocol
        info2 = [9600, 20, 4, 20, 4, 20, 4, 20, 4, 100, 100, 100, 100, 20, 20, 20, 20, 1]
        self.regs.update({0xF206 + i: v for i, v in enumerate(info2)})
        # F300-F307: calibration B1-B4, R1-R4
        self.regs.update({0xF300 + i: v for i, v in enumerate([1000] * 4 + [0] * 4)})
        self.regs.update({0x0002 + i: v & 0xFFFF for i, v in enumerate(inputs)})

    def frame_length(self, buf):
        """Length of the request at the start of buf, or 0 while it is incomplete."""
        if len(buf) < 8:
            return 0
        if buf[1] == 0x10:
            n = 9 + buf[6]
            return n if len(buf) >= n else 0
        return 8

    def answer(self, req):
        if crc16(req[:-2]) != req[-2] | req[-1] << 8 or req[0] != 0:
            return None
        func, addr, value = req[1], req[2] << 8 | req[3], req[4] << 8 | req[5]
        if func == 0x03:
            data = b''.join(self.regs.get(addr + i, 0).to_bytes(2, 'big') for i in range(value))
            return with_crc(bytes([0, 3, len(data)]) + data)
        if func == 0x06:
            self.regs[addr] = value
            return bytes(req)
        if func == 0x05 and 0x0006 <= addr <= 0x0009:
            self.regs[addr] = 1 if value == 0xFF00 else 0
            return bytes(req)
        if func == 0x10:
            for i in range(value):
                self.regs[addr + i] = req[7 + 2 * i] << 8 | req[8 + 2 * i]
            if addr == 0xFEEE:
                self.regs[0xF100] = self.regs[0xFEEE]
            return with_crc(req[:6])
        return None


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('path')
    ap.add_argument('--type', type=int, default=1)
    ap.add_argument('inputs', nargs='*', type=int)
    args = ap.parse_intermixed_args()
    slave = Slave(args.type, args.inputs)
    master, tty_fd = os.openpty()
    tty.setraw(tty_fd)
    if os.path.lexists(args.path):
        os.unlink(args.path)
    os.symlink(os.ttyname(tty_fd), args.path)
    print('XL60 slave (type %d) on %s' % (args.type, args.path), flush=True)
    signal.signal(signal.SIGINT, signal.default_int_handler)  # a job that a script starts with & ignores SIGINT
    stopped = []
    signal.signal(signal.SIGUSR1, lambda *a: stopped.pop() if stopped else stopped.append(True))
    buf = bytearray()
    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.05)
            if ready:
                buf += os.read(master, 1024)
                continue
            while buf:
                n = slave.frame_length(buf)
                if not n:
                    print('dropped: ' + buf.hex(' '), flush=True)
                    buf.clear()
                    break
                req = bytes(buf[:n])
                del buf[:n]
                resp = None if stopped else slave.answer(req)
                print('recv: ' + req.hex(' ') + ('\nsend: ' + resp.hex(' ') if resp else '\nno answer'), flush=True)
                if resp:
                    os.write(master, resp)
    except KeyboardInterrupt:
        pass
    finally:
        os.unlink(args.path)


if __name__ == '__main__':
    main()
