#!/bin/sh
# Writes into Mono's registry the values the program reads (run once per machine, as root: Mono keeps
# HKEY_LOCAL_MACHINE in /etc/mono/registry). ShowHelp opens the manual with the program named by the PDF reader's
# App Paths entry, here mupdf (Debian package mupdf) or the viewer given as $1; the reader's version key (11.0 with
# an InstallPath) makes ShowHelp treat the viewer's lack of a DDE server as it does for Reader 10 and later (it
# retries quietly) rather than show an error after opening the manual.
set -e
viewer=${1:-$(command -v mupdf)}
[ -n "$viewer" ] || { echo "setup-registry.sh: no PDF viewer (apt-get install mupdf)" >&2; exit 1; }
d=$(mktemp -d)
trap 'rm -rf "$d"' EXIT
cat > "$d/reg.cs" <<'CS'
using Microsoft.Win32;
static class Reg
{
    static void Main(string[] a)
    {
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe").SetValue("", a[0]);
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Adobe\Acrobat Reader\11.0\InstallPath").SetValue("", System.IO.Path.GetDirectoryName(a[0]));
    }
}
CS
mcs -nologo -out:"$d/reg.exe" "$d/reg.cs"
mono "$d/reg.exe" "$viewer"
