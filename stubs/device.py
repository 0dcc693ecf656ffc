#!/usr/bin/env python3
"""Stand-in for the speed-limiting device on its USB serial port (VID 2E3C, PID 5740).

It opens a raw pty, links it as COMn in the working folder and adds its entity line to
Win32_PnPEntity.txt there, where the port listing stand-in finds it; on exit (Ctrl-C, SIGTERM)
both go again. It answers Form1's frames: 0xE0, DIR (2 to the device, 1 from it), LEN (whole
frame), CMD, payload, CRC_A low byte first. A frame with a bad CRC_A gets no answer.
"""
import argparse, os, pty, select, signal, struct, tty

SETTINGS = '<BBHHBHHHHBB24s12s24sI'    # struct_Settings_t, 81 bytes
CURR_VALUES = '<HBHiBBHHHHiBB'          # struct_Curr_values_t, 25 bytes
ENTITIES = 'Win32_PnPEntity.txt'
TICKS = 192000000                      # periods are sent as TICKS / frequency


def crc_a(frame):
    """As Form1.CRC_A: over all but the last two bytes."""
    crc = 0xA53C
    for b in frame[:-2]:
        v = (b ^ crc) & 0xFF
        v = (v ^ (v << 4)) & 0xFF
        crc = ((crc >> 8) ^ (v << 8) ^ (v << 3) ^ (v >> 4)) & 0xFFFF
    return crc


def frame(cmd, payload=b''):
    data = bytearray([0xE0, 1, len(payload) + 6, cmd]) + payload + b'\0\0'
    data[-2:] = struct.pack('<H', crc_a(data))
    return bytes(data)


class Device:
    def __init__(self, o):
        self.o = o
        self.degree = 0
        self.settings = struct.pack(SETTINGS, 0, 0, o.w, o.limit * 256, 0, 0, 0, 0, 0, 0, 0,
                                    b'', b'', b'', 0)

    def volts(self, v, ratio):
        return int(round(v * 4096 / 3.3 / ratio))

    def pwm_period(self):
        return TICKS // self.o.pwm_hz if self.o.pwm_hz else 0

    def answer(self, cmd, payload):
        o = self.o
        if cmd == 0xA0:
            return frame(0xA1, struct.pack('<8s8s', o.hw.encode(), o.sw.encode()))
        if cmd == 0x20:
            return frame(0x21, self.settings)
        if cmd == 0x45 and not o.adapt_silent:
            fields = list(struct.unpack(SETTINGS, payload))
            # Adapting to the pedal: the idle values that arrive as 0 come from the inputs now.
            idle = [self.volts(o.in1, 3.67), self.volts(o.in1, 3.67),
                    int(round(o.duty_in * (self.pwm_period() // 30) / 100)), self.volts(o.in2, 3.67)]
            fields[5:9] = [f or min(v, 0xFFFF) for f, v in zip(fields[5:9], idle)]
            self.settings = struct.pack(SETTINGS, *fields)
            return frame(0x46, bytes([o.result]))
        if cmd == 0x10:
            w = struct.unpack(SETTINGS, self.settings)[2]
            pulse_hz = o.speed * w / 3600
            pulse_period = int(TICKS / pulse_hz) if pulse_hz else 0x7FFFFFFF
            return frame(0x11, struct.pack(
                CURR_VALUES, self.volts(o.ignition, 11), self.degree, int(o.speed * 256),
                pulse_period, o.body, o.errors, self.volts(o.in1, 3.67), self.volts(o.out1, 3.67),
                self.volts(o.in2, 3.67), self.volts(o.out2, 3.67), self.pwm_period(),
                int(round(o.duty_in * 2.55)), int(round(o.duty_out * 2.55))))
        if cmd == 0xB0:
            self.degree = payload[0]
            return frame(0xB1)
        return None

    def serve(self, master):
        pending = b''
        while True:
            select.select([master], [], [])
            pending += os.read(master, 4096)
            while True:
                start = pending.find(b'\xE0')
                if start < 0:
                    pending = b''
                    break
                pending = pending[start:]
                if len(pending) < 3 or len(pending) < pending[2]:
                    break
                data, pending = pending[:pending[2]], pending[pending[2]:]
                if len(data) < 6 or struct.unpack('<H', data[-2:])[0] != crc_a(data) or data[1] != 2:
                    continue
                reply = None if self.o.silent else self.answer(data[3], data[4:-2])
                if reply:
                    os.write(master, reply)


def main():
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument('--port', default='COM3')
    p.add_argument('--hw', default='HW 2.1', help='hardware version, up to 8 characters')
    p.add_argument('--sw', default='SW 1.07', help='software version, up to 8 characters')
    p.add_argument('--w', type=int, default=8000, help='stored coefficient W, 2400..65000')
    p.add_argument('--limit', type=int, default=90, help='stored speed limit km/h, 20..180')
    p.add_argument('--ignition', type=float, default=12.0, help='supply volts')
    p.add_argument('--speed', type=float, default=0.0, help='km/h')
    p.add_argument('--body', type=int, default=0, help='1: body raised')
    p.add_argument('--errors', type=lambda s: int(s, 0), default=0,
                   help='error bits: 0x01 PWR, 0x02 CAN, 0x04 P1C, 0x08 P1M, 0x10 P2C, 0x20 INT, 0x40 OTH, 0x80 485')
    for name, value in (('in1', 0.8), ('out1', 0.8), ('in2', 0.4), ('out2', 0.4)):
        p.add_argument('--' + name, type=float, default=value, help='channel volts')
    p.add_argument('--pwm-hz', type=int, default=500, help='PWM frequency Hz')
    p.add_argument('--duty-in', type=float, default=20.0, help='PWM duty in %%')
    p.add_argument('--duty-out', type=float, default=20.0, help='PWM duty out %%')
    p.add_argument('--result', type=int, default=0, help='adaptation result code sent with 0x46')
    p.add_argument('--silent', action='store_true', help='answer nothing')
    p.add_argument('--adapt-silent', action='store_true', help='answer nothing to 0x45 (adaptation)')
    o = p.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    entity = 'USB Serial Device ({0})\tUSB\\VID_2E3C&PID_5740\\0001\n'.format(o.port)
    if os.path.lexists(o.port):
        os.remove(o.port)
    os.symlink(os.ttyname(slave), o.port)
    with open(ENTITIES, 'a') as f:
        f.write(entity)
    signal.signal(signal.SIGTERM, signal.default_int_handler)
    print('Device stand-in on {0} ({1})'.format(o.port, os.ttyname(slave)), flush=True)
    try:
        Device(o).serve(master)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(o.port)
        with open(ENTITIES) as f:
            lines = [l for l in f if l != entity]
        with open(ENTITIES, 'w') as f:
            f.writelines(lines)


if __name__ == '__main__':
    main()
