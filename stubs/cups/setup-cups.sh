#!/bin/sh
# The printer for printing here: CUPS with Debian's cups-pdf printer, made the default printer, so that a print job of
# the program (Mono's System.Drawing.Printing goes to CUPS through libcups) ends in a PDF file in $PDF_DIR.
# Installs the packages when missing, starts cupsd when it is not running and adds the printer once.
set -e
PRINTER=${PRINTER:-PDF}
PDF_DIR=${PDF_DIR:-/var/spool/cups-pdf/out}
if ! command -v cupsd >/dev/null || [ ! -x /usr/lib/cups/backend/cups-pdf ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq cups printer-driver-cups-pdf >/dev/null
fi
# Every job's PDF goes to one folder, whoever prints (cups-pdf would use each user's ~/PDF).
mkdir -p "$PDF_DIR"; chmod 1777 "$PDF_DIR"
sed -i "s|^#\?Out .*|Out $PDF_DIR|; s|^#\?AnonDirName .*|AnonDirName $PDF_DIR|" /etc/cups/cups-pdf.conf
running() { LC_ALL=C lpstat -r 2>/dev/null | grep -qx 'scheduler is running'; }  # lpstat -r exits 0 either way
running || { cupsd; i=0; until running || [ $i -ge 20 ]; do sleep 0.5; i=$((i+1)); done; }
lpstat -p "$PRINTER" >/dev/null 2>&1 || lpadmin -p "$PRINTER" -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -o PageSize=A4
lpadmin -d "$PRINTER"
lpstat -d
