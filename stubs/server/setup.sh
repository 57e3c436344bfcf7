#!/bin/sh
# Sets this machine up for the stand-in server (server.py beside this file), which stands in for
# the program's web servers. Run as root. Safe to run again.
# - makes once a self-signed certificate for the server's names into cert/ (git-ignored),
# - installs it in the system trust store (and so Mono's, through cert-sync),
# - points the server's names and google.com at 127.0.0.1 in /etc/hosts.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
NAMES="cyrivex.example updates.dictionary.example translate.googleapis.com dict.cyrivex.example"

if [ ! -f "$HERE/cert/server.crt" ] || [ ! -f "$HERE/cert/server.key" ]; then
    mkdir -p "$HERE/cert"
    SAN=$(for n in $NAMES; do printf 'DNS:%s,' "$n"; done)
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 \
        -keyout "$HERE/cert/server.key" -out "$HERE/cert/server.crt" \
        -subj "/CN=cyrivex.example" -addext "subjectAltName=${SAN%,}"
fi

cp "$HERE/cert/server.crt" /usr/local/share/ca-certificates/galnonia-stubs.crt
update-ca-certificates
if command -v cert-sync >/dev/null 2>&1; then
    cert-sync /etc/ssl/certs/ca-certificates.crt
fi

for n in $NAMES google.com; do
    if ! grep -Eq "^127\.0\.0\.1[[:space:]]+$n([[:space:]]|\$)" /etc/hosts; then
        echo "127.0.0.1 $n" >> /etc/hosts
    fi
done
