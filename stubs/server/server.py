#!/usr/bin/env python3
# Stand-in for the web servers the program talks to (the update server, the database server, the
# report server and the translation endpoint; none can be reached here). One HTTPS server on
# 127.0.0.1:443 with the certificate that setup.sh makes; setup.sh also points the names at
# 127.0.0.1. Python 3 standard library only. Every request is logged to stdout as one line.
import base64
import datetime
import io
import json
import os
import re
import ssl
import sys
import urllib.parse
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
DATA_DIR = os.path.normpath(os.path.join(HERE, "..", "..", "data"))
PATCH_DIR = os.path.join(HERE, "patch")
UPLOAD_DIR = os.path.join(HERE, "uploads")
CERT_FILE = os.path.join(HERE, "cert", "server.crt")
KEY_FILE = os.path.join(HERE, "cert", "server.key")

REPORT_USER = "galnonia"
REPORT_TOKEN = "report-token"

# Database zips: name -> files or folders under data/ that go into it.
DATABASES = {
    "bilingual_BA": ["db/bilingual_BA.spdb"],
    "ClassicDB1.0": ["db/e2b-classic"],
    "b2ed": ["db/b2ed.spdb"],
    "bn2bnADBAMega": ["db/bn2bn_adba.spdb"],
    "en2enDB": ["db/e2e_db.spdb", "bin/e2e_render.spf"],
}

# The translation glossary: English (as written in English output) and Bangla.
GLOSSARY = [
    ("hello", "হ্যালো"),
    ("book", "বই"),
    ("water", "পানি"),
    ("good", "ভালো"),
    ("house", "বাড়ি"),
    ("I", "আমি"),
    ("love", "ভালোবাসি"),
    ("you", "তুমি"),
    ("rice", "ভাত"),
    ("mother", "মা"),
    ("word", "শব্দ"),
    ("dictionary", "অভিধান"),
    ("sun", "সূর্য"),
]
EN_TO_BN = dict((en.lower(), bn) for en, bn in GLOSSARY)
BN_TO_EN = dict((bn, en) for en, bn in GLOSSARY)
PUNCTUATION = ".,;:!?\"'()[]{}।"


def spcet(text):
    """The program's SPCET encoding: UTF-8 bytes XORed with "SPDICDB", as uppercase hex."""
    key = b"SPDICDB"
    data = text.encode("utf-8")
    return "".join("%02X" % (b ^ key[i % len(key)]) for i, b in enumerate(data))


def update_info():
    lines = [
        "[GalnoNia]",
        "MinorVersion=42",
        "NewVersion=1.0.1",
        "Details=<b>Version 1.0.1</b><br>Faster search and a few more words.",
        "Type=" + os.environ.get("UPDATE_TYPE", "MinorPatch"),
        "patchUrl=https://cyrivex.example/files/apps/patch.zip",
        "newDown=https://cyrivex.example/download/",
        "MoreInfoLink=https://cyrivex.example/changelog/",
        "server=" + spcet("https://cyrivex.example/reports/"),
        "access=" + spcet(REPORT_USER),
        "token=" + spcet(REPORT_TOKEN),
        "rptReset=" + datetime.date.today().strftime("%Y/%m/%d"),
        "rptInterval=60000",
        "GoLinksActive=ON",
        "[GoLinks]",
        "AdictPRO=https://cyrivex.example/pro/",
    ]
    return ("\r\n".join(lines) + "\r\n").encode("utf-8")


def make_zip(base, paths):
    """Zips files and folders (relative to base) with entry names relative to base, or returns
    None if one is missing."""
    buffer = io.BytesIO()
    with zipfile.ZipFile(buffer, "w", zipfile.ZIP_DEFLATED) as archive:
        for path in paths:
            full = os.path.join(base, path)
            if os.path.isfile(full):
                archive.write(full, path)
            elif os.path.isdir(full):
                for folder, _, files in os.walk(full):
                    for name in sorted(files):
                        file_path = os.path.join(folder, name)
                        archive.write(file_path, os.path.relpath(file_path, base).replace(os.sep, "/"))
            else:
                return None
    return buffer.getvalue()


def translate(text, source, target):
    """Word by word from the glossary; unknown words are kept."""
    glossary = EN_TO_BN if source == "en" and target == "bn" else BN_TO_EN if source == "bn" and target == "en" else {}
    parts = re.split(r"(\s+)", text)
    for i, part in enumerate(parts):
        word = part.strip(PUNCTUATION)
        translated = glossary.get(word.lower())
        if word and translated:
            parts[i] = part.replace(word, translated, 1)
    return "".join(parts)


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def log_message(self, format, *args):
        sys.stdout.write("%s [%s] %s\n" % (self.address_string(), self.log_date_time_string(), format % args))
        sys.stdout.flush()

    def log_error(self, format, *args):
        pass

    def reply(self, code, body, content_type="text/plain; charset=utf-8", headers=None):
        self.send_response(code)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        for name, value in (headers or {}).items():
            self.send_header(name, value)
        self.end_headers()
        self.wfile.write(body)

    def not_found(self):
        self.reply(404, b"Not found\n")

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        path = url.path
        if path == "/files/apps/updates.txt":
            self.reply(200, update_info())
        elif path == "/files/apps/patch.zip":
            body = make_zip(PATCH_DIR, sorted(os.listdir(PATCH_DIR))) if os.path.isdir(PATCH_DIR) else None
            self.send_zip(body)
        elif path.startswith("/files/update-center/adicpro/databases/") and path.endswith(".zip"):
            name = path[len("/files/update-center/adicpro/databases/"):-len(".zip")]
            self.send_zip(make_zip(DATA_DIR, DATABASES[name]) if name in DATABASES else None)
        elif path == "/translate_a/single":
            query = urllib.parse.parse_qs(url.query)
            source = query.get("sl", [""])[0]
            target = query.get("tl", [""])[0]
            text = query.get("q", [""])[0]
            answer = [[[translate(text, source, target), text, None, None, 1]], None, source]
            self.reply(200, json.dumps(answer, ensure_ascii=False, separators=(",", ":")).encode("utf-8"), "application/json; charset=utf-8")
        else:
            self.not_found()

    def send_zip(self, body):
        if body is None:
            self.not_found()
        else:
            self.reply(200, body, "application/zip")

    def do_PUT(self):
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length)
        path = urllib.parse.urlsplit(self.path).path
        name = urllib.parse.unquote(path[len("/reports/"):]) if path.startswith("/reports/") else ""
        if not name or "/" in name or "\\" in name or name in (".", ".."):
            self.not_found()
            return
        expected = "Basic " + base64.b64encode((REPORT_USER + ":" + REPORT_TOKEN).encode("utf-8")).decode("ascii")
        if self.headers.get("Authorization") != expected:
            self.reply(401, b"Unauthorized\n", headers={"WWW-Authenticate": 'Basic realm="reports"'})
            return
        os.makedirs(UPLOAD_DIR, exist_ok=True)
        with open(os.path.join(UPLOAD_DIR, name), "wb") as upload:
            upload.write(body)
        self.reply(200, b"Saved\n")


class Server(ThreadingHTTPServer):
    def handle_error(self, request, client_address):
        error = sys.exc_info()[1]
        if isinstance(error, (ConnectionError, ssl.SSLError)):
            # A client that went away mid-answer, such as a cancelled download.
            sys.stdout.write("%s closed the connection: %s\n" % (client_address[0], error))
            sys.stdout.flush()
        else:
            ThreadingHTTPServer.handle_error(self, request, client_address)


def main():
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(CERT_FILE, KEY_FILE)
    server = Server(("127.0.0.1", 443), Handler)
    server.socket = context.wrap_socket(server.socket, server_side=True, do_handshake_on_connect=False)
    print("Serving HTTPS on 127.0.0.1:443")
    sys.stdout.flush()
    server.serve_forever()


if __name__ == "__main__":
    main()
