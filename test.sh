#!/bin/bash
# Builds everything and runs all tests under Xvfb; ends with a plain "N passed, N failed" line.
# Installs what a fresh Debian machine lacks (as root).
cd "$(dirname "$0")"
need=""
for p in mono-devel xvfb xauth libgdiplus socat gcc libc6-dev; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
export MONO_IOMAP=all
log=$(mktemp)
timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test LORREVEX.slnx 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
awk '/^(Passed|Failed)!/ { for (i = 1; i <= NF; i++) { if ($i == "Passed:") p += $(i + 1); if ($i == "Failed:") f += $(i + 1) } }
     END { printf "%d passed, %d failed\n", p, f }' FS='[ ,]+' "$log"
rm -f "$log"
exit $rc
