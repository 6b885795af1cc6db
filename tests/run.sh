#!/usr/bin/env bash
# Builds everything and runs all tests under Xvfb, with the stand-ins in stubs/ started for the run.
# Usage: bash tests/run.sh      (from the project root)
set -u
cd "$(dirname "$0")/.."
bash stubs/start.sh || exit 1
trap 'bash stubs/stop.sh' EXIT
export MONO_IOMAP=all
out=$(mktemp)
xvfb-run -a -s "-screen 0 1024x768x24" dotnet test All.slnx 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
# dotnet test prints "Passed!  - Failed: F, Passed: P, ..."; give the plain summary line too.
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\), Skipped: *\([0-9]*\).*/\2 passed, \1 failed, \3 skipped/p' "$out" | tail -1
grep -q 'Passed: *[1-9]' "$out" || { echo "no test ran"; rc=1; }
rm -f "$out"
exit $rc
