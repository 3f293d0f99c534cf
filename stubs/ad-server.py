#!/usr/bin/env python3
# Stand-in for the vendor's ad config server (an ad service, not rebuilt here): answers every GET
# with stubs/CalendarMaker.xml from 127.0.0.1. The program keeps its fixed config address; start it
# with http_proxy=http://127.0.0.1:PORT so that address reaches this server.
# Usage: python3 stubs/ad-server.py PORT
import http.server
import os
import sys

CONFIG = os.path.join(os.path.dirname(os.path.abspath(__file__)), "CalendarMaker.xml")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        with open(CONFIG, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
