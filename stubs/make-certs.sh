#!/usr/bin/env bash
# Makes the certificates for the stand-in rates server (stubs/RatesServer) and the program:
#   server.pfx  - the stand-in signs its replies with it
#   server.cer  - the program's "Сертификат сервера ставок"
#   client.pfx  - the client certificate, installed with its private key in Mono's CurrentUser\My
#                 store and trusted there (DigitalSignatureWrapper.FindCertificate asks for valid ones)
# Prints the client certificate's serial number as Mono gives it (a leading 00 where the first byte is 80 or
# above): the value for the client certificate box (CertNum).
# Usage: stubs/make-certs.sh FOLDER
set -euo pipefail
dir=${1:?usage: make-certs.sh FOLDER}
mkdir -p "$dir"
cd "$dir"
for name in server client; do
  while
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Rates $name $(date +%s%N)" \
      -keyout $name.key -out $name.pem 2>/dev/null
    # Mono cannot sign with a key from its store when a part of the private key is shorter than full length
    # ("Incomplete private key - missing CRT"): the client key is made again until d is as long as n,
    # and p, q, dp, dq and qinv are half as long.
    [ $name = client ] && ! openssl rsa -in $name.key -traditional -outform der 2>/dev/null |
      openssl asn1parse -inform der | awk -F: '/INTEGER/ { l[++n] = length($NF) }
        END { for (i = 5; i <= 9; i++) if (l[i] * 2 != l[2]) exit 1; exit l[4] != l[2] }'
  do :; done
  openssl pkcs12 -export -in $name.pem -inkey $name.key -out $name.pfx -passout pass: \
    -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
done
openssl x509 -in server.pem -outform der -out server.cer
certmgr -add -c -p "" My client.pfx >/dev/null
certmgr -importKey -c -p "" My client.pfx >/dev/null
cert-sync --user client.pem >/dev/null
openssl x509 -in client.pem -noout -serial | sed 's/^serial=//; s/^[89A-F]/00&/'
