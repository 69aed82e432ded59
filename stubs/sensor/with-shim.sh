#!/bin/sh
# Runs a command under the pty shim (ptyshim.c), so Mono's SerialPort opens the virtual serial
# line, with MONO_IOMAP=all so the backslash paths the program builds resolve on this host.
# The shim is built with gcc beside this script the first time.
# Usage: stubs/sensor/with-shim.sh COMMAND [ARGS...]
here=$(cd "$(dirname "$0")" && pwd)
[ -f "$here/ptyshim.so" ] || gcc -shared -fPIC -O2 -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl || exit 1
LD_PRELOAD="$here/ptyshim.so${LD_PRELOAD:+:$LD_PRELOAD}" MONO_IOMAP=all exec "$@"
