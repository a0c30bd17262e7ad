#!/usr/bin/env python3
# Stand-in for the program's update web host: serves the files of a folder on 127.0.0.1,
# also to a client that uses it as its HTTP proxy (GET http://host/path), by the path part.
# Usage: update-server.py PORT [FOLDER]   (FOLDER defaults to update-site/ beside this file)
import http.server
import os
import sys
import urllib.parse

port = int(sys.argv[1])
folder = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "update-site")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = os.path.join(folder, urllib.parse.urlsplit(self.path).path.lstrip("/"))
        if os.path.isdir(path):
            path = os.path.join(path, "index.html")
        if not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", port), Handler).serve_forever()
