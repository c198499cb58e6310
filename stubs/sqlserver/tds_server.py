#!/usr/bin/env python3
"""Stand-in for SQL Server, which can't be had here.

It speaks enough TDS for System.Data.SqlClient (SQL batches and sp_executesql RPCs, errors
as SQL errors), keeps each database in a SQLite file, and rewrites the T-SQL that the
statistics module sends into SQLite. On start it builds the databases anew from the schema
script and, if given, the sample data script (T-SQL run through the same rewriting).

    tds_server.py --port 1433 --data DIR --schema src/Database/Schema.sql [--sample FILE]
"""
import argparse
import datetime
import os
import re
import socketserver
import sqlite3
import struct
import sys
import threading

DATA_DIR = "."
DATABASES = []            # names, in the order they were created
DECLARED_INT = set()      # lower-case names of int columns, for columns of nulls alone
LOCK = threading.Lock()

# ---------------------------------------------------------------- dates

DATE_FORMS = ["%Y-%m-%d %H:%M:%S.%f", "%Y-%m-%d %H:%M:%S", "%Y-%m-%d %H:%M", "%Y-%m-%d",
              "%Y/%m/%d %H:%M:%S", "%Y/%m/%d", "%m/%d/%Y %H:%M:%S", "%m/%d/%Y %H:%M", "%m/%d/%Y"]
DATE_LITERAL = re.compile(r"^(\d{4}-\d{1,2}-\d{1,2}|\d{4}/\d{1,2}/\d{1,2}|\d{1,2}/\d{1,2}/\d{4})"
                          r"( \d{1,2}:\d{1,2}(:\d{1,2}(\.\d+)?)?)?$")


def parse_date(value):
    if value is None:
        return None
    if isinstance(value, (int, float)):
        return datetime.datetime(1900, 1, 1) + datetime.timedelta(days=value)
    text = str(value).strip()
    if text == "":
        return datetime.datetime(1900, 1, 1)
    for form in DATE_FORMS:
        try:
            return datetime.datetime.strptime(text, form)
        except ValueError:
            pass
    raise ValueError("Conversion failed when converting date and/or time from character string: " + text)


def format_date(value):
    return value.strftime("%Y-%m-%d %H:%M:%S")


def normalize(value):
    """A string in a form SQL Server reads as a date becomes yyyy-MM-dd HH:mm:ss."""
    if isinstance(value, str) and DATE_LITERAL.match(value.strip()):
        return format_date(parse_date(value))
    return value


UNITS = {"ss": "second", "s": "second", "second": "second", "mi": "minute", "n": "minute",
         "minute": "minute", "hh": "hour", "hour": "hour", "dd": "day", "d": "day", "day": "day",
         "mm": "month", "m": "month", "month": "month", "yy": "year", "yyyy": "year", "year": "year"}


def tsql_dateadd(unit, number, value):
    d = parse_date(value)
    if d is None or number is None:
        return None
    unit = UNITS[unit.lower()]
    if unit in ("month", "year"):
        months = d.month - 1 + int(number) * (12 if unit == "year" else 1)
        return format_date(d.replace(year=d.year + months // 12, month=months % 12 + 1))
    return format_date(d + datetime.timedelta(**{unit + "s": int(number)}))


def tsql_datediff(unit, start, end):
    """Counts the unit's boundaries crossed, as SQL Server does."""
    a, b = parse_date(start), parse_date(end)
    if a is None or b is None:
        return None
    unit = UNITS[unit.lower()]
    if unit == "year":
        return b.year - a.year
    if unit == "month":
        return (b.year - a.year) * 12 + b.month - a.month
    seconds = {"day": 86400, "hour": 3600, "minute": 60, "second": 1}[unit]
    epoch = datetime.datetime(1900, 1, 1)
    return int((b - epoch).total_seconds() // seconds - (a - epoch).total_seconds() // seconds)


def tsql_datepart(unit, value):
    d = parse_date(value)
    if d is None:
        return None
    return getattr(d, UNITS[unit.lower()])


def tsql_convert(length, value, style=None):
    if value is None:
        return None
    if style == 120:
        value = format_date(parse_date(value))
    return str(value)[:length]


def tsql_datetime(value):
    d = parse_date(value)
    return None if d is None else format_date(d)


def tsql_getdate():
    return format_date(datetime.datetime.now())

# ---------------------------------------------------------------- T-SQL to SQLite

TOKENS = re.compile(r"(--[^\n]*|/\*.*?\*/|[Nn]?'(?:[^']|'')*')", re.S)
STARTERS = {"select", "insert", "update", "delete", "drop", "create", "use"}


def protect(sql):
    """Takes out comments and string literals (normalising dates); returns code and literals."""
    literals = []
    out = []
    for i, part in enumerate(TOKENS.split(sql)):
        if i % 2 == 0:
            out.append(part)
        elif part.startswith("--") or part.startswith("/*"):
            out.append(" ")
        else:
            text = part[part.index("'") + 1:-1].replace("''", "'")
            literals.append("'" + str(normalize(text)).replace("'", "''") + "'")
            out.append("\x00%d\x00" % (len(literals) - 1))
    return "".join(out), literals


def restore(code, literals):
    return re.sub("\x00(\\d+)\x00", lambda m: literals[int(m.group(1))], code)


def split_statements(code):
    """Splits a batch at the words that start a statement, outside parentheses."""
    statements, begin, depth, kind, selects, prev = [], 0, 0, None, 0, ""
    for match in re.finditer(r"\x00\d+\x00|\w+|\S", code):
        token, word = match.group(), match.group().lower()
        if depth == 0 and (token == ";" or (word in STARTERS and kind is not None)):
            joins = word == "select" and (prev in ("union", "all", "except", "intersect")
                                          or (kind in ("insert", "create") and selects == 0))
            if not joins:
                statements.append(code[begin:match.start()])
                begin, kind, selects = match.start() + (token == ";"), None, 0
                if token == ";":
                    continue
        if depth == 0 and word == "select":
            selects += 1
        if kind is None:
            kind = word
        depth += token == "("
        depth -= token == ")"
        prev = word
    statements.append(code[begin:])
    return [s for s in statements if s.strip()]


def closing(code, start):
    depth = 0
    for i in range(start, len(code)):
        depth += code[i] == "("
        depth -= code[i] == ")"
        if depth == 0:
            return i
    return len(code) - 1


def rewrite(statement):
    code = statement
    code = re.sub(r"\[dbo\]\.", "", code, flags=re.I)
    code = re.sub(r"\b(\w+)\s*\.\s*dbo\s*\.", r"\1.", code, flags=re.I)
    code = re.sub(r"\bdbo\s*\.", "", code, flags=re.I)
    code = re.sub(r"\b(dateadd|datediff|datepart)\s*\(\s*(\w+)\s*,", r"tsql_\1('\2',", code, flags=re.I)
    code = re.sub(r"\bconvert\s*\(\s*n?varchar\s*\(\s*(\d+)\s*\)\s*,", r"tsql_convert(\1,", code, flags=re.I)
    code = re.sub(r"\bgetdate\s*\(\s*\)", "tsql_getdate()", code, flags=re.I)
    code = re.sub(r"\blen\s*\(", "length(", code, flags=re.I)
    # cast(x as datetime) reads x as a date.
    pattern = re.compile(r"\bcast\s*\(", re.I)
    match = pattern.search(code)
    while match:
        end = closing(code, match.end() - 1)
        typed = re.match(r"(.*)\bas\s+(small)?datetime\s*$", code[match.end():end], re.I | re.S)
        if typed:
            code = code[:match.start()] + "tsql_datetime(" + typed.group(1) + code[end:]
        match = pattern.search(code, match.start() + 1)
    # SELECT ... INTO #t FROM ... makes a temporary table.
    into = re.search(r"\binto\s+#(\w+)", code, re.I)
    if into and code.lstrip().lower().startswith("select"):
        code = 'create temp table "#%s" as %s' % (into.group(1), code[:into.start()] + code[into.end():])
    code = re.sub(r"(?<![\"\w])#(\w+)", r'"#\1"', code)
    return code

# ---------------------------------------------------------------- databases


def db_path(name):
    return os.path.join(DATA_DIR, name + ".db")


class Session:
    def __init__(self, database):
        self.database = None
        self.conn = None
        self.use(database)

    def use(self, database):
        names = {n.lower(): n for n in DATABASES}
        if database and database.lower() not in names:
            raise sqlite3.OperationalError("Database '%s' does not exist." % database)
        self.database = names.get((database or "").lower())
        if self.conn:
            self.conn.close()
        self.conn = sqlite3.connect(":memory:", isolation_level=None, timeout=10, check_same_thread=False)
        for fn, n in (("tsql_dateadd", 3), ("tsql_datediff", 3), ("tsql_datepart", 2), ("tsql_convert", 3),
                      ("tsql_convert", 2), ("tsql_datetime", 1), ("tsql_getdate", 0)):
            self.conn.create_function(fn, n, globals()[fn])
        # The current database is attached first, so that unqualified names find it first.
        for name in sorted(DATABASES, key=lambda n: n != self.database):
            self.conn.execute("attach database ? as %s" % name, (db_path(name),))

    def execute(self, sql, params=None):
        """Runs a batch; yields (columns, rows, rowcount) for each statement."""
        code, literals = protect(sql)
        params = {k.lstrip("@"): normalize(v) for k, v in (params or {}).items()}
        for statement in split_statements(code):
            words = statement.split()
            if words[0].lower() == "use":
                self.use(restore(words[1], literals).strip("[]"))
                yield None, [], 0
                continue
            if words[0].lower() == "create" and words[1].lower() == "database":
                name = words[2].strip("[]")
                with LOCK:
                    if name not in DATABASES:
                        DATABASES.append(name)
                self.use(self.database)
                yield None, [], 0
                continue
            if words[0].lower() == "create" and words[1].lower() == "table":
                for column in re.findall(r"[(,]\s*(\w+)\s+(?:big)?int\b", statement, re.I):
                    DECLARED_INT.add(column.lower())
                # A new table goes into the current database, not SQLite's main one.
                statement = re.sub(r"^\s*create\s+table\s+(\w+)\s*\(", r"create table %s.\1 (" % self.database,
                                   statement, flags=re.I)
            cursor = self.conn.execute(restore(rewrite(statement), literals), params)
            if cursor.description:
                yield [d[0] for d in cursor.description], cursor.fetchall(), None
            else:
                yield None, [], max(cursor.rowcount, 0)

# ---------------------------------------------------------------- TDS

COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])


def b_varchar(text):
    data = text.encode("utf-16-le")
    return bytes([len(text)]) + data


def us_varchar(text):
    return struct.pack("<H", len(text)) + text.encode("utf-16-le")


def done(token, status, count=0):
    return struct.pack("<BHHQ", token, status, 0, count)


def env_change(kind, new, old=b"\x00"):
    body = bytes([kind]) + new + old
    return struct.pack("<BH", 0xE3, len(body)) + body


def error_token(message, number=50000):
    body = (struct.pack("<IBB", number, 1, 16) + us_varchar(message) + b_varchar("stand-in")
            + b_varchar("") + struct.pack("<I", 1))
    return struct.pack("<BH", 0xAA, len(body)) + body


def column_kind(name, values):
    present = [v for v in values if v is not None]
    if present and all(isinstance(v, int) for v in present):
        return "bigint" if any(not -2**31 <= v < 2**31 for v in present) else "int"
    if present and all(isinstance(v, (int, float)) for v in present):
        return "float"
    if not present and name.lower() in DECLARED_INT:
        return "int"
    return "text"


def result_set(columns, rows):
    kinds = [column_kind(c, [r[i] for r in rows]) for i, c in enumerate(columns)]
    out = bytearray(struct.pack("<BH", 0x81, len(columns)))
    for name, kind in zip(columns, kinds):
        out += struct.pack("<IH", 0, 0x0001)
        if kind == "int":
            out += bytes([0x26, 4])
        elif kind == "bigint":
            out += bytes([0x26, 8])
        elif kind == "float":
            out += bytes([0x6D, 8])
        else:
            out += bytes([0xE7]) + struct.pack("<H", 8000) + COLLATION
        out += b_varchar(name)
    for row in rows:
        out.append(0xD1)
        for value, kind in zip(row, kinds):
            if kind in ("int", "bigint"):
                size = 4 if kind == "int" else 8
                out += b"\x00" if value is None else bytes([size]) + int(value).to_bytes(size, "little", signed=True)
            elif kind == "float":
                out += b"\x00" if value is None else b"\x08" + struct.pack("<d", float(value))
            elif value is None:
                out += b"\xff\xff"
            else:
                data = str(value).encode("utf-16-le")[:8000]
                out += struct.pack("<H", len(data)) + data
    return bytes(out)


class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        chunk = self.data[self.pos:self.pos + n]
        self.pos += n
        return chunk

    def u8(self):
        return self.take(1)[0]

    def u16(self):
        return struct.unpack("<H", self.take(2))[0]

    def u32(self):
        return struct.unpack("<I", self.take(4))[0]

    def plp(self):
        total = struct.unpack("<Q", self.take(8))[0]
        if total == 0xFFFFFFFFFFFFFFFF:
            return None
        data = bytearray()
        while True:
            size = self.u32()
            if size == 0:
                return bytes(data)
            data += self.take(size)

    def value(self):
        """One TYPE_INFO and the value after it, as a Python value."""
        kind = self.u8()
        if kind in (0x26, 0x68, 0x6D, 0x6F):           # INTN, BITN, FLTN, DATETIMN
            self.u8()
            size = self.u8()
            raw = self.take(size)
            if size == 0:
                return None
            if kind == 0x6D:
                return struct.unpack("<d" if size == 8 else "<f", raw)[0]
            if kind == 0x6F:
                days, ticks = struct.unpack("<iI", raw) if size == 8 else struct.unpack("<HH", raw)
                moment = datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days)
                return format_date(moment + datetime.timedelta(seconds=ticks / 300 if size == 8 else ticks * 60))
            return int.from_bytes(raw, "little", signed=True)
        if kind in (0x30, 0x34, 0x38, 0x7F):           # fixed-length ints
            size = {0x30: 1, 0x34: 2, 0x38: 4, 0x7F: 8}[kind]
            return int.from_bytes(self.take(size), "little", signed=True)
        if kind in (0x6A, 0x6C):                        # DECIMALN, NUMERICN
            self.u8()
            self.u8()
            scale = self.u8()
            size = self.u8()
            if size == 0:
                return None
            raw = self.take(size)
            number = int.from_bytes(raw[1:], "little") * (1 if raw[0] else -1)
            return number / 10 ** scale if scale else number
        if kind in (0xE7, 0xA7, 0xEF, 0xAF):            # NVARCHAR, VARCHAR, NCHAR, CHAR
            maximum = self.u16()
            self.take(5)
            encoding = "utf-16-le" if kind in (0xE7, 0xEF) else "latin-1"
            if maximum == 0xFFFF:
                raw = self.plp()
            else:
                size = self.u16()
                raw = None if size == 0xFFFF else self.take(size)
            return None if raw is None else raw.decode(encoding)
        raise ValueError("parameter type 0x%02X is not supported by the stand-in" % kind)


class Handler(socketserver.BaseRequestHandler):
    def setup(self):
        self.packet_size = 4096
        self.session = None

    def read_message(self):
        kind, data = None, bytearray()
        while True:
            header = self.receive(8)
            if header is None:
                return None, None
            kind, status, length = header[0], header[1], struct.unpack(">H", header[2:4])[0]
            data += self.receive(length - 8)
            if status & 0x01:
                return kind, bytes(data)

    def receive(self, n):
        data = bytearray()
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return bytes(data)

    def send(self, kind, payload):
        size = self.packet_size - 8
        parts = [payload[i:i + size] for i in range(0, len(payload), size)] or [b""]
        for number, part in enumerate(parts):
            status = 0x01 if number == len(parts) - 1 else 0x00
            header = struct.pack(">BBHHBB", kind, status, len(part) + 8, 0, (number + 1) % 256, 0)
            self.request.sendall(header + part)

    def handle(self):
        while True:
            kind, data = self.read_message()
            if kind is None:
                return
            if kind == 0x12:
                self.prelogin()
            elif kind == 0x10:
                self.login(data)
            elif kind == 0x01:
                sql = data[struct.unpack("<I", data[:4])[0]:].decode("utf-16-le")
                self.run(sql, None, rpc=False)
            elif kind == 0x03:
                self.rpc(data)

    def prelogin(self):
        options = [(0x00, bytes([10, 0, 0x06, 0x40, 0, 0])), (0x01, b"\x02"), (0x02, b"\x00"),
                   (0x03, b""), (0x04, b"\x00")]
        offset = len(options) * 5 + 1
        table, body = bytearray(), bytearray()
        for token, value in options:
            table += struct.pack(">BHH", token, offset + len(body), len(value))
            body += value
        self.send(0x04, bytes(table) + b"\xff" + bytes(body))

    def login(self, data):
        self.packet_size = struct.unpack("<I", data[8:12])[0] or 4096
        offset, chars = struct.unpack("<HH", data[68:72])
        database = data[offset:offset + chars * 2].decode("utf-16-le")
        try:
            self.session = Session(database)
        except sqlite3.Error as e:
            self.send(0x04, error_token(str(e), 4060) + done(0xFD, 0x02))
            return
        name = self.session.database or ""
        loginack = struct.pack("<BI", 1, 0x04000074) + b_varchar("Microsoft SQL Server") + bytes([10, 0, 0, 0])
        out = (env_change(1, b_varchar(name), b_varchar(""))
               + env_change(7, bytes([5]) + COLLATION, b"\x00")
               + env_change(2, b_varchar("us_english"), b_varchar(""))
               + struct.pack("<BH", 0xAD, len(loginack)) + loginack
               + env_change(4, b_varchar(str(self.packet_size)), b_varchar("4096"))
               + done(0xFD, 0))
        self.send(0x04, out)

    def rpc(self, data):
        r = Reader(data, struct.unpack("<I", data[:4])[0])
        length = r.u16()
        r.take(2 if length == 0xFFFF else length * 2)   # sp_executesql's id, or a name
        r.u16()
        values, names = [], []
        while r.pos < len(data):
            name = r.take(r.u8() * 2).decode("utf-16-le")
            r.u8()
            names.append(name)
            values.append(r.value())
        sql = values[0]
        params = {n: v for n, v in zip(names[2:], values[2:])}
        self.run(sql, params, rpc=True)

    def run(self, sql, params, rpc):
        out = bytearray()
        try:
            for columns, rows, count in self.session.execute(sql, params):
                if columns is not None:
                    out += result_set(columns, rows)
                    count = len(rows)
                out += done(0xFF if rpc else 0xFD, 0x11, count)
        except Exception as e:
            sys.stderr.write("stand-in SQL error: %s\n" % e)
            out += error_token(str(e)) + done(0xFD, 0x02)
        else:
            if rpc:
                out += struct.pack("<Bi", 0x79, 0) + done(0xFE, 0)
            elif out:
                out[-12:-10] = struct.pack("<H", 0x10)
            else:
                out += done(0xFD, 0)
        self.send(0x04, bytes(out))


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


def run_script(path):
    session = Session(None)
    with open(path, encoding="utf-8") as f:
        for batch in re.split(r"^\s*GO\s*$", f.read(), flags=re.M | re.I):
            if batch.strip():
                list(session.execute(batch))


def main():
    global DATA_DIR
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=1433)
    parser.add_argument("--data", required=True, help="folder for the SQLite files, emptied on start")
    parser.add_argument("--schema", required=True)
    parser.add_argument("--sample")
    args = parser.parse_args()
    DATA_DIR = args.data
    os.makedirs(DATA_DIR, exist_ok=True)
    for name in os.listdir(DATA_DIR):
        if name.endswith(".db"):
            os.remove(os.path.join(DATA_DIR, name))
    run_script(args.schema)
    if args.sample:
        run_script(args.sample)
    server = Server(("127.0.0.1", args.port), Handler)
    print("SQL Server stand-in listening on 127.0.0.1:%d" % args.port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
