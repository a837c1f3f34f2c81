#!/usr/bin/env python3
# Stand-in for the Mentor web service (ServiceSoap, Service.asmx, namespace http://www.callelin.com).
# A plain SOAP 1.1 server on 127.0.0.1 (port 3000 unless given): each SetX / InjectChems call is kept in
# memory and the matching Get call (X, GetX) returns what was sent; MessageLog lists the calls received,
# MessageLogSize counts them, ClearMessageLog empties the list, UpdateChemSystemStatus returns the
# DataFusion chemical URL and injects sent. Python 3 standard library only.
# Start: python3 stubs/soap_service.py [port]
import sys, threading, xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = 'http://www.callelin.com'
values, log, lock = {}, [], threading.Lock()


def inner(el):
    """The element's content as XML text without its own tag (prefix-free, default namespace)."""
    out = escape(el.text or '')
    for c in el:
        out += '<%s>%s</%s>' % (local(c.tag), inner(c), local(c.tag)) + escape(c.tail or '')
    return out


def local(tag):
    return tag.split('}')[-1]


def key(op):
    return (op[3:] if op[:3] in ('Get', 'Set') else op).lower()


def answer(op, call):
    args = list(call)
    with lock:
        if op.startswith('Set') or op == 'InjectChems':
            if op == 'InjectChems':
                values.setdefault('injects', []).append(''.join(
                    '<%s>%s</%s>' % (local(a.tag), inner(a), local(a.tag)) for a in args[1:]))
            else:
                values[key(op)] = inner(args[-1]) if args else ''
            if op in ('InjectChems', 'SetDFChemURL'):
                log.append('<Message><Call>%s</Call>%s</Message>' % (op, ''.join(
                    '<%s>%s</%s>' % (local(a.tag), inner(a), local(a.tag)) for a in args[1:])))
            return None
        if op == 'MessageLog':
            return '<MessageLog>%s</MessageLog>' % ''.join(log)
        if op == 'MessageLogSize':
            return str(len(log))
        if op == 'ClearMessageLog':
            n = len(log)
            del log[:]
            return str(n)
        if op == 'UpdateChemSystemStatus':
            return '<ChemSystemStatus><ChemURL>%s</ChemURL>%s</ChemSystemStatus>' % (
                values.get('dfchemurl', ''), ''.join('<Inject>%s</Inject>' % i for i in values.get('injects', [])))
        return values.get(key(op))


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        call = ET.fromstring(body).find('{http://schemas.xmlsoap.org/soap/envelope/}Body')[0]
        op = local(call.tag)
        result = answer(op, call)
        res = '' if result is None else '<%sResult>%s</%sResult>' % (op, result, op)
        out = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
               '<soap:Body><%sResponse xmlns="%s">%s</%sResponse></soap:Body></soap:Envelope>' % (op, NS, res, op)).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(out)))
        self.send_header('Connection', 'close')
        self.end_headers()
        self.wfile.write(out)

    def log_message(self, *a):
        pass


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 3000), Handler).serve_forever()
