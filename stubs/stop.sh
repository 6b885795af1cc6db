#!/usr/bin/env bash
# Stops the stand-ins started by stubs/start.sh.
cd "$(dirname "$0")"
for f in run/*.pid; do [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null; rm -f "$f"; done
exit 0
