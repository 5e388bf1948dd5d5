#!/usr/bin/env python3
# Stand-in for the update and wiki servers (the program's FileMany.xml/FileMany4x.xml, the update zip,
# the wiki's index.rdf): an HTTP proxy on 127.0.0.1 that answers a request for http://HOST/PATH with the
# file FOLDER/HOST/PATH, 404 otherwise. The program reaches it through its proxy settings.
# Usage: python3 updateserver.py FOLDER [PORT]   (PORT 0 or none: a free one; prints "port N")
import http.server
import os
import sys
import urllib.parse

root = os.path.realpath(sys.argv[1])


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        path = os.path.realpath(os.path.join(root, url.hostname or "", urllib.parse.unquote(url.path).lstrip("/")))
        if not path.startswith(root + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 0), Handler)
print("port", server.server_address[1], flush=True)
server.serve_forever()
