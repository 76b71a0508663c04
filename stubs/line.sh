#!/bin/sh
# Stand-in for the RS-485 line with the instrument on it: a pseudo-terminal pair made by socat,
# the program's end is the link PORT (e.g. COM7) in DIR, the device (stubs/Device) serves the other end.
# Builds ptyfix.so in DIR; start the program in DIR with LD_PRELOAD=DIR/ptyfix.so.
# Usage: line.sh PORT DIR --unit 1=regs1.txt [--unit 2=regs2.txt ...]   (register files relative to DIR)
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=$1; dir=$2; shift 2
gcc -shared -fPIC -o "$dir/ptyfix.so" "$here/ptyfix.c" -ldl
dotnet build -v q "$here/Device/Device.csproj" >/dev/null
cd "$dir"
rm -f "$port" "$port.device"
socat pty,link="$port",raw,echo=0 pty,link="$port.device",raw,echo=0 &
s=$!
trap 'kill $s $d 2>/dev/null' EXIT INT TERM
while [ ! -e "$port.device" ]; do sleep 0.1; done
dotnet "$here/Device/bin/Debug/net10.0/Device.dll" --rtu "$port.device" "$@" &
d=$!
wait $d
