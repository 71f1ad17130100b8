#!/usr/bin/env python3
"""Stand-in for the clinic's scheduling system (the Netris-web paths that Api_consulta calls).
The two login posts answer, for a user of agenda.json, with a ";jsessionid=" address whose id
the next call sends as a cookie; findAllByFilterAjax answers the appointments of agenda.json
between filtroDataInicial and filtroDataFinal (dd/MM/yyyy) in situation filtroSituacao, as
"aaData" rows. A wrong password, or a call without a session, is sent to the login page."""
import json, os, sys, uuid
from datetime import datetime
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlsplit, parse_qs

DATA = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'agenda.json')
sessions = set()


def day(text):
    return datetime.strptime(text, '%d/%m/%Y')


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, body=b'', kind='text/html', location=None):
        self.send_response(code)
        if location:
            self.send_header('Location', location)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        form = parse_qs(self.rfile.read(int(self.headers.get('Content-Length', 0))).decode())
        if not urlsplit(self.path).path.startswith('/Netris-web/j_spring_security_check'):
            return self.answer(404)
        users = json.load(open(DATA, encoding='utf-8'))['usuarios']
        login = (form.get('j_username', [''])[0], form.get('j_password', [''])[0])
        if not any((u['login'], u['senha']) == login for u in users):
            return self.answer(302, location='/Netris-web/login')
        session = uuid.uuid4().hex.upper()
        sessions.add(session)
        self.answer(302, location='/Netris-web/home;jsessionid=' + session)

    def do_GET(self):
        url = urlsplit(self.path)
        if url.path.startswith('/Netris-web/home') or url.path == '/Netris-web/login':
            return self.answer(200, b'<html><body>Netris</body></html>')
        if url.path != '/Netris-web/atendimento/findAllByFilterAjax':
            return self.answer(404)
        cookie = self.headers.get('Cookie', '')
        if cookie.partition('JSESSIONID=')[2].strip() not in sessions:
            return self.answer(302, location='/Netris-web/login')
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        first, last = day(query['filtroDataInicial']), day(query['filtroDataFinal'])
        rows = [r for r in json.load(open(DATA, encoding='utf-8'))['atendimentos']
                if first <= day(r['dataString']) <= last
                and str(r['situacao']) == query.get('filtroSituacao', str(r['situacao']))]
        body = json.dumps({'sEcho': query.get('sEcho'), 'iTotalRecords': len(rows),
                           'iTotalDisplayRecords': len(rows), 'aaData': rows}, ensure_ascii=False)
        self.answer(200, body.encode(), 'application/json; charset=utf-8')

    def log_message(self, *args):
        pass


HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
