#!/usr/bin/env python3
"""Stand-in for the serial devices the program talks to: a scale and a cash drawer.

It plays the device on the far end of a socat pseudo-terminal pair (devices.sh makes them).
  device.py scale PTY STATE_FILE
      Answers each weight request the program writes. The request tells the protocol:
      ";001R\\r\\n"  (DENSI_PC30 polling)  -> a 50-character comma frame, weight in its 5th field
      "D00KW\\r\\n"  (CAS_ED15)           -> "ST,NT,<id>,  <weight>kg\\r\\n"
      STATE_FILE holds the weight in kg (e.g. 1.250), read at every request, or "silent":
      then requests are logged and never answered.
  device.py drawer PTY RECORD_FILE
      Appends every byte the program sends to RECORD_FILE (raw) and prints it as hex.
"""
import os
import sys
import time


def log(text):
    print(time.strftime("%H:%M:%S"), text, flush=True)


def read_state(path):
    try:
        with open(path) as f:
            return f.read().strip() or "silent"
    except OSError:
        return "silent"


def densi_frame(weight):
    # The program's densiParse takes a 50-char frame without "ST"/"US" and reads the 5th
    # comma field as sign + 7 characters ("+001.250").
    sign = "-" if weight < 0 else "+"
    frame = "01,GS,NT,00,{0}{1:07.3f},kg".format(sign, abs(weight))
    return (frame.ljust(48) + "\r\n").encode("ascii")


def cas_frame(weight):
    # The program reads the text after the last 'S', drops blanks, "kg" and the "T,NT,0?,"
    # head (the id byte after '0' is not ASCII and decodes as '?').
    sign = "-" if weight < 0 else " "
    return b"ST,NT,0\xb1," + "{0}{1:7.3f}kg\r\n".format(sign, abs(weight)).encode("ascii")


def scale(fd, state_file):
    pending = b""
    while True:
        data = os.read(fd, 256)
        if not data:
            time.sleep(0.05)
            continue
        pending += data
        while b"\n" in pending:
            line, pending = pending.split(b"\n", 1)
            request = line.strip(b"\r")
            state = read_state(state_file)
            if request.startswith(b";") and request.endswith(b"R"):
                answer = densi_frame
            elif request == b"D00KW":
                answer = cas_frame
            else:
                log("scale: unknown request %r" % line)
                continue
            if state == "silent":
                log("scale: request %r, silent" % request)
                continue
            reply = answer(float(state))
            os.write(fd, reply)
            log("scale: request %r -> %r" % (request, reply))


def drawer(fd, record_file):
    while True:
        data = os.read(fd, 256)
        if not data:
            time.sleep(0.05)
            continue
        with open(record_file, "ab") as f:
            f.write(data)
        log("drawer: " + data.hex(" "))


def main():
    if len(sys.argv) != 4 or sys.argv[1] not in ("scale", "drawer"):
        sys.exit(__doc__)
    role, pty, path = sys.argv[1:]
    fd = os.open(pty, os.O_RDWR | os.O_NOCTTY)
    log("%s on %s" % (role, pty))
    (scale if role == "scale" else drawer)(fd, path)


if __name__ == "__main__":
    main()
