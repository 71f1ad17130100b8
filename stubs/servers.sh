#!/usr/bin/env bash
# Starts the stand-in servers in the background: WhatsApp Web (HTTPS, 8443, records to
# <folder>/whatsapp-web.txt), the scheduling system (8086) and the update feed (8087, HTTPS through
# a tunnel: its certificate, <folder>/update-feed.pem, joins Mono's trusted roots of this user).
# Mono's print preview needs an installed printer: Debian's CUPS with its PDF printer serves.
here=$(cd "$(dirname "$0")" && pwd)
folder=$1
python3 "$here/whatsapp-web/server.py" 8443 "$folder/whatsapp-web.txt" &
python3 "$here/netris/server.py" 8086 &
python3 "$here/update-feed/server.py" 8087 "$folder" &
mkdir -p /run/cups
cupsd 2>/dev/null
for _ in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
for port in 8443 8086 8087; do
  for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
done
cert-sync --quiet --user "$folder/update-feed.pem"
