#!/usr/bin/env bash
# Stand-in for a printer device, which this machine lacks: CUPS with Debian's virtual PDF printer (cups-pdf).
# Starts cupsd if it is not running and makes a queue PDF the default; printed pages land as PDF files in
# the cups-pdf output folder (Out in /etc/cups/cups-pdf.conf: ~/PDF of the user who printed, /root/PDF for root).
# Needs the packages cups and printer-driver-cups-pdf. Safe to run again.
set -eu
lpstat -r 2>/dev/null | grep -q "is running" || cupsd
for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.1; done
if ! lpstat -v PDF >/dev/null 2>&1; then
  out=$(lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>&1) || { echo "$out" >&2; exit 1; }
fi
[ "$(lpstat -d 2>/dev/null)" = "system default destination: PDF" ] || lpadmin -d PDF
