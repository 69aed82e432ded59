#!/bin/sh
# Stands in for the serial cable: a socat pair of linked pseudo terminals. The program's end is
# linked as the first free /dev/ttyUSB<n> where /dev is writable (so Set Device Settings lists
# it), else as DIR/ttyUSB0; the stand-in's end is DIR/sensor. Prints the program's end, then
# runs socat in the foreground until it is stopped.
# Usage: stubs/sensor/line.sh DIR
dir=$1
mkdir -p "$dir"
port=$dir/ttyUSB0
if [ -w /dev ]; then
    n=0
    while [ -e /dev/ttyUSB$n ] || [ -L /dev/ttyUSB$n ]; do n=$((n + 1)); done
    port=/dev/ttyUSB$n
fi
echo "$port"
exec socat pty,link="$port",raw,echo=0 pty,link="$dir/sensor",raw,echo=0
