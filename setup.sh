#!/bin/bash
# Installs what a clean Debian machine lacks to build, run and test the suite.
set -e
cd "$(dirname "$0")"
pkgs="mono-complete libgdiplus xvfb xauth firebird3.0-server-core firebird3.0-utils libfbclient2 cups printer-driver-cups-pdf"
missing=""
for p in $pkgs; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
# A printer for Statistics' preview and print jobs: a CUPS queue "PDF" writing to ~/PDF.
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5; do lpstat -r 2>&1 | grep -q "is running" && break; sleep 1; done
{ lpstat -v PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null; } \
    && lpadmin -d PDF || echo "setup.sh: no printer queue (CUPS not running); Statistics' print and preview need one" >&2
# FirebirdClient's embedded mode loads "fbembed": let it resolve to Firebird 3's client library.
fbclient=$(ls /usr/lib/*/libfbclient.so.2 | head -n 1)
[ -e /usr/lib/libfbembed.so ] || ln -s "$fbclient" /usr/lib/libfbembed.so
# The serial cable stand-in: lets Mono open a pseudo-terminal as a serial port (stubs/SerialCable).
gcc -shared -fPIC -o stubs/SerialCable/libserialcable.so stubs/SerialCable/serialcable.c -ldl
# The working database where the default settings look for it, and the empty template that the
# database Reset and Export copy (db_empty/ beside the program: Suite.csproj copies it there).
bash create-database.sh "$HOME/GALLALIA/NorraRio Suite/database/mizipsuite.fdb"
bash create-database.sh db_empty/NorraRioSuiteEmpty.fdb
