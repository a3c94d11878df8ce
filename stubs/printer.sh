#!/usr/bin/env bash
# STAND-IN for a printer (a device, not rebuilt here): starts CUPS and adds Debian's cups-pdf
# printer "PDF" as the default, so printing and print preview work on a machine with no
# printer. A print lands as a PDF in ~/PDF. Needs the packages cups and printer-driver-cups-pdf.
set -e
lpstat -r 2>/dev/null | grep -q "scheduler is running" || service cups start
for i in $(seq 30); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 1; done
lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
lpadmin -d PDF
