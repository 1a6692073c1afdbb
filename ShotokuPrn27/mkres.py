#!/usr/bin/env python3
"""Packs the print forms into a Win32 resource file (.res) for ShotokuPrn27.dll.
usage: mkres.py OUT.res
Each forms/ID.txt becomes resource ID of type FORM, and forminfo.xml resource FORMINFO of type XML; a FORMINFO
entry with <Source>X</Source> gets the drawing of form X under its own ID. The text is stored as the reader expects
it: UTF-8, CRLF line ends, NUL-terminated."""
import glob, os, re, struct, sys

def text(path):
    t = open(path, encoding='utf-8').read().replace('\r\n', '\n').replace('\n', '\r\n')
    return t.encode('utf-8') + b'\0'

def entry(rtype, name, data):
    def ident(s): return s.upper().encode('utf-16-le') + b'\0\0'
    head = ident(rtype) + ident(name)
    head += b'\0' * (-len(head) % 4)
    head += struct.pack('<IHHII', 0, 0x1030, 0x0411, 0, 0)
    return struct.pack('<II', len(data), 8 + len(head)) + head + data + b'\0' * (-len(data) % 4)

here = os.path.dirname(os.path.abspath(__file__))
forms = {os.path.splitext(os.path.basename(p))[0]: text(p) for p in sorted(glob.glob(os.path.join(here, 'forms', '*.txt')))}
info = text(os.path.join(here, 'forminfo.xml'))
for fid, src in re.findall(r'<ID>([^<]+)</ID>.*?<Source>([^<]+)</Source>', info.decode('utf-8')):
    forms[fid] = forms[src]
res = struct.pack('<IIHHHHIHHII', 0, 32, 0xFFFF, 0, 0xFFFF, 0, 0, 0, 0, 0, 0)
res += b''.join(entry('FORM', fid, data) for fid, data in sorted(forms.items()))
res += entry('XML', 'FORMINFO', info)
open(sys.argv[1], 'wb').write(res)
