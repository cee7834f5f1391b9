#!/usr/bin/env bash
# Builds VelteNia and runs its tests under Xvfb, with the stand-ins the tests need: the CUPS queue
# PDF (cups-pdf), the SMTP stand-in on 127.0.0.1:587 and the ioctl preload for the pole display's
# pseudo-terminal (the tests start socat themselves). Run as root from the checkout.
set -euo pipefail
cd "$(dirname "$0")/.."
work=$(mktemp -d /tmp/veltenia-test.XXXXXX)
pids=()
cleanup() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done; }
trap cleanup EXIT

# printer: a CUPS queue that writes each job as a PDF
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/PDF -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null

# mail: a self-signed certificate that Mono trusts, and the SMTP stand-in
openssl req -x509 -newkey rsa:2048 -nodes -days 2 -subj "/CN=localhost/O=VelteNia test $(date +%s%N)" \
  -addext "subjectAltName=DNS:localhost,DNS:127.0.0.1" -keyout "$work/cert.key" -out "$work/cert.crt" 2>/dev/null
cert-sync --user "$work/cert.crt" >"$work/cert-sync.log"
mkdir -p "$work/mail"
/usr/bin/python3 stubs/smtp_server.py 127.0.0.1 587 "$work/cert.crt" "$work/cert.key" \
  report.sender@mail.example '<SMTP_PASSWORD>' "$work/mail" >"$work/smtp.log" 2>&1 &
pids+=($!)
for i in $(seq 50); do grep -q listening "$work/smtp.log" && break; sleep 0.2; done

# pole display: the serial line stand-in
gcc -shared -fPIC -o "$work/ptyioctl.so" stubs/ptyioctl.c -ldl

export VELTENIA_MAIL_DIR="$work/mail" VELTENIA_WORK="$work" MONO_IOMAP=all
LD_PRELOAD="$work/ptyioctl.so" xvfb-run -a -s "-screen 0 1024x768x24" dotnet test tests/VelteNia.Tests "$@"
