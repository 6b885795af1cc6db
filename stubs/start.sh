#!/usr/bin/env bash
# Sets up and starts the stand-ins in stubs/ in the background (see README); stubs/stop.sh stops them.
# - a localhost certificate (also for the units' addresses 127.0.0.1-3), made here once and trusted by
#   this machine (Mono's store included), so that the programs' strict certificate checks pass;
# - LocalMachine\Software in Mono's registry (Windows always has it; WhoIs2Crtl writes below it);
# - the telephony stand-in on https://localhost:8081 (telephony_server.py);
# - the unit stand-in on 127.0.0.1-3 and 127.0.4.250, TCP 50802 and HTTPS 7070 (unit_server.py).
set -u
cd "$(dirname "$0")"
mkdir -p run
bash stop.sh
trusted=/usr/local/share/ca-certificates/stubs-localhost.crt
if [ ! -s run/server.crt ] || ! cmp -s run/server.crt "$trusted" || ! openssl x509 -in run/server.crt -noout -text | grep -q 127.0.0.3; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -keyout run/server.key -out run/server.crt \
    -subj "/CN=localhost/O=project stand-in $(date +%s%N)" \
    -addext "subjectAltName=DNS:localhost,DNS:127.0.0.1,IP:127.0.0.1,DNS:127.0.0.2,IP:127.0.0.2,DNS:127.0.0.3,IP:127.0.0.3" 2>/dev/null || exit 1
  cp run/server.crt "$trusted" && update-ca-certificates >/dev/null 2>&1 || { echo "cannot trust the certificate (run as root)"; exit 1; }
fi
mkdir -p /etc/mono/registry/LocalMachine/software 2>/dev/null || mkdir -p "$HOME/.mono/registry/LocalMachine/software"
start() { # name, command...
  local name=$1; shift
  "$@" > "run/$name.log" 2>&1 &
  echo $! > "run/$name.pid"
}
start telephony python3 telephony_server.py run/server.crt run/server.key telephony_seed.xml 8081
start units python3 unit_server.py run/server.crt run/server.key units_seed.xml 50802 7070
for i in $(seq 50); do
  python3 - <<'PY' 2>/dev/null && exit 0
import socket
for port in (8081, 50802, 7070):
    socket.create_connection(("127.0.0.1", port), 1).close()
PY
  sleep 0.1
done
echo "stand-ins did not start"; cat run/*.log; exit 1
