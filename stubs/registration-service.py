#!/usr/bin/env python3
"""Stand-in for the licence (registration) web service of PTZController.

It answers the program's SOAP 1.1 calls on 127.0.0.1 so that registration can be run
and tested without the real licence server:
  - RegisterPTZController: ALWAYS REFUSES the key (Valid false, DaysLeft 0, a Message).
    It never checks a key and knows no valid key; nothing is ever registered here.
  - InstallPTZController: acknowledges the installation report.
Every call is logged to standard output with the fields the program sent.

Usage: python3 stubs/registration-service.py [--port 8731]
The program finds it through the appSettings key RegistrationServiceUrl in
PTZController.exe.config (http://127.0.0.1:8731/RegistrationService.asmx).
"""
import argparse
import datetime
import http.server
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/"
SERVICE_NS = "http://tempuri.org/"


def local(tag):
    return tag.rsplit("}", 1)[-1]


def envelope(body):
    return ('<?xml version="1.0" encoding="utf-8"?>'
            '<soap:Envelope xmlns:soap="%s"><soap:Body>%s</soap:Body></soap:Envelope>'
            % (SOAP_NS, body)).encode("utf-8")


def register(fields):
    message = "Keycode '%s' is not valid for %s." % (fields.get("Key", ""),
                                                    fields.get("AssemblyName", "") or "this program")
    return ('<RegisterPTZControllerResponse xmlns="%s"><RegisterPTZControllerResult>'
            '<Valid>false</Valid><DaysLeft>0</DaysLeft><Message>%s</Message>'
            '</RegisterPTZControllerResult></RegisterPTZControllerResponse>'
            % (SERVICE_NS, escape(message)))


def install(fields):
    return '<InstallPTZControllerResponse xmlns="%s" />' % SERVICE_NS


OPERATIONS = {"RegisterPTZController": register, "InstallPTZController": install}


class Handler(http.server.BaseHTTPRequestHandler):
    def log(self, text):
        print("%s %s" % (datetime.datetime.now().isoformat(timespec="seconds"), text), flush=True)

    def log_message(self, fmt, *args):
        pass

    def reply(self, status, body):
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def fault(self, code, text):
        self.log("FAULT %s" % text)
        self.reply(500, envelope("<soap:Fault><faultcode>soap:%s</faultcode><faultstring>%s</faultstring>"
                                 "</soap:Fault>" % (code, escape(text))))

    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        action = self.headers.get("SOAPAction", "").strip('"')
        try:
            body = ET.fromstring(data).find("{%s}Body" % SOAP_NS)
            call = body[0]
        except (ET.ParseError, TypeError, IndexError):
            return self.fault("Client", "Request is not a SOAP 1.1 envelope.")
        name = local(call.tag)
        if name not in OPERATIONS or action not in ("", SERVICE_NS + name):
            return self.fault("Client", "Unknown operation %s (SOAPAction %s)." % (name, action))
        # The single wrapped parameter (RegInfo / InstallInfo) holds the fields.
        fields = {local(e.tag): (e.text or "") for p in call for e in p}
        self.log("%s %s" % (name, " ".join("%s=%r" % kv for kv in fields.items())))
        self.reply(200, envelope(OPERATIONS[name](fields)))


def main():
    parser = argparse.ArgumentParser(description="Stand-in licence service; refuses every key.")
    parser.add_argument("--port", type=int, default=8731)
    args = parser.parse_args()
    server = http.server.ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("registration stand-in on http://127.0.0.1:%d/ (refuses every key)" % args.port, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
