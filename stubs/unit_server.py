#!/usr/bin/env python3
"""Stand-in for telephone system units on the network, which cannot be had here.

Each unit of units_seed.xml is served on its own loopback address (127.0.0.x are all this machine):
  TCP 50802: "nasystemw/who_is3" / "nasystemw/who_is2" are answered with the unit's who_is reply in
             UTF-16BE, for the requests the unit's protocol attribute lists;
  HTTPS 7070: GET /WebManagement/nasystem/who_is3 answers the same reply as text; with
             ?ipaddress=A it answers for the unit at A (empty when there is none).
Usage: unit_server.py CERT KEY [SEED] [TCP_PORT] [HTTPS_PORT]
"""
import socketserver, ssl, sys, threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

UNITS = {}


def reply(unit):
    parts = ['mac="%s" type="%s" class="CPU" icon="cpu" ver="%s" name="%s" licensed="1" branchver="%s" '
             'state="active" base port="50802" mode="%s"' % (unit.get("mac"), unit.get("type"), unit.get("ver"),
                                                            unit.get("name"), unit.get("branchver", ""), unit.get("mode"))]
    if unit.get("pubip"):
        parts[0] += ' pubip="%s"' % unit.get("pubip")
    for m in unit.findall("module"):
        parts.append('mac="%s" type="%s" class="%s" icon="%s" ver="%s" name="%s"'
                     % (m.get("mac"), m.get("type"), m.get("class"), m.get("icon"), m.get("ver"), unit.get("name")))
    return "\n".join(parts) + "\n"


class WhoIs(socketserver.BaseRequestHandler):
    def handle(self):
        unit = UNITS[self.server.server_address[0]]
        wanted = unit.get("protocol").split()
        pending = b""
        while True:
            data = self.request.recv(4096)
            if not data:
                return
            pending += data
            while True:
                hits = [(pending.find(("nasystemw/" + w).encode()), w) for w in ("who_is3", "who_is2")]
                hits = [(i, w) for i, w in hits if i >= 0]
                if not hits:
                    break
                i, w = min(hits)
                pending = pending[i + len("nasystemw/") + len(w):]
                if w in wanted:
                    self.request.sendall(reply(unit).encode("utf-16-be"))


class WebManagement(BaseHTTPRequestHandler):
    def log_message(self, fmt, *args):
        pass

    def do_GET(self):
        url = urlparse(self.path)
        if url.path != "/WebManagement/nasystem/who_is3":
            self.send_error(404)
            return
        address = parse_qs(url.query).get("ipaddress", [self.server.server_address[0]])[0]
        body = reply(UNITS[address]).encode("utf-8") if address in UNITS else b""
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


class TCPServer(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    cert, key = sys.argv[1], sys.argv[2]
    seed = sys.argv[3] if len(sys.argv) > 3 else __file__.rsplit("/", 1)[0] + "/units_seed.xml"
    tcp_port = int(sys.argv[4]) if len(sys.argv) > 4 else 50802
    https_port = int(sys.argv[5]) if len(sys.argv) > 5 else 7070
    ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    ctx.load_cert_chain(cert, key)
    servers = []
    for unit in ET.parse(seed).getroot().iter("unit"):
        address = unit.get("address")
        assert address.startswith("127."), "the stand-in serves loopback addresses only"
        UNITS[address] = unit
        servers.append(TCPServer((address, tcp_port), WhoIs))
        web = ThreadingHTTPServer((address, https_port), WebManagement)
        web.daemon_threads = True
        web.socket = ctx.wrap_socket(web.socket, server_side=True)
        servers.append(web)
    threads = [threading.Thread(target=s.serve_forever, daemon=True) for s in servers]
    for t in threads:
        t.start()
    threads[0].join()


if __name__ == "__main__":
    main()
