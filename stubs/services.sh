#!/usr/bin/env bash
# Starts, on this machine, the stand-ins for the outside services the program reaches (as root, as
# CI and the sessions run; quiet, and a second run only starts what is not running):
#  - Verifactu web API: stubs/VerifactuServer under Mono on https://127.0.0.1:8443/
#  - mail: an SMTP server with STARTTLS on 127.0.0.1:587 (Debian's python3-aiosmtpd); each message
#    it receives is kept as a file in /var/lib/escritorio-standins/mail/new/
#  - printing: CUPS with the PDF printer "PDF" (Debian's printer-driver-cups-pdf), the default
#    printer; what it prints lands as PDF files in /var/lib/escritorio-standins/print/
# Both servers use one self-signed certificate (127.0.0.1, localhost), made once and trusted by the
# system and by Mono (cert-sync).
set -u
cd "$(dirname "$0")/.."
export DEBIAN_FRONTEND=noninteractive
STATE=/var/lib/escritorio-standins
VERIFACTU_PORT=8443
SMTP_PORT=587

abierto() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

pkgs="mono-devel ca-certificates-mono openssl python3-aiosmtpd cups cups-client printer-driver-cups-pdf fonts-dejavu-core"
if ! dpkg -s $pkgs >/dev/null 2>&1; then
  apt-get update -qq && apt-get install -y -qq --no-install-recommends $pkgs >/dev/null 2>&1 \
    || { echo "services.sh: apt-get install failed" >&2; exit 1; }
fi
mkdir -p "$STATE/mail/tmp" "$STATE/mail/new" "$STATE/mail/cur" "$STATE/print"

# The certificate, trusted system-wide (update-ca-certificates) and by Mono (cert-sync).
if [ ! -s "$STATE/standins.pem" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Escritorio stand-ins" \
    -addext "subjectAltName=DNS:localhost,IP:127.0.0.1,DNS:127.0.0.1" \
    -addext "basicConstraints=critical,CA:TRUE" \
    -keyout "$STATE/standins.key" -out "$STATE/standins.pem" >/dev/null 2>&1 || exit 1
fi
if ! cmp -s "$STATE/standins.pem" /usr/local/share/ca-certificates/escritorio-standins.crt; then
  cp "$STATE/standins.pem" /usr/local/share/ca-certificates/escritorio-standins.crt
  update-ca-certificates >/dev/null 2>&1
  cert-sync /etc/ssl/certs/ca-certificates.crt >/dev/null 2>&1
fi

# Verifactu: Mono's HttpListener reads the certificate and key of a port from this folder.
lst="${XDG_CONFIG_HOME:-$HOME/.config}/.mono/httplistener"
mkdir -p "$lst"
openssl x509 -in "$STATE/standins.pem" -outform DER -out "$lst/$VERIFACTU_PORT.cer"
openssl rsa -in "$STATE/standins.key" -outform PVK -pvk-none -out "$lst/$VERIFACTU_PORT.pvk" >/dev/null 2>&1
exe=stubs/VerifactuServer/bin/Debug/VerifactuServer.exe
if [ ! -f "$exe" ]; then
  dotnet build stubs/VerifactuServer/VerifactuServer.csproj -nologo -v q >/dev/null || exit 1
fi
if ! abierto $VERIFACTU_PORT; then
  setsid -f mono "$exe" $VERIFACTU_PORT "$STATE/verifactu.json" >>"$STATE/verifactu.log" 2>&1 </dev/null
fi

# Mail: Debian's aiosmtpd with STARTTLS required, taking any login (the program always logs in),
# each message kept by its Mailbox handler. Mono's SmtpClient speaks TLS 1.0 only
# (SslProtocols.Default), which OpenSSL refuses at its default security level: this server allows it.
if ! abierto $SMTP_PORT; then
  setsid -f /usr/bin/python3 -c '
import asyncio, ssl, sys
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import SMTP, AuthResult
carpeta, cert, key, puerto = sys.argv[1:5]
ctx = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
ctx.load_cert_chain(cert, key)
ctx.minimum_version = ssl.TLSVersion.TLSv1
ctx.set_ciphers("DEFAULT@SECLEVEL=0")
handler = Mailbox(carpeta)
loop = asyncio.new_event_loop()
loop.run_until_complete(loop.create_server(lambda: SMTP(handler, tls_context=ctx, require_starttls=True,
    authenticator=lambda *a: AuthResult(success=True)), "127.0.0.1", int(puerto)))
loop.run_forever()
' "$STATE/mail" "$STATE/standins.pem" "$STATE/standins.key" $SMTP_PORT >>"$STATE/smtp.log" 2>&1 </dev/null
fi

# Printing: cupsd puts itself in the background; the PDF printer writes to $STATE/print.
if ! grep -q "^Out $STATE/print\$" /etc/cups/cups-pdf.conf; then
  sed -i "s|^#\?Out .*|Out $STATE/print|" /etc/cups/cups-pdf.conf
fi
chmod 1777 "$STATE/print"
cups() { lpstat -r 2>/dev/null | grep -q "^scheduler is running"; }
cups || setsid -f cupsd
for _ in $(seq 50); do cups && break; sleep 0.2; done
if ! lpstat -v PDF >/dev/null 2>&1; then
  lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -o printer-error-policy=abort-job >/dev/null 2>&1
  lpadmin -d PDF
fi

for p in $VERIFACTU_PORT $SMTP_PORT; do
  for _ in $(seq 50); do abierto $p && break; sleep 0.2; done
  abierto $p || { echo "services.sh: nothing answers on 127.0.0.1:$p" >&2; exit 1; }
done
lpstat -v PDF >/dev/null 2>&1 || { echo "services.sh: no printer PDF" >&2; exit 1; }
