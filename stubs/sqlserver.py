#!/usr/bin/env python3
"""SQL Server stand-in (not SQL Server): a small TDS 7.4 server on a loopback port that runs the
T-SQL it receives on a SQLite database file, so that System.Data.SqlClient (DBClass) can be used
where no SQL Server can be had.

    python3 stubs/sqlserver.py PORT DBFILE [SCHEMA.sql ...]

Each schema file is run on DBFILE at start. It serves PRELOGIN (no encryption), LOGIN7, SQL
batches, RPC of sp_executesql, begin/commit/rollback of a transaction and attention; SQLite's
errors come back as ERROR tokens. Python standard library only."""
import datetime
import re
import socketserver
import sqlite3
import struct
import sys

PACKET = 4096
COLLATION = bytes([0x04, 0x08, 0xD0, 0x00, 0x00])  # Chinese_PRC_CI_AS
DONE_MORE, DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x01, 0x02, 0x10, 0x20
CMD_SELECT, CMD_DML = 0xC1, 0xC3
DECLARED = {'INT': 4, 'INTEGER': 4, 'SMALLINT': 2, 'TINYINT': 1, 'BIGINT': 8, 'BIT': 'bit',
            'FLOAT': 'float', 'REAL': 'float', 'NVARCHAR': 'str', 'VARCHAR': 'str',
            'NCHAR': 'str', 'CHAR': 'str', 'NTEXT': 'str', 'TEXT': 'str'}
for _name in DECLARED:  # 用声明类型标记列值, 以便给出列的类型
    sqlite3.register_converter(_name, lambda raw, n=_name: (n, raw))


class SqlError(Exception):
    def __init__(self, number, message):
        Exception.__init__(self, message)
        self.number = number


def us_varchar(text):
    return struct.pack('<H', len(text)) + text.encode('utf-16-le')


def b_varchar(text):
    return bytes([len(text)]) + text.encode('utf-16-le')


def token_done(token, status, cmd=0, count=0):
    return struct.pack('<BHHQ', token, status, cmd, count)


def envchange(kind, new, old):
    body = bytes([kind]) + bytes([len(new)]) + new + bytes([len(old)]) + old
    return struct.pack('<BH', 0xE3, len(body)) + body


def error_token(number, message):
    body = (struct.pack('<iBB', number, 1, 16) + us_varchar(message[:2000])
            + b_varchar('sqlserver-stub') + b_varchar('') + struct.pack('<i', 1))
    return struct.pack('<BH', 0xAA, len(body)) + body


def split_statements(sql):
    """Cut a batch at the ';' that end complete statements; SQLite runs one at a time."""
    out, start = [], 0
    for i, ch in enumerate(sql + ';'):
        if ch == ';' and sqlite3.complete_statement(sql[start:i] + ';'):
            if sql[start:i].strip():
                out.append(sql[start:i])
            start = i + 1
    return out


LEXEME = re.compile(r"('(?:[^']|'')*'|\[[^\]]*\]|\"[^\"]*\"|--[^\n]*|/\*.*?\*/)", re.S)
NUMBER_WORD = re.compile(r"(?<![\w@#$.])(\d+(?:\.\d*)?)(?=[A-Za-z_])(?![eE][+-]?\d)")
UNICODE_PREFIX = re.compile(r"(?<![\w@#$])[Nn]$")


def tsql(sql):
    """As SQL Server's lexer does, a number ends where a word starts ("1order" is "1 order"),
    and N'…' is the string '…'."""
    parts = LEXEME.split(sql)
    for i in range(0, len(parts), 2):
        parts[i] = NUMBER_WORD.sub(lambda m: m.group(1) if m.group(1) == '0' and
                                   parts[i][m.end():m.end() + 1] in 'xX' else m.group(1) + ' ', parts[i])
        if i + 1 < len(parts) and parts[i + 1].startswith("'"):
            parts[i] = UNICODE_PREFIX.sub('', parts[i])
    return ''.join(parts)


def column_kind(values):
    """The TDS type of a result column: its declared type, else the type of its values."""
    for v in values:
        if isinstance(v, tuple):
            return DECLARED[v[0]]
        if isinstance(v, bool) or v is None:
            continue
        if isinstance(v, int):
            return 4 if all(v is None or -2 ** 31 <= v < 2 ** 31 for v in values) else 8
        return {float: 'float', bytes: 'bin'}.get(type(v), 'str')
    return 'str'


def plain(v, kind):
    if isinstance(v, tuple):
        raw = v[1]
        if kind == 'str':
            return raw.decode('utf-8')
        return float(raw) if kind == 'float' else int(float(raw))
    return v


def result_set(cursor, rows):
    names = [d[0] for d in cursor.description]
    kinds = [column_kind([r[i] for r in rows]) for i in range(len(names))]
    rows = [[plain(v, k) for v, k in zip(r, kinds)] for r in rows]
    out = bytearray(struct.pack('<BH', 0x81, len(names)))
    wide = []
    for i, (name, kind) in enumerate(zip(names, kinds)):
        out += struct.pack('<IH', 0, 0x0001)
        if kind == 'str' or kind == 'bin':
            big = any(r[i] is not None and len(value_bytes(r[i])) > 8000 for r in rows)
            wide.append(big)
            out += struct.pack('<BH', 0xE7 if kind == 'str' else 0xA5, 0xFFFF if big else 8000)
            out += COLLATION if kind == 'str' else b''
        else:
            wide.append(False)
            out += b'\x68\x01' if kind == 'bit' else b'\x6D\x08' if kind == 'float' else bytes([0x26, kind])
        out += b_varchar(name)
    for r in rows:
        out.append(0xD1)
        for v, kind, big in zip(r, kinds, wide):
            if kind in ('str', 'bin'):
                if v is None:
                    out += b'\xff' * (8 if big else 2)
                    continue
                data = value_bytes(v)
                if big:  # PLP: 总长度, 一个数据块, 结束块
                    out += struct.pack('<Q', len(data)) + (struct.pack('<I', len(data)) + data if data else b'') + b'\0\0\0\0'
                else:
                    out += struct.pack('<H', len(data)) + data
            elif v is None:
                out.append(0)
            elif kind == 'bit':
                out += bytes([1, 1 if v else 0])
            elif kind == 'float':
                out += b'\x08' + struct.pack('<d', float(v))
            else:
                out += bytes([kind]) + int(v).to_bytes(kind, 'little', signed=kind != 1)
    return bytes(out)


def value_bytes(v):
    return v if isinstance(v, bytes) else str(v).encode('utf-16-le')


class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        self.pos += n
        return self.data[self.pos - n:self.pos]

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def skip_all_headers(self):
        self.pos += struct.unpack_from('<I', self.data, self.pos)[0]

    def plp(self):
        if self.unpack('<Q') == 0xFFFFFFFFFFFFFFFF:
            return None
        data = b''
        while True:
            n = self.unpack('<I')
            if n == 0:
                return data
            data += self.take(n)

    def param_value(self):
        """One RPC parameter's TYPE_INFO and value, as a Python value."""
        kind = self.unpack('<B')
        if kind in (0x26, 0x68, 0x6D, 0x6F, 0x6A, 0x6C):
            self.take(1)
            if kind in (0x6A, 0x6C):
                self.take(1)
                scale = self.unpack('<B')
            n = self.unpack('<B')
            raw = self.take(n)
            if n == 0:
                return None
            if kind == 0x26:
                return int.from_bytes(raw, 'little', signed=n != 1)
            if kind == 0x68:
                return raw[0]
            if kind == 0x6D:
                return struct.unpack('<d' if n == 8 else '<f', raw)[0]
            if kind == 0x6F:
                days, ticks = struct.unpack('<iI', raw)
                when = datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, milliseconds=ticks * 10 / 3)
                return when.strftime('%Y-%m-%d %H:%M:%S.%f')[:23]
            value = int.from_bytes(raw[1:], 'little') / 10 ** scale
            return value if raw[0] else -value
        if kind in (0xE7, 0xA7, 0xEF, 0xAF, 0xA5, 0xAD):
            maxlen = self.unpack('<H')
            if kind not in (0xA5, 0xAD):
                self.take(5)
            if maxlen == 0xFFFF:
                raw = self.plp()
            else:
                n = self.unpack('<H')
                raw = None if n == 0xFFFF else self.take(n)
            if raw is None or kind in (0xA5, 0xAD):
                return raw
            return raw.decode('utf-16-le' if kind in (0xE7, 0xEF) else 'gbk')
        raise SqlError(8016, 'The stand-in does not take parameters of TDS type 0x%02X.' % kind)


class Session(socketserver.BaseRequestHandler):
    def setup(self):
        self.db = sqlite3.connect(self.server.dbfile, timeout=10, isolation_level=None,
                                  detect_types=sqlite3.PARSE_DECLTYPES)
        self.transaction = 0

    def finish(self):
        self.db.close()

    def read_message(self):
        data, kind, status = b'', None, 0
        while True:
            head = self.recv_exact(8)
            if head is None:
                return None, 0, b''
            kind, packet_status, length = struct.unpack('>BBH', head[:4])
            status |= packet_status
            data += self.recv_exact(length - 8)
            if packet_status & 0x01:
                return kind, status, data

    def recv_exact(self, n):
        data = b''
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, payload, kind=0x04):
        pid = 1
        for i in range(0, max(len(payload), 1), PACKET - 8):
            part = payload[i:i + PACKET - 8]
            last = i + PACKET - 8 >= len(payload)
            self.request.sendall(struct.pack('>BBHHBB', kind, 1 if last else 0, len(part) + 8, 0, pid & 0xFF, 0) + part)
            pid += 1

    def handle(self):
        while True:
            kind, status, data = self.read_message()
            if kind is None:
                return
            if status & 0x08 and self.db.in_transaction:  # 连接池复用时重置连接
                self.db.execute('ROLLBACK')
            if kind == 0x12:
                self.send(self.prelogin())
            elif kind == 0x10:
                self.send(self.login())
            elif kind == 0x01:
                reader = Reader(data)
                reader.skip_all_headers()
                self.send(self.run(reader.data[reader.pos:].decode('utf-16-le'), {}, False))
            elif kind == 0x03:
                self.send(self.rpc(Reader(data)))
            elif kind == 0x0E:
                self.send(self.transaction_manager(Reader(data)))
            elif kind == 0x06:
                self.send(token_done(0xFD, DONE_ATTN))

    def prelogin(self):
        options = [(0, bytes([15, 0, 0x07, 0xD0, 0, 0])), (1, b'\x02'), (2, b'\x00'), (3, b''), (4, b'\x00')]
        offset, head, body = 5 * len(options) + 1, b'', b''
        for token, value in options:
            head += struct.pack('>BHH', token, offset + len(body), len(value))
            body += value
        return head + b'\xff' + body

    def login(self):
        ack = b'\x01' + bytes([0x74, 0, 0, 0x04]) + b_varchar('Microsoft SQL Server') + bytes([15, 0, 0x07, 0xD0])
        return struct.pack('<BH', 0xAD, len(ack)) + ack + envchange(7, COLLATION, b'') + token_done(0xFD, 0)

    def transaction_manager(self, reader):
        reader.skip_all_headers()
        request = reader.unpack('<H')
        if request == 5:
            self.db.execute('BEGIN')
            self.transaction += 1
            return envchange(8, struct.pack('<Q', self.transaction), b'') + token_done(0xFD, 0)
        if request not in (7, 8):
            return error_token(50000, 'The stand-in does not take transaction request %d.' % request) + token_done(0xFD, DONE_ERROR)
        if self.db.in_transaction:
            self.db.execute('COMMIT' if request == 7 else 'ROLLBACK')
        return envchange(request + 2, b'', struct.pack('<Q', self.transaction)) + token_done(0xFD, 0)

    def rpc(self, reader):
        reader.skip_all_headers()
        name_length = reader.unpack('<H')
        if name_length == 0xFFFF:
            proc = reader.unpack('<H')
        else:
            proc = reader.take(name_length * 2).decode('utf-16-le')
        reader.take(2)
        params = []
        try:
            while reader.pos < len(reader.data):
                name = reader.take(reader.unpack('<B') * 2).decode('utf-16-le')
                reader.take(1)
                params.append((name, reader.param_value()))
            if proc != 10:
                raise SqlError(2812, "Could not find stored procedure '%s'." % proc)
        except SqlError as e:
            return error_token(e.number, str(e)) + token_done(0xFE, DONE_ERROR)
        values = {name.lstrip('@'): value for name, value in params[2:]}
        return self.run(params[0][1], values, True)

    def run(self, sql, values, in_proc):
        """Run each statement of a batch; a result set or a rows-affected count for each."""
        out = bytearray()
        done = 0xFF if in_proc else 0xFD
        try:
            for statement in split_statements(tsql(sql)):
                cursor = self.db.cursor()
                cursor.execute(statement, values)
                if cursor.description:
                    rows = cursor.fetchall()
                    out += result_set(cursor, rows) + token_done(done, DONE_MORE | DONE_COUNT, CMD_SELECT, len(rows))
                elif cursor.rowcount >= 0:
                    out += token_done(done, DONE_MORE | DONE_COUNT, CMD_DML, cursor.rowcount)
                else:
                    out += token_done(done, DONE_MORE)
        except (sqlite3.Error, ValueError) as e:
            out += error_token(50000, str(e))
            return bytes(out) + token_done(0xFE if in_proc else 0xFD, DONE_ERROR)
        if in_proc:
            return bytes(out) + b'\x79\0\0\0\0' + token_done(0xFE, 0)
        if not out:
            return token_done(0xFD, 0)
        out[-12] &= ~DONE_MORE  # 批的最后一条语句
        return bytes(out)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    port, dbfile = int(sys.argv[1]), sys.argv[2]
    db = sqlite3.connect(dbfile)
    db.execute('PRAGMA journal_mode=WAL')
    for schema in sys.argv[3:]:
        with open(schema, encoding='utf-8-sig') as f:
            db.executescript(tsql(f.read()))
    db.close()
    server = Server(('127.0.0.1', port), Session)
    server.dbfile = dbfile
    server.serve_forever()


if __name__ == '__main__':
    main()
