#!/usr/bin/env bash
# Stand-in for the I/O expansion module (not the real device). Builds the libmodbus RTU slave and
# the pty ioctl library with gcc when needed, links a pty pair with socat and starts the slave on
# one end; the program's end is $MODULE_PORT (default /dev/ttyUSB9, which Mono's
# SerialPort.GetPortNames lists). Run the program with LD_PRELOAD=stubs/build/ptyioctl.so.
# Usage: stubs/device.sh ADDRESS [REGISTER=VALUE ...]   input registers and discrete inputs
#        stubs/device.sh build                           only build
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=$here/build
mkdir -p "$out"
[ "$out/slave" -nt "$here/slave.c" ] || gcc -O2 -o "$out/slave" "$here/slave.c" $(pkg-config --cflags --libs libmodbus)
[ "$out/ptyioctl.so" -nt "$here/ptyioctl.c" ] || gcc -O2 -shared -fPIC -o "$out/ptyioctl.so" "$here/ptyioctl.c" -ldl
[ "$1" = build ] && exit 0
port=${MODULE_PORT:-/dev/ttyUSB9}
inner=$out/$(basename "$port").module
trap 'kill $(jobs -p) 2>/dev/null; wait; exit' INT TERM EXIT
rm -f "$port" "$inner"
socat PTY,link="$port",raw,echo=0 PTY,link="$inner",raw,echo=0 &
while [ ! -e "$port" ] || [ ! -e "$inner" ]; do sleep 0.1; done
"$out/slave" "$inner" "$@" &
wait
