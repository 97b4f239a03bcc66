#!/usr/bin/env python3
# Plain stand-in for the SAP HANA server's SQL dialect, not the real server: a TCP proxy on
# 127.0.0.1 in front of the company database (PostgreSQL), forwarding the PostgreSQL wire
# protocol both ways. In the statements that a client sends (Query and Parse messages) a
# statement's leading "SELECT [DISTINCT] TOP n" becomes the same SELECT with "LIMIT n" at its end,
# which PostgreSQL takes. A user name that comes brace-quoted, as ODBC quotes a value ("{a}}b}"
# for "a}b"), which HANA's ODBC driver takes and psqlODBC passes on as it is, is unquoted in the
# startup message.
#
# Settings (environment): HANA_SQL_BRIDGE_PORT, the port it listens on (default 30015, HANA's
# usual SQL port); PGHOST and PGPORT of the real PostgreSQL behind it (default 127.0.0.1:5432,
# read as HANA_SQL_BRIDGE_PGHOST / HANA_SQL_BRIDGE_PGPORT first, so that clients' PGPORT can
# point at the bridge).
import os
import re
import socket
import struct
import sys
import threading

SSL_REQUEST = 80877103
GSSENC_REQUEST = 80877104
CANCEL_REQUEST = 80877102

TOP = re.compile(r"(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s+", re.IGNORECASE)


def split_statements(sql):
    """Splits sql at its top-level semicolons (outside quotes, comments and brackets); each part keeps its ';'."""
    parts, start, depth, i, n = [], 0, 0, 0, len(sql)
    while i < n:
        c = sql[i]
        if c in "'\"":
            end = sql.find(c, i + 1)
            while end != -1 and sql[end + 1:end + 2] == c:
                end = sql.find(c, end + 2)
            i = n if end == -1 else end + 1
            continue
        if sql.startswith("--", i):
            end = sql.find("\n", i)
            i = n if end == -1 else end + 1
            continue
        if sql.startswith("/*", i):
            end = sql.find("*/", i + 2)
            i = n if end == -1 else end + 2
            continue
        if c == "(":
            depth += 1
        elif c == ")":
            depth -= 1
        elif c == ";" and depth == 0:
            parts.append(sql[start:i + 1])
            start = i + 1
        i += 1
    if start < n:
        parts.append(sql[start:])
    return parts


def rewrite_statement(statement):
    match = TOP.match(statement)
    if not match:
        return statement
    body = match.group(1) + statement[match.end():]
    stripped = body.rstrip()
    tail = body[len(stripped):]
    semicolon = stripped.endswith(";")
    if semicolon:
        stripped = stripped[:-1].rstrip()
    return stripped + " LIMIT " + match.group(2) + (";" if semicolon else "") + tail


def rewrite_sql(sql):
    if "top" not in sql.lower():
        return sql
    return "".join(rewrite_statement(s) for s in split_statements(sql))


def rewrite_message(kind, body):
    """Returns the body of a Query ('Q') or Parse ('P') message with its SQL rewritten."""
    # latin-1 keeps every byte as it is, and the keywords, quotes and ';' are ASCII in the client encodings used.
    if kind == b"Q":
        sql = body[:-1].decode("latin-1")
        return rewrite_sql(sql).encode("latin-1") + b"\0"
    if kind == b"P":
        name_end = body.index(b"\0")
        sql_end = body.index(b"\0", name_end + 1)
        sql = body[name_end + 1:sql_end].decode("latin-1")
        return body[:name_end + 1] + rewrite_sql(sql).encode("latin-1") + body[sql_end:]
    return body


def unquote_user(packet):
    """Returns the startup packet with a brace-quoted user name unquoted."""
    fields = packet[8:].split(b"\0")
    for i in range(0, len(fields) - 1, 2):
        value = fields[i + 1]
        if fields[i] == b"user" and value.startswith(b"{") and value.endswith(b"}"):
            fields[i + 1] = value[1:-1].replace(b"}}", b"}")
    body = packet[4:8] + b"\0".join(fields)
    return struct.pack("!I", len(body) + 4) + body


def read_exact(sock, count):
    data = b""
    while len(data) < count:
        chunk = sock.recv(count - len(data))
        if not chunk:
            raise EOFError
        data += chunk
    return data


def pump_raw(source, target):
    try:
        while True:
            data = source.recv(65536)
            if not data:
                break
            target.sendall(data)
    except OSError:
        pass
    finally:
        for s in (source, target):
            try:
                s.shutdown(socket.SHUT_RDWR)
            except OSError:
                pass


def pump_messages(client, server):
    try:
        while True:
            kind = read_exact(client, 1)
            length = struct.unpack("!I", read_exact(client, 4))[0]
            body = read_exact(client, length - 4)
            if kind in (b"Q", b"P"):
                body = rewrite_message(kind, body)
            server.sendall(kind + struct.pack("!I", len(body) + 4) + body)
    except (EOFError, OSError):
        pass
    finally:
        for s in (client, server):
            try:
                s.shutdown(socket.SHUT_RDWR)
            except OSError:
                pass


def serve(client, upstream):
    server = None
    try:
        while True:
            length = struct.unpack("!I", read_exact(client, 4))[0]
            packet = struct.pack("!I", length) + read_exact(client, length - 4)
            code = struct.unpack("!I", packet[4:8])[0]
            if code in (SSL_REQUEST, GSSENC_REQUEST):
                client.sendall(b"N")  # no encryption on this machine; the client goes on in plain text
                continue
            break
        server = socket.create_connection(upstream)
        server.sendall(packet if code == CANCEL_REQUEST else unquote_user(packet))
        if code == CANCEL_REQUEST:
            return
        back = threading.Thread(target=pump_raw, args=(server, client), daemon=True)
        back.start()
        pump_messages(client, server)
        back.join()
    except (EOFError, OSError):
        pass
    finally:
        client.close()
        if server is not None:
            server.close()


def setting(names, default):
    for name in names:
        if os.environ.get(name):
            return os.environ[name]
    return default


def main():
    port = int(setting(["HANA_SQL_BRIDGE_PORT"], "30015"))
    upstream = (setting(["HANA_SQL_BRIDGE_PGHOST", "PGHOST"], "127.0.0.1"),
                int(setting(["HANA_SQL_BRIDGE_PGPORT", "PGPORT"], "5432")))
    listener = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    listener.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    listener.bind(("127.0.0.1", port))
    listener.listen(64)
    print("HANA SQL bridge: 127.0.0.1:%d -> %s:%d" % ((port,) + upstream), file=sys.stderr, flush=True)
    while True:
        client, _ = listener.accept()
        threading.Thread(target=serve, args=(client, upstream), daemon=True).start()


if __name__ == "__main__":
    main()
