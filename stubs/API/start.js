// Stand-in for the WhatsApp gateway that MsgApi starts with "node API\start.js": an HTTP server
// on port 3000 with the two calls SendMsgApi makes. Starting it pairs it: the session is kept in
// the working folder's tokens folder, and without that folder it answers that it is not
// connected. A message to a valid number (55, area code, 9 and eight digits) is recorded in
// API/mensagens.txt and answered with true; any other with false.
const http = require('http');
const fs = require('fs');
const path = require('path');

const tokens = path.join(process.cwd(), 'tokens');
const record = path.join(__dirname, 'mensagens.txt');

fs.mkdirSync(tokens, { recursive: true });
fs.writeFileSync(path.join(tokens, 'session.json'), JSON.stringify({ paired: new Date().toISOString() }));

const connected = () => fs.existsSync(tokens);

http.createServer((req, res) => {
  const answer = (code, body) => {
    res.writeHead(code, { 'Content-Type': 'application/json' });
    res.end(JSON.stringify(body));
  };
  if (req.method === 'GET' && req.url === '/getconnectionstatus') {
    return answer(200, { message: connected() ? 'CONNECTED' : 'UNCONNECTED' });
  }
  if (req.method === 'POST' && req.url === '/sendmessage') {
    let body = '';
    req.on('data', (chunk) => { body += chunk; });
    req.on('end', () => {
      let msg;
      try {
        msg = JSON.parse(body);
      } catch (e) {
        return answer(400, { result: false, message: 'invalid JSON' });
      }
      const number = String(msg.telnumber || '');
      if (!connected()) return answer(200, { result: false, number, message: 'UNCONNECTED' });
      if (!/^55\d{2}9\d{8}$/.test(number)) return answer(200, { result: false, number, message: 'invalid number' });
      fs.appendFileSync(record, number + '\t' + JSON.stringify(String(msg.message)) + '\n');
      return answer(200, { result: true, number });
    });
    return;
  }
  answer(404, { message: 'not found' });
}).listen(3000, '127.0.0.1');
