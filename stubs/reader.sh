#!/usr/bin/env bash
# Stand-in for the TRF7960 reader board: builds the board stand-in (ReaderBoard.cs) and the modem-line
# shim (modemlines.c), joins a socat pseudo-terminal pair, starts the stand-in on one end, runs the
# given command with the shim preloaded, and stops the pair and the stand-in again.
# The program opens /tmp/trf7960-app; the stand-in answers on /tmp/trf7960-reader.
# Usage: bash stubs/reader.sh COMMAND [ARGS...]   (exits with the command's status)
set -u
[ $# -gt 0 ] || { echo "usage: bash stubs/reader.sh COMMAND [ARGS...]" >&2; exit 2; }
here=$(cd "$(dirname "$0")" && pwd)
out="$here/bin"
app=/tmp/trf7960-app
board=/tmp/trf7960-reader
pids=""

stop() { [ -z "$pids" ] || kill $pids 2>/dev/null; }
trap stop EXIT

mkdir -p "$out"
gcc -shared -fPIC -o "$out/modemlines.so" "$here/modemlines.c" -ldl || exit 1
mcs -nologo -out:"$out/ReaderBoard.exe" "$here/ReaderBoard.cs" || exit 1

socat pty,raw,echo=0,link=$app pty,raw,echo=0,link=$board &
pids="$!"
for i in $(seq 50); do [ -e $app ] && [ -e $board ] && break; sleep 0.1; done

mono "$out/ReaderBoard.exe" $board > "$out/board.log" 2>&1 &
pids="$pids $!"
for i in $(seq 100); do grep -q ready "$out/board.log" && break; sleep 0.1; done
cat "$out/board.log"
grep -q ready "$out/board.log" || exit 1

LD_PRELOAD="$out/modemlines.so" "$@"
