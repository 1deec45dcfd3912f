#!/usr/bin/env bash
# Printer stand-in: Debian's CUPS with the cups-pdf printer as the default printer.
# Printed pages land as PDF files in ~/PDF. Needs root (cups, printer-driver-cups-pdf).
# A killed cupsd can stay behind as a zombie, so ask the scheduler rather than the process list.
lpstat -r 2>/dev/null | grep -qx "scheduler is running" || cupsd
for i in $(seq 50); do lpstat -r 2>/dev/null | grep -qx "scheduler is running" && break; sleep 0.1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
lpadmin -d PDF
