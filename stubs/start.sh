#!/bin/bash
# Starts the stand-in servers in the background; "stubs/start.sh stop" stops them.
cd "$(dirname "$0")/.."
mkdir -p bin
for pidfile in bin/*.pid; do
    [ -f "$pidfile" ] && kill "$(cat "$pidfile")" 2>/dev/null; rm -f "$pidfile"
done
if [ "$1" = stop ]; then exit 0; fi
