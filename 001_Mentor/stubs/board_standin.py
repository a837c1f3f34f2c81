#!/usr/bin/env python3
"""Board stand-in: a plain replacement for the washer's processor board, for running Mentor in
Controller mode on this machine. It is not the board's software.

It makes a pty pair with socat, one end linked as DIR/COM1 (the port ProcComm opens, relative to
Mentor's working folder), and answers ProcComm's frames on the other end:
STX 0x02, command, length (2 bytes, low first), data, LRC (two's complement of the byte sum of
command, length and data). A frame with a wrong LRC gets NAK (0x15). It keeps the 300-byte
CBWData.DataStruct; keystroke 0x04 starts the rotation, 0x0B stops it, SendEmpty asks for holes.
While running it counts the rotation timer and reports the levels it marks as OK as satisfied.
It keeps the outputs it is sent (standard output n as relay 112 + n, where I/O > Std I/O shows
it; the pulse flow outputs) and reports them in the outputs reads.
Every frame received is printed as "cmd 0xNN len N". Uploaded files land in DIR/upload/.

Keys on stdin (one per line): s start, k stop, e insert-empty input for the next transfer,
l answer the next frame with a bad LRC, n leave the next frame unanswered, q quit.

Start:  python3 001_Mentor/stubs/board_standin.py --dir 001_Mentor/bin/Debug/net48
"""
import argparse, os, select, signal, subprocess, sys, threading, time

STX, NAK = 0x02, 0x15
# DataStruct offsets (CBWData.cs, Pack = 1)
RUNTIMER, ROTTIMER, LEVELSAT, ACTUALWEIGHT, DESIREDWEIGHT = 10, 15, 120, 112, 114
DESIREDTEMP, ACTUALTEMP, TEMPSAT, LEVELOK, H2OLEVEL = 52, 72, 124, 116, 44
ROTATION, COUNT, SAVECOUNT, STATUSBYTE, PAD, WARNING = 147, 148, 149, 150, 151, 158
EMPTYCOUNTS, TOTALHOLES = 160, 161

lock = threading.Lock()
data = bytearray(300)
relay, pf = bytearray(120 + 24 * 8), bytearray(8)      # Cbits.relay, the pulse flow outputs
timers = [0] * 256                                      # Cbits.Timers, in seconds
state = {"running": False, "timer": 0, "badlrc": 0, "mute": 0, "file": None, "name": ""}


def init_data():
    for m in range(20):
        data[DESIREDTEMP + m] = 160
        data[ACTUALTEMP + m] = 150
        data[ACTUALTEMP + 20 + m] = 150
    data[TEMPSAT:TEMPSAT + 4] = b"\xff\xff\x00\x00"
    data[LEVELOK:LEVELOK + 4] = b"\xff\xff\xff\xff"
    data[H2OLEVEL:H2OLEVEL + 4] = b"\xff\xff\x00\x00"
    data[ROTATION] = 18
    data[SAVECOUNT] = 3
    data[STATUSBYTE] = 0x40          # ok to start
    data[WARNING] = 0xFF
    data[ACTUALWEIGHT:ACTUALWEIGHT + 2] = (1000).to_bytes(2, "little")
    data[DESIREDWEIGHT:DESIREDWEIGHT + 2] = (1100).to_bytes(2, "little")


def step(tenths):
    """One rotation step, as the program's own RotationSimulator walks them: 0-10 rotate,
    SaveCount times back to 3, then 12 and the transfer 13-17. The rotation timer counts the
    tenths of a second since the rotation left 0, so at 0 it holds the last rotation's time."""
    with lock:
        if not state["running"]:
            data[ROTATION], data[COUNT], data[ROTTIMER] = 18, 0, 0
            data[STATUSBYTE] &= 0xFE
            return
        data[STATUSBYTE] |= 0x01
        data[LEVELSAT:LEVELSAT + 4] = data[LEVELOK:LEVELOK + 4]
        r = data[ROTATION]
        if r > 17:
            r = 0
        elif r == 2:
            if data[COUNT] >= data[SAVECOUNT]:
                r = 12
            else:
                r = 3
                data[COUNT] += 1
        elif r == 10:
            r = 0
        elif r == 17:
            r, data[COUNT] = 0, 0
            data[PAD] &= ~0x02 & 0xFF
            if data[EMPTYCOUNTS] < data[TOTALHOLES]:
                data[EMPTYCOUNTS] += 1
        else:
            r += 1
        data[ROTATION] = r
        data[ROTTIMER] = tenths if r == 1 else min(255, data[ROTTIMER] + tenths)
        run = int.from_bytes(data[RUNTIMER:RUNTIMER + 2], "little") + 1
        data[RUNTIMER:RUNTIMER + 2] = (run & 0xFFFF).to_bytes(2, "little")


def frame(cmd, payload):
    body = bytes([cmd, len(payload) & 0xFF, len(payload) >> 8]) + bytes(payload)
    return bytes([STX]) + body + bytes([(-sum(body)) & 0xFF])


def handle(cmd, d, outdir):
    """Returns the reply data of one command."""
    with lock:
        if cmd == 0x01:
            return bytes(data)
        if cmd == 0x02 and d:
            if d[0] == 0x04:
                state["running"] = True
            elif d[0] == 0x0B:
                state["running"] = False
        elif cmd == 0x03 and len(d) >= 2:
            data[TOTALHOLES], data[EMPTYCOUNTS] = d[0] + d[1], 0
        elif cmd == 0x16:
            return b"24.10a"
        elif cmd == 0x17:
            state["name"], state["file"] = d.decode("ascii", "replace"), bytearray()
        elif cmd == 0x18 and state["file"] is not None:
            state["file"] += d
        elif cmd == 0x19 and state["file"] is not None:
            os.makedirs(os.path.join(outdir, "upload"), exist_ok=True)
            with open(os.path.join(outdir, "upload", state["name"]), "wb") as f:
                f.write(state["file"])
            state["file"] = None
        elif cmd == 0x28 and len(d) >= 2 and 112 + d[0] < len(relay):
            relay[112 + d[0]] = d[1]
        elif cmd == 0x29 and len(d) >= 2 and d[0] < len(pf):
            pf[d[0]] = d[1]
        elif cmd == 0x27 and len(d) >= 4 and d[0] | d[1] << 8 < len(timers):
            timers[d[0] | d[1] << 8] = d[2] | d[3] << 8
        elif cmd == 0x30 and len(d) >= 2:
            return b"".join(t.to_bytes(2, "little") for t in timers[:d[0] | d[1] << 8])
        elif cmd == 0x31:
            return bytes(relay)
        elif cmd == 0x32:
            return bytes(128)
        elif cmd == 0x33:
            return bytes(pf)
        elif cmd == 0x0D:
            return bytes(4)
        elif cmd == 0x0E:
            return bytes(10)
    return b""


def serve(fd, outdir):
    buf = bytearray()
    while True:
        r, _, _ = select.select([fd], [], [], 0.5)
        if not r:
            continue
        try:
            buf += os.read(fd, 4096)
        except OSError:
            time.sleep(0.1)
            continue
        while True:
            while buf and buf[0] != STX:
                del buf[0]
            if len(buf) < 5:
                break
            n = buf[2] | buf[3] << 8
            if len(buf) < n + 5:
                break
            body, lrc = bytes(buf[1:4 + n]), buf[4 + n]
            del buf[:5 + n]
            if (sum(body) + lrc) & 0xFF:
                os.write(fd, bytes([NAK]))
                continue
            print("cmd 0x%02X len %d" % (body[0], n), flush=True)
            if state["mute"]:
                state["mute"] -= 1
                continue
            reply = frame(body[0], handle(body[0], body[3:], outdir))
            if state["badlrc"]:
                state["badlrc"] -= 1
                reply = reply[:-1] + bytes([(reply[-1] + 1) & 0xFF])
            os.write(fd, reply)


def keys():
    try:
        for line in sys.stdin:
            key(line.strip())
    except OSError:          # started in the background of a terminal: no keys
        pass


def key(k):
    with lock:
        if k == "s":
            state["running"] = True
        elif k == "k":
            state["running"] = False
        elif k == "e":
            data[PAD] |= 0x02
        elif k == "l":
            state["badlrc"] += 1
        elif k == "n":
            state["mute"] += 1
        elif k == "q":
            state["socat"].terminate()
            os._exit(0)


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("--dir", default=".", help="folder for the COM1 link (Mentor's working folder)")
    ap.add_argument("--port", default="COM1")
    ap.add_argument("--step", type=float, default=0.5, help="seconds per rotation step")
    a = ap.parse_args()
    link = os.path.join(os.path.abspath(a.dir), a.port)
    board = link + ".board"
    for p in (link, board):
        if os.path.lexists(p):
            os.remove(p)
    socat = subprocess.Popen(["socat", "pty,raw,echo=0,link=" + link, "pty,raw,echo=0,link=" + board])
    while not (os.path.exists(link) and os.path.exists(board)):
        time.sleep(0.05)
    state["socat"] = socat
    signal.signal(signal.SIGTTIN, signal.SIG_IGN)
    signal.signal(signal.SIGTERM, lambda *x: (socat.terminate(), os._exit(0)))
    fd = os.open(board, os.O_RDWR | os.O_NOCTTY)
    init_data()
    threading.Thread(target=keys, daemon=True).start()

    def ticker():
        while True:
            time.sleep(a.step)
            step(round(a.step * 10))
    threading.Thread(target=ticker, daemon=True).start()

    def countdown():
        while True:
            time.sleep(1)
            with lock:
                timers[:] = [max(0, t - 1) for t in timers]
    threading.Thread(target=countdown, daemon=True).start()
    print("board stand-in ready on " + link, flush=True)
    try:
        serve(fd, os.path.abspath(a.dir))
    finally:
        socat.terminate()


if __name__ == "__main__":
    main()
