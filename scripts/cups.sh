#!/usr/bin/env bash
# Gives SignalrClient a real printer: Debian's CUPS with a PDF queue named "PDF" (the default
# printer). Each page printed to it lands as a PDF file (job-<id>-...pdf) in
# ~/PDF of the user who printed.
# Called by test.sh before the tests; safe to run again.
set -u
if ! command -v cupsd >/dev/null || [ ! -e /usr/lib/cups/backend/cups-pdf ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq cups printer-driver-cups-pdf >/dev/null || exit 1
fi
pgrep -x cupsd >/dev/null || cupsd || exit 1
for i in $(seq 1 50); do lpstat -r 2>/dev/null | grep -q 'is running' && break; sleep 0.2; done
if ! lpstat -p PDF >/dev/null 2>&1; then
  ppd=$(ls /usr/share/ppd/cups-pdf/*.ppd 2>/dev/null | head -1)
  lpadmin -p PDF -E -v cups-pdf:/ ${ppd:+-P "$ppd"} || exit 1
fi
lpadmin -d PDF
# Name each PDF after its job id, so one job does not overwrite the last.
grep -q '^Label 1' /etc/cups/cups-pdf.conf || sed -i 's/^#\?Label .*/Label 1/' /etc/cups/cups-pdf.conf
cupsenable PDF 2>/dev/null; cupsaccept PDF 2>/dev/null
exit 0
