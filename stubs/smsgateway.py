#!/usr/bin/env python3
"""SMS gateway stand-in (not the SMS web service): a SOAP 1.1 HTTP server on a loopback port that
answers the operations of the BusinessService contract that TOOL.JianzhouWebservice calls.

    python3 stubs/smsgateway.py PORT ACCOUNT PASSWORD DIR

It accepts the one account given. Each send records one line per destination in DIR/outbox.txt
(task id, destination, send time yyyyMMddHHmmss, text; tab-separated, with \\, tab and newline
escaped) and returns the task id; -1 means a wrong account or password, -2 no destination.
getReceivedMsg returns the lines of DIR/inbox.txt (destination, time, text). Python standard
library only."""
import datetime
import http.server
import os
import sys
import threading
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

NS = 'http://service.nineorange.com'
SOAP = 'http://schemas.xmlsoap.org/soap/envelope/'
# 发送操作: 目标号码字段, 内容字段
SENDS = {'sendMessage': ('destmobile', 'msgText'), 'sendBatchMessage': ('destmobile', 'msgText'),
         'sendTimelyMessage': ('destmobile', 'msgText'), 'sendGjBatchMessage': ('destmobile', 'msgText'),
         'sendBatchMessageTimelyExt': ('destmobile', 'msgText'), 'sendAudio': ('destmobile', 'msgText'),
         'sendPersonalMessages': ('destMobiles', 'msgContents'), 'sendMmsMessages': ('phones', 'mmsString'),
         'gxmt': ('destmobiles', 'msgTexts')}
RETURN = {'sendGjBatchMessage': 'return', 'sendBatchMessageTimelyExt': 'return', 'sendAudio': 'return'}
WRONG_ACCOUNT, NO_DESTINATION = -1, -2


def field(text):
    return text.replace('\\', '\\\\').replace('\t', '\\t').replace('\n', '\\n')


class Gateway:
    def __init__(self, account, password, folder):
        self.account, self.password = account, password
        self.outbox = os.path.join(folder, 'outbox.txt')
        self.inbox = os.path.join(folder, 'inbox.txt')
        self.lock = threading.Lock()

    def lines(self, path):
        if not os.path.exists(path):
            return []
        with open(path, encoding='utf-8') as f:
            return [line.rstrip('\n').split('\t') for line in f if line.strip()]

    def call(self, op, a):
        if op == 'modifyPassword':
            if (a.get('account'), a.get('oldPassword')) != (self.account, self.password) or not a.get('newPassword'):
                return WRONG_ACCOUNT
            self.password = a['newPassword']
            return 1
        if (a.get('account'), a.get('password')) != (self.account, self.password):
            return WRONG_ACCOUNT
        if op == 'validateUser':
            return 1
        if op == 'getUserInfo':
            return '%s,%d' % (self.account, len(self.lines(self.outbox)))
        if op == 'getReceipt':
            return ';'.join('%s,%s' % (e[1], e[2]) for e in self.lines(self.outbox) if e[0] == a.get('taskID'))
        if op == 'getReceivedMsg':
            return '\n'.join('\t'.join(e) for e in self.lines(self.inbox))
        mobiles_field, text_field = SENDS[op]
        mobiles = [m.strip() for m in (a.get(mobiles_field) or '').split(';') if m.strip()]
        if not mobiles:
            return NO_DESTINATION
        texts = (a.get(text_field) or '').split(';') if op in ('sendPersonalMessages', 'gxmt') else [a.get(text_field) or '']
        when = a.get('sendDateTime') or datetime.datetime.now().strftime('%Y%m%d%H%M%S')
        with self.lock:
            task = max([int(e[0]) for e in self.lines(self.outbox)] + [0]) + 1
            with open(self.outbox, 'a', encoding='utf-8') as f:
                for i, mobile in enumerate(mobiles):
                    f.write('%d\t%s\t%s\t%s\n' % (task, field(mobile), field(when), field(texts[min(i, len(texts) - 1)])))
        return task


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        try:
            request = ET.fromstring(body).find('{%s}Body' % SOAP)[0]
            op = request.tag.split('}')[-1]
            args = {child.tag.split('}')[-1]: child.text or '' for child in request}
            result = self.server.gateway.call(op, args)
        except (ET.ParseError, TypeError, IndexError, KeyError) as e:
            return self.reply(500, '<soapenv:Fault><faultcode>soapenv:Client</faultcode><faultstring>%s</faultstring>'
                                   '</soapenv:Fault>' % escape(repr(e)))
        name = RETURN.get(op, op + 'Return')
        self.reply(200, '<%sResponse xmlns="%s"><%s>%s</%s></%sResponse>' % (op, NS, name, escape(str(result)), name, op))

    def reply(self, status, content):
        data = ('<?xml version="1.0" encoding="utf-8"?><soapenv:Envelope xmlns:soapenv="%s"><soapenv:Body>%s'
                '</soapenv:Body></soapenv:Envelope>' % (SOAP, content)).encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def main():
    port, account, password, folder = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]
    server = http.server.ThreadingHTTPServer(('127.0.0.1', port), Handler)
    server.gateway = Gateway(account, password, folder)
    server.serve_forever()


if __name__ == '__main__':
    main()
