#!/usr/bin/env bash
# Runs a command with the drive stand-in on a virtual serial line around it: builds the pty shim
# and the drive stand-in when missing, starts Xvfb when there is no DISPLAY, links a socat pty
# pair (the program's end is $VFD_PORT, /tmp/ttyVFD; the drive's is /tmp/ttyVFD-drive), starts the
# drive stand-in on its end (its log: $VFD_DRIVE_LOG), runs the command with the shim preloaded,
# then stops what it started and exits with the command's status.
# Usage: bash stubs/with-drive.sh COMMAND [ARGS...]
set -u
here=$(cd "$(dirname "$0")" && pwd)
export VFD_PORT=/tmp/ttyVFD VFD_DRIVE_LOG=/tmp/ttyVFD-drive.log MONO_IOMAP=all
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; wait 2>/dev/null' EXIT

[ -f "$here/ptyshim.so" ] || gcc -shared -fPIC -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl || exit 1
drive="$here/drive/bin/Debug/net48/drive.exe"
[ -f "$drive" ] || dotnet build "$here/drive/drive.csproj" -nologo -v q || exit 1

if [ -z "${DISPLAY:-}" ]; then
  n=90
  while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
  Xvfb :$n -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 & pids+=($!)
  export DISPLAY=:$n
fi

rm -f "$VFD_PORT" "$VFD_PORT-drive"
socat pty,raw,echo=0,link="$VFD_PORT" pty,raw,echo=0,link="$VFD_PORT-drive" & pids+=($!)
for i in $(seq 50); do [ -e "$VFD_PORT-drive" ] && [ -e "$VFD_PORT" ] && break; sleep 0.1; done
LD_PRELOAD="$here/ptyshim.so" mono "$drive" "$VFD_PORT-drive" >"$VFD_DRIVE_LOG" 2>&1 & pids+=($!)
for i in $(seq 100); do [ -s "$VFD_DRIVE_LOG" ] && break; sleep 0.1; done
cat "$VFD_DRIVE_LOG"

LD_PRELOAD="$here/ptyshim.so" "$@"
