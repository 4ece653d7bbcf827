#!/usr/bin/env bash
# Setup for the firmware server stand-in (FirmwareServer.cs), run once per machine as root: a self-signed certificate
# for ota.example, made once and kept where Mono's HttpListener looks (~/.config/.mono/httplistener/), bound to the
# port (<port>.cer + <port>.pvk), trusted by Mono (machine Trust store) and by the system; and the hosts entry
# "127.0.0.1 ota.example" that sends the program's fixed host name to the stand-in. Usage: setup.sh [port] (443).
set -euo pipefail
port="${1:-443}"
dir="${XDG_CONFIG_HOME:-$HOME/.config}/.mono/httplistener"
mkdir -p "$dir"
if [ ! -f "$dir/ota.example.pem" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=ota.example" \
    -addext "subjectAltName=DNS:ota.example" -addext "basicConstraints=critical,CA:TRUE" \
    -keyout "$dir/ota.example.key" -out "$dir/ota.example.pem" 2>/dev/null
fi
openssl x509 -in "$dir/ota.example.pem" -outform DER -out "$dir/$port.cer"
openssl rsa -in "$dir/ota.example.key" -outform PVK -pvk-none -out "$dir/$port.pvk" 2>/dev/null
certmgr -add -c -m Trust "$dir/$port.cer" >/dev/null
cp "$dir/ota.example.pem" /usr/local/share/ca-certificates/ota.example.crt
update-ca-certificates >/dev/null 2>&1 || true
grep -qE '^127\.0\.0\.1[[:space:]]+ota\.example$' /etc/hosts || echo "127.0.0.1 ota.example" >> /etc/hosts
echo "ota.example ready on port $port; CA file for curl: $dir/ota.example.pem"
