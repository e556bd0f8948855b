#!/usr/bin/env python3
"""STAND-IN for the repository server that the program checks packages in to; the real server
cannot be had here. Standard library only.

    python3 eposerver.py PORT USER PASSWORD

Serves HTTPS on 127.0.0.1:PORT with the self-signed certificate for localhost kept beside this file
(localhost.crt, localhost.key). Every request needs HTTP basic credentials USER:PASSWORD, else it
gets 401 with WWW-Authenticate: Basic. Packages are kept in memory. It answers POST /remote/<command>
for the three commands the program sends, taking parameters from the query string and from the
multipart/form-data parts alike, with a text reply whose first line is the status ("OK:" on
success, "Error: ..." otherwise) and whose other lines are the data:
    repository.checkInPackage  file branch [option] [force] [allowUnsignedPackages]
    repository.findPackages    searchText
    repository.deletePackage   productId packageType branch
"""
import base64
import gzip
import io
import os
import ssl
import sys
import threading
import xml.etree.ElementTree as ET
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
BRANCHES = ("current", "previous", "evaluation")


def form_parts(content_type, body):
    """Name -> value (bytes) of each part of a multipart/form-data body, split on its boundary."""
    boundary = None
    for item in content_type.split(";")[1:]:
        key, _, value = item.strip().partition("=")
        if key.lower() == "boundary":
            boundary = value.strip('"')
    parts = {}
    if not boundary:
        return parts
    for chunk in body.split(b"--" + boundary.encode())[1:]:
        if chunk.startswith(b"--"):
            break
        head, _, value = chunk.partition(b"\r\n\r\n")
        name = None
        for line in head.decode("utf-8", "replace").split("\r\n"):
            if line.lower().startswith("content-disposition:"):
                for item in line.split(";")[1:]:
                    key, _, val = item.strip().partition("=")
                    if key.lower() == "name":
                        name = val.strip('"')
        if name:
            parts[name] = value[:-2] if value.endswith(b"\r\n") else value
    return parts


def catalog_of(package):
    """ProductID and PackageType from the gzip-compressed PkgCatalog.z inside a package zip."""
    with zipfile.ZipFile(io.BytesIO(package)) as archive:
        root = ET.fromstring(gzip.decompress(archive.read("PkgCatalog.z")))
    product = root.findtext("ProductPackage/ProductID")
    if not product:
        raise ValueError("PkgCatalog.z names no ProductID")
    return product, root.findtext("ProductPackage/LangPackage/PackageType") or "Install"


class Repository:
    def __init__(self):
        self.lock = threading.Lock()
        self.packages = {}  # (product ID, branch) -> package type

    def check_in(self, params):
        if "file" not in params:
            return "Error: file is required"
        branch = params.get("branch", b"").decode().capitalize()
        if branch.lower() not in BRANCHES:
            return "Error: branch must be Current, Previous or Evaluation"
        try:
            product, package_type = catalog_of(params["file"])
        except (zipfile.BadZipFile, KeyError, ValueError, ET.ParseError, OSError) as e:
            return "Error: not a package: %s" % e
        force = params.get("force", b"true").decode().lower() != "false"
        with self.lock:
            if (product, branch) in self.packages and not force:
                return "Error: %s is already checked in to %s" % (product, branch)
            self.packages[(product, branch)] = package_type
        return "OK:\r\n%s checked in to %s" % (product, branch)

    def find(self, params):
        text = params.get("searchText", b"").decode().lower()
        with self.lock:
            found = ["%s %s %s" % (p, b, t) for (p, b), t in sorted(self.packages.items()) if text in p.lower()]
        return "\r\n".join(["OK:"] + found)

    def delete(self, params):
        product = params.get("productId", b"").decode()
        branch = params.get("branch", b"").decode().capitalize()
        package_type = params.get("packageType", b"").decode()
        with self.lock:
            if self.packages.get((product, branch), "").lower() != package_type.lower() or not package_type:
                return "Error: %s (%s) is not in %s" % (product, package_type, branch)
            del self.packages[(product, branch)]
        return "OK:\r\n%s removed from %s" % (product, branch)


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def reply(self, code, text, headers=()):
        data = (text + "\r\n").encode()
        self.send_response(code)
        for header in headers:
            self.send_header(*header)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def handle_command(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if self.headers.get("Authorization", "") != self.server.authorization:
            self.reply(401, "Error: Unauthorized", [("WWW-Authenticate", 'Basic realm="repository"')])
            return
        url = urlsplit(self.path)
        params = {k: v[0].encode() for k, v in parse_qs(url.query).items()}
        params.update(form_parts(self.headers.get("Content-Type", ""), body))
        command = url.path.rsplit("/remote/", 1)[-1] if url.path.startswith("/remote/") else ""
        action = {"repository.checkInPackage": self.server.repository.check_in,
                  "repository.findPackages": self.server.repository.find,
                  "repository.deletePackage": self.server.repository.delete}.get(command)
        self.reply(200, action(params) if action else "Error: unknown command %s" % command)

    do_GET = do_POST = handle_command


def main(argv):
    if len(argv) != 4:
        sys.exit("usage: eposerver.py PORT USER PASSWORD")
    server = ThreadingHTTPServer(("127.0.0.1", int(argv[1])), Handler)
    server.authorization = "Basic " + base64.b64encode(("%s:%s" % (argv[2], argv[3])).encode()).decode()
    server.repository = Repository()
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(os.path.join(HERE, "localhost.crt"), os.path.join(HERE, "localhost.key"))
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print("listening on https://localhost:%d" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main(sys.argv)
