#!/usr/bin/env python3
"""Stand-in for the program update server that Lambda's Obmelor FormDownload and ProgramFiles download from, on plain HTTP
on this machine. The program reaches it through its start argument ServerURL=http://127.0.0.1:8085/.
It serves released versions from a folder holding one subfolder per version (e.g. versions/2.0.14.0/Shotoku27.exe):
  GET /<exe name>.xml           the version list FormDownload asks for (ProgramFiles/ProgramFile), made from the folder;
  GET /<version>/<file>         a file it lists (SubDirectory is the version).
Each file of the newest version that differs from the same file of an older version is listed with its MD5 and, as its
TargetFiles, the MD5s of the older copies: ProgramFile.Check downloads it when the installed file matches one of them or
is missing. With no newer version (one version only, or files all unchanged) the list is empty: "no new program".
Usage: update.py [--port 8085] [--versions FOLDER]"""
import argparse, hashlib, os
import xml.etree.ElementTree as ET
from functools import partial
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
NOT_INSTALLED = "0" * 32  # the MD5 no file has: a file new in the newest version is fetched only when missing


def md5(path):
    with open(path, "rb") as f:
        return hashlib.md5(f.read()).hexdigest()


def version_list(root):
    versions = sorted((d for d in os.listdir(root) if os.path.isdir(os.path.join(root, d))),
                      key=lambda v: [int(p) if p.isdigit() else 0 for p in v.split(".")])
    top = ET.Element("ProgramFiles")
    if len(versions) < 2:
        return top  # nothing newer than the one version there is
    newest, older = versions[-1], versions[:-1]
    for name in sorted(os.listdir(os.path.join(root, newest))):
        path = os.path.join(root, newest, name)
        if not os.path.isfile(path):
            continue
        new = md5(path)
        copies = [os.path.join(root, v, name) for v in older if os.path.isfile(os.path.join(root, v, name))]
        targets = sorted({md5(p) for p in copies} - {new}) if copies else [NOT_INSTALLED]
        if not targets:
            continue  # unchanged since the older versions
        pf = ET.SubElement(top, "ProgramFile")
        for tag, text in (("FileName", name), ("NewVersion", newest), ("Memo", "%s (バージョン %s)" % (name, newest)),
                          ("SubDirectory", newest), ("MD5", new), ("GroupNo", "1")):
            ET.SubElement(pf, tag).text = text
        tfs = ET.SubElement(pf, "TargetFiles")
        for t in targets:
            tf = ET.SubElement(tfs, "TargetFile")
            ET.SubElement(tf, "FileName").text = name
            ET.SubElement(tf, "MD5").text = t
    return top


class Handler(SimpleHTTPRequestHandler):
    def do_GET(self):
        if self.path.count("/") == 1 and self.path.lower().endswith(".xml"):
            body = ('<?xml version="1.0" encoding="utf-8"?>' +
                    ET.tostring(version_list(self.directory), encoding="unicode")).encode("utf-8")
            self.send_response(200)
            self.send_header("Content-Type", "text/xml; charset=utf-8")
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            return self.wfile.write(body)
        return super().do_GET()


if __name__ == "__main__":
    p = argparse.ArgumentParser()
    p.add_argument("--port", type=int, default=8085)
    p.add_argument("--versions", default=os.path.join(HERE, "versions"))
    args = p.parse_args()
    os.makedirs(args.versions, exist_ok=True)
    ThreadingHTTPServer(("127.0.0.1", args.port), partial(Handler, directory=args.versions)).serve_forever()
