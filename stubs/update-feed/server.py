#!/usr/bin/env python3
"""Stand-in for the update feed that "Verificar Atualizações" reads through http_proxy: answers
a request for any address with the file of that name in this folder (update_MsgApiWeb.xml). An
HTTPS address arrives as a CONNECT tunnel, served with a certificate for updates.example made once
in the given folder (update-feed.pem), which servers.sh has Mono trust."""
import os, ssl, subprocess, sys
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
PORT, FOLDER = int(sys.argv[1]), sys.argv[2]
cert, key = os.path.join(FOLDER, 'update-feed.pem'), os.path.join(FOLDER, 'update-feed.key')
if not os.path.exists(cert):
    subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '3650', '-subj', '/CN=updates.example',
                    '-addext', 'subjectAltName=DNS:updates.example', '-keyout', key, '-out', cert], check=True, capture_output=True)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(cert, key)


class Handler(BaseHTTPRequestHandler):
    def do_CONNECT(self):
        self.send_response(200, 'Connection established')
        self.end_headers()
        self.connection = context.wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile('rb')
        self.wfile = self.connection.makefile('wb', buffering=0)
        self.close_connection = False

    def do_GET(self):
        name = os.path.basename(urlsplit(self.path).path)
        path = os.path.join(HERE, name)
        if not name.endswith('.xml') or not os.path.isfile(path):
            self.send_response(404)
            self.end_headers()
            return
        data = open(path, 'rb').read()
        self.send_response(200)
        self.send_header('Content-Type', 'text/xml')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


HTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
