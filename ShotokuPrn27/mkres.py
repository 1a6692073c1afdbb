#!/usr/bin/env python3
"""Packs the print forms into a Win32 resource file (.res) for ShotokuPrn27.dll.
usage: mkres.py OUT.res
Each forms/ID.txt becomes resource ID of type FORM, and forminfo.xml resource FORMINFO of type XML; a FORMINFO
entry with <Source>X</Source> gets the drawing of form X under its own ID. The text is stored as the reader expects
it: UTF-8, CRLF line ends, NUL-terminated. The version resource (VERSION) is what the version dialog shows."""
import glob, os, re, struct, sys
VERSION = (1, 0, 0, 0)

def text(path):
    t = open(path, encoding='utf-8').read().replace('\r\n', '\n').replace('\n', '\r\n')
    return t.encode('utf-8') + b'\0'

def entry(rtype, name, data):
    def ident(s): return struct.pack('<HH', 0xFFFF, s) if isinstance(s, int) else s.upper().encode('utf-16-le') + b'\0\0'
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

def block(key, value=b'', children=(), vtype=0, vlen=None):
    # one VS_VERSIONINFO node: length, value length, type, key, value, children, each 32-bit aligned
    b = struct.pack('<HHH', 0, len(value) if vlen is None else vlen, vtype) + key.encode('utf-16-le') + b'\0\0'
    b += b'\0' * (-len(b) % 4) + value
    for c in children: b += b'\0' * (-len(b) % 4) + c
    return struct.pack('<H', len(b)) + b[2:]
ms, ls = VERSION[0] << 16 | VERSION[1], VERSION[2] << 16 | VERSION[3]
fixed = struct.pack('<13I', 0xFEEF04BD, 0x10000, ms, ls, ms, ls, 0x3F, 0, 4, 2, 0, 0, 0)
fv = '.'.join(map(str, VERSION)).encode('utf-16-le') + b'\0\0'
res += entry(16, 1, block('VS_VERSION_INFO', fixed, [
    block('StringFileInfo', vtype=1, children=[block('041104B0', vtype=1, children=[block('FileVersion', fv, vtype=1, vlen=len(fv) // 2)])]),
    block('VarFileInfo', vtype=1, children=[block('Translation', struct.pack('<HH', 0x0411, 0x04B0))])]))
open(sys.argv[1], 'wb').write(res)
