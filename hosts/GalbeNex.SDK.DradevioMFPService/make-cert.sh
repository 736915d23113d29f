#!/bin/sh
# Makes <folder>/cert.p12, the certificate 088's servers read from Cert/cert.p12 beside the exe (AppContext.CertificateFilePath;
# the browser server on 10141 starts only with it): a self-signed certificate for CN=<name> (default 127.0.0.1), key and
# certificate in PKCS#12 with an empty password (088 sets no password). 3DES/SHA-1 protection, which Mono reads
# (it does not read OpenSSL 3's default AES/PBKDF2 form). Each run folder gets its own key; none is kept in the repository.
# Usage: make-cert.sh <folder> [name]. An existing cert.p12 is kept.
set -e
DIR=$1; NAME=${2:-127.0.0.1}
[ -n "$DIR" ] || { echo "usage: $0 <folder> [name]" >&2; exit 2; }
[ -f "$DIR/cert.p12" ] && exit 0
mkdir -p "$DIR"
TMP=$(mktemp -d)
trap 'rm -rf "$TMP"' EXIT
openssl req -x509 -newkey rsa:2048 -nodes -keyout "$TMP/key.pem" -out "$TMP/cert.pem" -days 3650 -subj "/CN=$NAME" 2>/dev/null
openssl pkcs12 -export -in "$TMP/cert.pem" -inkey "$TMP/key.pem" -out "$DIR/cert.p12" -passout pass: \
  -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
