#!/usr/bin/env python3
# Stand-in for the Mildata PC that Mentor's remote displays talk to (RemoteMildata: TCP, the PC and port in the
# Mildata table). The machines are given on the command line as "Name:Class" (Machine01, Machine02, ...; machine
# number = position - 1). Requests as RemoteMildata sends them: [1, machine, 0, 0] is answered with the 4-byte
# echo and 42 bytes of display text (the machine's name and class, the number asked for and how often it was
# asked); [3, machine, 0, 0] with the echo and an error byte (1 for a machine not in the list).
# It also answers the remote registry reads of RemoteMildataRegistry (SOFTWARE\Callelin\Online: NumMachines,
# MachineNN\Name and Class), which reach it as a text line "REG <key>|<value>\n" from stubs/RemoteRegistry.cs;
# the reply line is "i:<int>", "s:<text>" or "-" when there is no such value. Python 3 standard library only.
# Start: python3 stubs/mildata_pc.py [port] "Shuttle 1:Shuttle" "Dryer 1:Dryer" ...   (port 1025 unless given)
import socketserver, sys

args = sys.argv[1:]
port = int(args.pop(0)) if args and args[0].isdigit() else 1025
machines = [(a.split(':', 1) + [''])[:2] for a in args]
asked = {}


def registry(key, value):
    key = key.lower().rstrip('\\')
    base = 'software\\callelin\\online'
    if key == base and value == 'NumMachines':
        return 'i:%d' % len(machines)
    for n, (name, cls) in enumerate(machines):
        if key == '%s\\machine%02d' % (base, n + 1) and value in ('Name', 'Class'):
            return 's:' + (name if value == 'Name' else cls)
    return '-'


class Handler(socketserver.BaseRequestHandler):
    def handle(self):
        f = self.request.makefile('rb')
        while True:
            first = f.read(1)
            if not first:
                return
            if first == b'R':
                key, _, value = f.readline().decode()[3:].rstrip('\n').partition('|')
                self.request.sendall((registry(key, value) + '\n').encode())
                continue
            req = first + f.read(3)
            if len(req) < 4:
                return
            n = req[1]
            if req[0] == 1:
                asked[n] = asked.get(n, 0) + 1
                name, cls = machines[n] if n < len(machines) else ('NO MACHINE', '')
                text = '%s %s\n#%d  %d' % (name, cls, n, asked[n])
                self.request.sendall(req + text.encode('ascii', 'replace')[:42].ljust(42, b'\0'))
            elif req[0] == 3:
                self.request.sendall(req + bytes([0 if n < len(machines) else 1]))


if __name__ == '__main__':
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer(('127.0.0.1', port), Handler).serve_forever()
