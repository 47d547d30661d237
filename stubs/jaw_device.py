#!/usr/bin/env python3
"""Stand-in for the JAW wideband O2 controller (an MSP430 board) on a serial line.

Opens a pseudo-terminal pair, prints the path of the side that JAW Edit opens as
its ComPort (and with --link also makes a link to it under that name), and answers
the protocol of JAW Edit's Form1.cs from a plain model of the device: its stored
table, calibration, display and RPM settings, a simulated engine and sensor.
Each command carried out is logged as one line on standard output.
"""
import argparse
import errno
import os
import termios
import tty

ROWS = 85                # rows of the AFR/Lambda tables
TABLE_SIZE = 1024        # 85 Vout1 bytes, 85 Vout2 bytes, the rest 0
FIRMWARE_SIZE = 7168
BLOCK = 64
SYNCH = 0x80
ACK = 0x00


class Device:
    def __init__(self, options):
        self.options = options
        self.table = bytes(TABLE_SIZE)
        self.firmware = bytes(FIRMWARE_SIZE)
        self.cal = 0
        self.divisor = 100
        self.mode = 0
        self.ipr = 2
        self.index = 0
        self.heater = 0
        self.boot = False    # in the bootloader after 0xaa, in app mode after 0xff
        self.master, slave = os.openpty()
        tty.setraw(slave)
        self.path = os.ttyname(slave)
        self.held = slave    # a slave descriptor kept open while the program's side is closed

    def log(self, text):
        print(text, flush=True)

    def send(self, data):
        os.write(self.master, bytes(data))

    def serve(self):
        """Feeds the program's bytes to the protocol; a closed line drops what was unread."""
        protocol = self.protocol()
        next(protocol)
        while True:
            try:
                data = os.read(self.master, 4096)
                if self.held is not None:
                    os.close(self.held)
                    self.held = None
                for byte in data:
                    protocol.send(byte)
            except OSError as error:
                if error.errno != errno.EIO:
                    raise
                # the program closed the port: what it had not read is lost, a command cut short is dropped,
                # and a slave descriptor held open makes the next read wait for the next open
                self.held = os.open(self.path, os.O_RDWR | os.O_NOCTTY)
                termios.tcflush(self.held, termios.TCIFLUSH)
                protocol = self.protocol()
                next(protocol)

    def protocol(self):
        """Generator that receives one byte at a time and carries out each command."""
        while True:
            command = yield
            if self.boot:
                if command == 0x00:
                    self.send([SYNCH, self.options.device_id, self.options.hw_version, self.options.bl_version])
                    self.log("synch: sent device ID %d, HW version %d, bootloader version %d"
                             % (self.options.device_id, self.options.hw_version, self.options.bl_version))
                elif command == 0x01:
                    self.table = yield from self.receive(TABLE_SIZE)
                    self.log("table stored: Vout1[0]=%d Vout2[0]=%d" % (self.table[0], self.table[ROWS]))
                elif command == 0x02:
                    self.firmware = yield from self.receive(FIRMWARE_SIZE)
                    self.log("firmware stored: %d bytes, checksum %d" % (len(self.firmware), sum(self.firmware)))
                elif command == 0xff:
                    self.boot = False
                    self.log("restart into app mode")
            elif command == 0x00:
                packet = self.datalog_packet()
                self.send(packet)
                self.log("datalog packet sent: %s" % " ".join(str(b) for b in packet))
            elif command == 0x02:
                self.send([self.cal & 0xff])
                self.log("cal value sent: %d" % self.cal)
            elif command == 0x03:
                value = yield
                self.cal = value - 256 if value > 127 else value
                self.log("cal value stored: %d" % self.cal)
            elif command == 0x04:
                self.cal = self.options.sensor_offset
                self.log("free-air calibration: cal value stored: %d" % self.cal)
            elif command == 0x05:
                self.send([self.options.firmware_version])
                self.log("firmware version sent: %d" % self.options.firmware_version)
            elif command == 0x06:
                self.divisor = yield
                self.log("display divisor stored: %d" % self.divisor)
            elif command == 0x07:
                self.mode = yield
                self.log("display mode stored: %d" % self.mode)
            elif command == 0x08:
                self.ipr = yield
                self.log("IPR stored: %d" % self.ipr)
            elif command == 0xaa:
                self.boot = True
                self.log("enter bootloader")

    def receive(self, size):
        """Bootloader write: blocks of 64 bytes, each sent back as stored, then one more byte."""
        data = bytearray()
        while len(data) < size:
            block = bytearray()
            while len(block) < BLOCK:
                block.append((yield))
            data += block
            self.send(block + bytes([ACK]))
        return bytes(data)

    def datalog_packet(self):
        """[table index, heater, RPM byte, input 1, input 2]; the inputs read back the device's two outputs."""
        pulses_per_second = self.options.rpm * self.options.pulses_per_rev / 60
        rpm_byte = min(255, round(pulses_per_second / self.ipr)) if self.ipr else 0
        packet = [self.index, self.heater, rpm_byte, self.table[self.index], self.table[ROWS + self.index]]
        self.index = (self.index + 1) % ROWS
        self.heater = min(self.heater + 2, 16)
        return packet


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--link", help="also make this name a link to the port, e.g. Com1 where JAW.exe starts")
    parser.add_argument("--rpm", type=int, default=3000, help="the simulated engine's speed")
    parser.add_argument("--pulses-per-rev", type=int, default=2, help="the engine's ignition pulses per revolution")
    parser.add_argument("--sensor-offset", type=int, default=-7, help="what free-air calibration measures")
    parser.add_argument("--device-id", type=int, default=1)
    parser.add_argument("--hw-version", type=int, default=2)
    parser.add_argument("--bl-version", type=int, default=3)
    parser.add_argument("--firmware-version", type=int, default=12, help="shown by JAW Edit as byte/100 + 1")
    options = parser.parse_args()
    device = Device(options)
    if options.link:
        if os.path.lexists(options.link):
            os.remove(options.link)
        os.symlink(device.path, options.link)
    print(device.path, flush=True)
    device.serve()


if __name__ == "__main__":
    main()
