#!/usr/bin/env bash
# Stand-in for the power supply: socat makes a pseudo-terminal at
# ${ZASILACZ_PORT:-/tmp/ttyZAS} and sends back every byte it receives, so each
# command is answered with itself. Runs COMMAND... with ptyline.so preloaded
# (see ptyline.c), then stops socat and exits with COMMAND's status.
# Usage: stubs/zasilacz.sh COMMAND...
here=$(cd "$(dirname "$0")" && pwd)
export ZASILACZ_PORT=${ZASILACZ_PORT:-/tmp/ttyZAS}
gcc -shared -fPIC -o "$here/ptyline.so" "$here/ptyline.c" -ldl || exit 1
rm -f "$ZASILACZ_PORT"
socat PTY,link="$ZASILACZ_PORT",raw,echo=0 PIPE &
socat_pid=$!
for i in $(seq 50); do
    [ -e "$ZASILACZ_PORT" ] && break
    sleep 0.1
done
LD_PRELOAD="$here/ptyline.so" "$@"
status=$?
kill "$socat_pid"
wait "$socat_pid" 2>/dev/null
exit $status
