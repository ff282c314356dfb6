#!/usr/bin/env bash
# Starts the program with its controllers (README: "Start"): builds if needed, makes the serial
# line with socat (/dev/ttyUSB0 for the program, /tmp/ttyDEVICE for the device stand-in), starts
# the device stand-in for 2 units, runs MISAFEN.exe from its folder (it reads DadrPCA1.dat from the
# current directory) and stops socat and the stand-in when the program exits.
set -euo pipefail
cd "$(dirname "$0")"
EXE_DIR=src/bin/Debug/net48
DEVICE=stubs/Device/bin/Debug/net48/Device.exe
if [ ! -f "$EXE_DIR/MISAFEN.exe" ] || [ ! -f "$DEVICE" ] ||
   [ -n "$(find src stubs -type f -newer "$EXE_DIR/MISAFEN.exe" ! -path '*/bin/*' ! -path '*/obj/*' -print -quit)" ]; then
    dotnet build MISAFEN.slnx -nologo -v q
fi

PIDS=()
cleanup() {
    for pid in "${PIDS[@]}"; do kill "$pid" 2>/dev/null || true; done
    rm -f /dev/ttyUSB0 /tmp/ttyDEVICE /tmp/ttyDEVICE.log
}
trap cleanup EXIT

socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=/tmp/ttyDEVICE &
PIDS+=($!)
for _ in $(seq 100); do [ -e /dev/ttyUSB0 ] && [ -e /tmp/ttyDEVICE ] && break; sleep 0.05; done

mono "$DEVICE" /tmp/ttyDEVICE 2 "$EXE_DIR/DadrPCA1.dat" > /tmp/ttyDEVICE.log &
PIDS+=($!)
for _ in $(seq 200); do grep -q ready /tmp/ttyDEVICE.log 2>/dev/null && break; sleep 0.05; done

# Without a display the program runs on a virtual one (xvfb-run).
RUN=()
if [ -z "${DISPLAY:-}" ]; then RUN=(xvfb-run -a); fi
cd "$EXE_DIR"
MONO_IOMAP=all "${RUN[@]}" mono MISAFEN.exe
