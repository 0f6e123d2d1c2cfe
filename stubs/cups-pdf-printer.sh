#!/usr/bin/env bash
# Stand-in printer, not part of Lormebex: Mono's printing needs a printer, a device. This sets up
# Debian's CUPS with printer-driver-cups-pdf as the default printer of this machine; what is printed
# lands as a PDF in /var/spool/cups-pdf/ (or ~/PDF).
set -e
if ! dpkg -s cups printer-driver-cups-pdf >/dev/null 2>&1; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y cups printer-driver-cups-pdf
fi
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
sleep 1
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
