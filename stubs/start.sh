#!/usr/bin/env bash
# Sets up and starts the stand-ins in stubs/ in the background (see README). Stop them with stubs/stop.sh.
set -u
cd "$(dirname "$0")"
mkdir -p run
