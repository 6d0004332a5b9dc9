#!/usr/bin/env python3
"""Stand-in for the remote sign-in service that webSrv.Service1 calls, which can't be had here.

A plain SOAP 1.1 server on 127.0.0.1 (port 8765 unless given as the argument), Python 3 standard
library only. It answers NewIsValidUser with 1 when company id, user name and password match an
entry of USERS below, else 0; any other action gets a SOAP fault.
"""
import sys
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape
from http.server import BaseHTTPRequestHandler, HTTPServer

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
NS = "http://tempuri.org/"
USERS = {(1, "admin", "admin123"), (2, "clerk", "clerk456")}

ENVELOPE = ('<?xml version="1.0" encoding="utf-8"?>'
            '<soap:Envelope xmlns:soap="%s"><soap:Body>%%s</soap:Body></soap:Envelope>' % SOAP)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        action = self.headers.get("SOAPAction", "").strip('"')
        try:
            if action != NS + "NewIsValidUser":
                raise ValueError("unknown action: " + action)
            call = ET.fromstring(body).find("{%s}Body/{%s}NewIsValidUser" % (SOAP, NS))
            value = lambda name: call.findtext("{%s}%s" % (NS, name), "")
            valid = (int(value("CompanyID")), value("AdminUserName"), value("AdminPassword")) in USERS
            status, answer = 200, ('<NewIsValidUserResponse xmlns="%s"><NewIsValidUserResult>%d'
                                   '</NewIsValidUserResult></NewIsValidUserResponse>' % (NS, valid))
        except Exception as error:
            status, answer = 500, ('<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s'
                                   '</faultstring></soap:Fault>' % escape(str(error)))
        data = (ENVELOPE % answer).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
