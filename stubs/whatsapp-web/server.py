#!/usr/bin/env python3
"""Stand-in for WhatsApp Web, as Adm.inicia_env drives it through Selenium (HTTPS, with a
certificate made at start). "/" has the element "side"; "/send?phone=...&text=..." shows the send
button at the XPath inicia_env waits for only for a valid number (55, area code, 9 and eight
digits); a click on it records the number and the message in the record file."""
import html, json, os, re, ssl, subprocess, sys, tempfile
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlsplit, parse_qs

PORT, RECORD = int(sys.argv[1]), sys.argv[2]

SEND = """<html><body><div id="main"><header>{phone}</header><div class="text">{text}</div><footer><div><div><span><div>
<div></div><div><div></div><div><button onclick="send()"><span>Enviar</span></button></div></div>
</div></span></div></div></footer></div>
<script>function send() {{ var x = new XMLHttpRequest(); x.open('POST', '/record', false);
x.send(JSON.stringify({{phone: {phone_js}, text: {text_js}}})); document.body.append('enviada'); }}</script></body></html>"""
INVALID = '<html><body><div id="app">O número de telefone compartilhado por url é inválido.</div></body></html>'


class Handler(BaseHTTPRequestHandler):
    def page(self, body, code=200):
        data = body.encode()
        self.send_response(code)
        self.send_header('Content-Type', 'text/html; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        url = urlsplit(self.path)
        if url.path == '/':
            return self.page('<html><body><div id="side">Conversas</div></body></html>')
        if url.path == '/send':
            query = parse_qs(url.query)
            phone = re.sub(r'\D', '', query.get('phone', [''])[0])
            text = query.get('text', [''])[0]
            if not re.fullmatch(r'55\d{2}9\d{8}', phone):
                return self.page(INVALID)
            return self.page(SEND.format(phone=phone, text=html.escape(text), phone_js=json.dumps(phone), text_js=json.dumps(text)))
        self.page('not found', 404)

    def do_POST(self):
        if self.path != '/record':
            return self.page('not found', 404)
        sent = json.loads(self.rfile.read(int(self.headers['Content-Length'])))
        with open(RECORD, 'a', encoding='utf-8') as f:
            f.write(sent['phone'] + '\t' + json.dumps(sent['text'], ensure_ascii=False) + '\n')
        self.page('ok')

    def log_message(self, *args):
        pass


folder = tempfile.mkdtemp()
cert, key = os.path.join(folder, 'cert.pem'), os.path.join(folder, 'key.pem')
subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '2', '-subj', '/CN=web.whatsapp.com',
                '-keyout', key, '-out', cert], check=True, capture_output=True)
server = HTTPServer(('127.0.0.1', PORT), Handler)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(cert, key)
server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
