#!/usr/bin/env bash
# Start command: runs the program against the receiver stand-in (stubs/receiver) on a
# pseudo-terminal pair made by socat, whose program end is /dev/ttyUSB0. Arguments go to the
# stand-in: [serial number] [firmware version].
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
[ -f "$root/stubs/ptyioctl.so" ] || gcc -shared -fPIC -o "$root/stubs/ptyioctl.so" "$root/stubs/ptyioctl.c" -ldl
dotnet build "$root/PLC_Programmer.slnx" -v q -nologo
rm -f /dev/ttyUSB0 /tmp/receiver-end
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=/tmp/receiver-end &
socat_pid=$!
while [ ! -e /tmp/receiver-end ]; do sleep 0.1; done
mono "$root/stubs/receiver/bin/Debug/net48/Receiver.exe" /tmp/receiver-end "$@" &
receiver_pid=$!
trap 'kill $receiver_pid $socat_pid 2>/dev/null' EXIT
cd "$root/src/bin/Debug/net48"
LD_PRELOAD="$root/stubs/ptyioctl.so" mono PLC_Programmer.exe
