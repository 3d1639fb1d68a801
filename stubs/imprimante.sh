#!/usr/bin/env bash
# Stand-in printer: Debian's CUPS, started when it is not running, with a cups-pdf printer "PDF" made the
# default when CUPS has none; its pages land as PDF files in ~/PDF. Called by demarrer.sh and .ci/run.
set -euo pipefail
if ! pgrep -x cupsd > /dev/null; then
  cupsd
  until lpstat -r | grep -qx 'scheduler is running'; do sleep 0.2; done
fi
if ! lpstat -d | grep -q '^system default destination:'; then
  lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
  lpadmin -d PDF
fi
