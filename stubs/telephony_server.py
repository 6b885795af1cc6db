#!/usr/bin/env python3
"""Stand-in for the telephony system's SOAP services, which cannot be had here.

One HTTPS server (default 127.0.0.1:8081, the name localhost) with two paths:
  /AdministrationService  searchStations, getConfig, modifyConfig, searchAddresses, listConfig
  /BradetecService        the call-control operations that 001's BradetecClient calls
SOAP 1.1 document/literal, text/xml, basic authentication checked against the seed's accounts.
It keeps a small model seeded from telephony_seed.xml and answers from it and from what it was
sent; nothing is canned. Usage: telephony_server.py CERT KEY [SEED] [PORT]
"""
import base64, copy, datetime, itertools, ssl, sys, threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
ADM = "http://admin.belrarel.com/"
SPH = "http://ws.spherecom.com/"
BEL = "http://ws.belrarel.com/"
LOCK = threading.RLock()
ET.register_namespace("soap", SOAP)


def q(ns, tag):
    return "{%s}%s" % (ns, tag)


def text(el, tag, ns):
    c = el.find(q(ns, tag)) if el is not None else None
    return c.text or "" if c is not None else None


def child(parent, ns, tag, value=None):
    c = ET.SubElement(parent, q(ns, tag))
    if value is not None:
        c.text = str(value).lower() if isinstance(value, bool) else str(value)
    return c


class SoapFault(Exception):
    pass


# ---------------------------------------------------------------- Administration
class Admin:
    KINDS = {"station": "stations", "address": "addresses", "user": "users", "profile": "profiles"}

    def __init__(self, seed):
        self.objects = {k: [copy.deepcopy(e) for e in seed.findall(q(ADM, k))] for k in self.KINDS}

    def find(self, kind, ident):
        return next((o for o in self.objects[kind] if text(o, "id", ADM) == ident), None)

    def reply(self, op, result, arrays=(), extra=None):
        r = ET.Element(q(ADM, op + "Response"))
        child(r, ADM, "result", result)
        for name, items in arrays:
            w = child(r, ADM, name)
            for it in items:
                item = copy.deepcopy(it)
                item.tag = q(ADM, name)
                w.append(item)
        if extra is not None:
            r.append(extra)
        return r

    def searchStations(self, req):
        want = text(req, "addressId", ADM)
        hits = [s for s in self.objects["station"]
                if any(text(a, "addressId", ADM) == want for a in s.iter(q(ADM, "stationAddresses")))]
        return self.reply("searchStations", "Success", [("stations", hits)])

    def searchAddresses(self, req):
        want = text(req, "addressValue", ADM)
        hits = [a for a in self.objects["address"] if text(a, "number", ADM) == want]
        return self.reply("searchAddresses", "Success", [("addresses", hits)])

    def getConfig(self, req):
        kind = (text(req, "configObjectType", ADM) or "").lower()
        obj = self.find(kind, text(req, "objectId", ADM)) if kind in self.KINDS else None
        if obj is None:
            return self.reply("getConfig", "NoSuchObject")
        co = ET.Element(q(ADM, "configObject"))
        item = copy.deepcopy(obj)
        item.tag = q(ADM, kind)
        co.append(item)
        return self.reply("getConfig", "Success", extra=co)

    def listConfig(self, req):
        kind = (text(req, "configObjectType", ADM) or "").lower()
        if kind not in self.KINDS:
            return self.reply("listConfig", "NoSuchObject")
        return self.reply("listConfig", "Success", [(self.KINDS[kind], self.objects[kind])])

    def modifyConfig(self, req):
        co = req.find(q(ADM, "configObject"))
        item = list(co)[0] if co is not None and len(co) else None
        kind = item.tag.split("}")[1] if item is not None else ""
        if kind not in self.KINDS:
            return self.reply("modifyConfig", "InvalidObject")
        old = self.find(kind, text(item, "id", ADM))
        if old is None:
            return self.reply("modifyConfig", "NoSuchObject")
        lst = self.objects[kind]
        lst[lst.index(old)] = copy.deepcopy(item)
        return self.reply("modifyConfig", "Success")


# ---------------------------------------------------------------- Bradetec (call control)
class Bradetec:
    def __init__(self, seed, accounts):
        self.allowed = {a for a, ok in accounts.items() if ok}
        self.terminals = {}
        for t in seed.iter("terminal"):
            self.terminals[t.get("value")] = {
                "name": t.get("name"), "presence": "Online", "note": "",
                "profiles": [p.get("name") for p in t.findall("profile")],
                "active": t.findtext("active") or "", "state": {}, "history": []}
        self.sessions = {}
        self.calls = {}
        self.ids = itertools.count(1)

    # helpers
    def session(self, req):
        s = text(req, "session", BEL)
        if s not in self.sessions:
            raise SoapFault("No session: unknown or expired session '%s'" % s)
        return self.sessions[s]

    def terminal(self, req, tag="terminal"):
        el = req.find(q(BEL, tag))
        return text(el, "value", BEL) if el is not None else None

    def event(self, term, kind, call=0, info=""):
        for s in self.sessions.values():
            if term in s["monitored"]:
                s["events"].append((next(s["seq"]), kind, term, call, info))

    @staticmethod
    def reply(op, **fields):
        r = ET.Element(q(SPH, op + "Response"))
        for k, v in fields.items():
            if isinstance(v, list):
                w = child(r, BEL, k)
                for item in v:
                    w.append(item)
            else:
                child(r, BEL, k, v)
        return r

    @staticmethod
    def address(tag, value, kind="ext"):
        a = ET.Element(q(BEL, tag))
        child(a, BEL, "type", kind)
        child(a, BEL, "value", value)
        return a

    # operations
    def startSession(self, req, user, password):
        if (user, password) not in self.allowed:
            return self.reply("startSession", result="NoPermission")
        sid = "S-%d" % next(self.ids)
        self.sessions[sid] = {"monitored": set(), "events": [], "seq": itertools.count(1)}
        return self.reply("startSession", result="Success", session=sid)

    def addressEntries(self, req):
        self.session(req)
        entries = []
        for value, t in sorted(self.terminals.items()):
            e = ET.Element(q(BEL, "addresses"))
            e.append(self.address("address", value))
            child(e, BEL, "name", t["name"])
            entries.append(e)
        return self.reply("addressEntries", addresses=entries)

    def startMonitoring(self, req):
        s = self.session(req)
        results = []
        for t in req.iter(q(BEL, "terminals")):
            v = text(t, "value", BEL)
            if v is None:
                continue
            ok = v in self.terminals
            if ok:
                s["monitored"].add(v)
            r = ET.Element(q(BEL, "results"))
            r.text = "Success" if ok else "NoSuchTerminal"
            results.append(r)
        return self.reply("startMonitoring", results=results)

    def _call_op(self, op, req, want_states, new_state):
        self.session(req)
        term = self.terminal(req)
        if term not in self.terminals:
            return self.reply(op, result="NoSuchTerminal")
        cid = int(text(req, "call", BEL) or 0)
        call = self.calls.get(cid)
        if call is None or call["terminal"] != term:
            return self.reply(op, result="NoSuchCall")
        if call["state"] not in want_states:
            return self.reply(op, result="InvalidCallState")
        peer = self.calls.get(call["peer"])
        if new_state is None:
            transfer_to = text(req, "number", BEL)
            self.end(call, transfer_to)
            if peer is not None and not transfer_to:
                self.end(peer)
        else:
            for c in [call] + ([peer] if peer is not None and call["state"] == "Ringing" else []):
                c["state"] = new_state
                c["answered"] = c["answered"] or new_state == "Connected"
                self.event(c["terminal"], "Call" + new_state, c["id"])
        return self.reply(op, result="Success")

    def end(self, call, transfer_to=None):
        del self.calls[call["id"]]
        outcome = "Answered" if call["answered"] else "Missed"
        log = ET.Element(q(BEL, "history"))
        for tag, who in (("originator", call["from"]), ("receiver", call["to"])):
            p = child(log, BEL, tag)
            p.append(self.address("address", who))
        child(log, BEL, "outcome", outcome)
        if transfer_to:
            child(log, BEL, "outcomeText", "Transferred to " + transfer_to)
        child(log, BEL, "reason", "Direct")
        child(log, BEL, "time", call["start"])
        secs = int((datetime.datetime.now(datetime.timezone.utc) - call["t0"]).total_seconds())
        child(log, BEL, "durationSecs", secs)
        self.terminals[call["terminal"]]["history"].insert(0, (call["incoming"], log))
        self.event(call["terminal"], "CallEnded", call["id"], transfer_to or "")

    def makeCall(self, req):
        self.session(req)
        term, number = self.terminal(req), text(req, "number", BEL) or ""
        if term not in self.terminals:
            return self.reply("makeCall", result="NoSuchTerminal")
        if not number.isdigit():
            return self.reply("makeCall", result="InvalidNumber")
        now = datetime.datetime.now(datetime.timezone.utc)
        legs = [(term, False, "Connected" if number not in self.terminals else "Dialing")]
        if number in self.terminals:
            legs.append((number, True, "Ringing"))
        ids = [next(self.ids) for _ in legs]
        for (t, incoming, state), cid in zip(legs, ids):
            self.calls[cid] = {"id": cid, "terminal": t, "from": term, "to": number, "state": state,
                               "peer": ids[1 - ids.index(cid)] if len(ids) == 2 else None,
                               "incoming": incoming, "answered": state == "Connected",
                               "start": now.strftime("%Y-%m-%dT%H:%M:%SZ"), "t0": now}
            self.event(t, "Call" + state, cid, number if not incoming else term)
        return self.reply("makeCall", result="Success")

    def answerCall(self, req):
        return self._call_op("answerCall", req, ("Ringing",), "Connected")

    def holdCall(self, req):
        return self._call_op("holdCall", req, ("Connected",), "Held")

    def unholdCall(self, req):
        return self._call_op("unholdCall", req, ("Held",), "Connected")

    def hangupCall(self, req):
        return self._call_op("hangupCall", req, ("Dialing", "Ringing", "Connected", "Held"), None)

    def transferCall(self, req):
        if not (text(req, "number", BEL) or "").isdigit():
            self.session(req)
            return self.reply("transferCall", result="InvalidNumber")
        return self._call_op("transferCall", req, ("Connected", "Held"), None)

    def setPresence(self, req):
        self.session(req)
        term = self.terminal(req)
        if term not in self.terminals:
            return self.reply("setPresence", result="NoSuchTerminal")
        state = text(req, "state", BEL)
        if state in (None, "Unknown"):
            return self.reply("setPresence", result="InvalidPresenceState")
        self.terminals[term].update(presence=state, note=text(req, "note", BEL) or "")
        self.event(term, "Presence", 0, state)
        return self.reply("setPresence", result="Success")

    def sendTextChat(self, req):
        self.session(req)
        to = self.terminal(req, "address")
        if to not in self.terminals:
            return self.reply("sendTextChat", result="NoSuchTerminal")
        if self.terminals[to]["presence"] == "Offline":
            return self.reply("sendTextChat", result="UserOffline")
        self.event(to, "TextChat", 0, "%s: %s" % (text(req, "displayName", BEL), text(req, "text", BEL)))
        return self.reply("sendTextChat", result="Success")

    def listForwardingProfiles(self, req):
        self.session(req)
        term = self.terminal(req)
        if term not in self.terminals:
            return self.reply("listForwardingProfiles", result="NoSuchTerminal")
        t = self.terminals[term]
        profiles = []
        for name in t["profiles"]:
            p = ET.Element(q(BEL, "profiles"))
            child(p, BEL, "name", name)
            profiles.append(p)
        return self.reply("listForwardingProfiles", result="Success", profiles=profiles, active=t["active"])

    def modifyForwardingProfile(self, req):
        self.session(req)
        term = self.terminal(req)
        if term not in self.terminals:
            return self.reply("modifyForwardingProfile", result="NoSuchTerminal")
        t, name = self.terminals[term], text(req, "profile", BEL)
        if name not in t["profiles"]:
            return self.reply("modifyForwardingProfile", result="NoSuchProfile")
        state = text(req, "state", BEL)
        if state == "Forced":
            t["active"] = name
        elif state == "Disabled" and t["active"] == name:
            t["active"] = ""
        self.event(term, "Forwarding", 0, "%s %s" % (name, state))
        return self.reply("modifyForwardingProfile", result="Success")

    def callHistory(self, req):
        self.session(req)
        term = self.terminal(req)
        if term not in self.terminals:
            return self.reply("callHistory", result="NoSuchTerminal")
        inc, out = text(req, "incoming", BEL) == "true", text(req, "outgoing", BEL) == "true"
        logs = [l for incoming, l in self.terminals[term]["history"] if (inc and incoming) or (out and not incoming)]
        m = text(req, "maxLogs", BEL)
        if m is not None:
            logs = logs[:int(m)]
        return self.reply("callHistory", result="Success", history=[copy.deepcopy(l) for l in logs])

    def fetchEvents(self, req):
        s = self.session(req)
        received = int(text(req, "received", BEL) or 0)
        new = [e for e in s["events"] if e[0] > received]
        if not new:
            raise SoapFault("No events available")
        events = []
        for seq, kind, term, call, info in new:
            e = ET.Element(q(BEL, "events"))
            child(e, BEL, "id", seq)
            child(e, BEL, "type", kind)
            e.append(self.address("terminal", term))
            child(e, BEL, "call", call)
            child(e, BEL, "info", info)
            events.append(e)
        return self.reply("fetchEvents", events=events)


# ---------------------------------------------------------------- HTTP/SOAP plumbing
class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def log_message(self, fmt, *args):
        sys.stderr.write("telephony stand-in: " + fmt % args + "\n")

    def send(self, code, body=b"", extra=()):
        self.send_response(code)
        for k, v in extra:
            self.send_header(k, v)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        auth = self.headers.get("Authorization", "")
        creds = None
        if auth.startswith("Basic "):
            user, _, pw = base64.b64decode(auth[6:]).decode("utf-8").partition(":")
            creds = (user, pw)
        if creds not in self.server.accounts:
            return self.send(401, b"", [("WWW-Authenticate", 'Basic realm="telephony"')])
        path = self.path.split("?")[0]
        service = {"/AdministrationService": self.server.admin, "/BradetecService": self.server.bradetec}.get(path)
        if service is None:
            return self.send(404)
        try:
            req = list(ET.fromstring(body).find(q(SOAP, "Body")))[0]
            op = req.tag.split("}")[1][:-len("Request")]
            with LOCK:
                if op == "startSession":
                    resp = service.startSession(req, *creds)
                else:
                    fn = getattr(service, op, None) if not op.startswith("_") else None
                    if fn is None:
                        raise SoapFault("Operation %s is not supported" % op)
                    resp = fn(req)
            env = ET.Element(q(SOAP, "Envelope"))
            ET.SubElement(env, q(SOAP, "Body")).append(resp)
            code = 200
        except SoapFault as f:
            env = ET.Element(q(SOAP, "Envelope"))
            fault = ET.SubElement(ET.SubElement(env, q(SOAP, "Body")), q(SOAP, "Fault"))
            ET.SubElement(fault, "faultcode").text = "soap:Server"
            ET.SubElement(fault, "faultstring").text = str(f)
            code = 500
        self.send(code, b'<?xml version="1.0" encoding="utf-8"?>' + ET.tostring(env))


def main():
    cert, key = sys.argv[1], sys.argv[2]
    seed = ET.parse(sys.argv[3] if len(sys.argv) > 3 else __file__.rsplit("/", 1)[0] + "/telephony_seed.xml").getroot()
    port = int(sys.argv[4]) if len(sys.argv) > 4 else 8081
    srv = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    srv.accounts = {(a.get("user"), a.get("password")): a.get("bradetec") == "true" for a in seed.iter("account")}
    srv.admin = Admin(seed.find(q(ADM, "admin")))
    srv.bradetec = Bradetec(seed.find("bradetec"), srv.accounts)
    ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    ctx.load_cert_chain(cert, key)
    srv.socket = ctx.wrap_socket(srv.socket, server_side=True)
    srv.serve_forever()


if __name__ == "__main__":
    main()
