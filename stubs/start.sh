#!/bin/bash
# Starts the stand-in servers in the background (logs and pids in bin/); "stubs/start.sh stop"
# stops them.
cd "$(dirname "$0")/.."
mkdir -p bin
for pidfile in bin/*.pid; do
    [ -f "$pidfile" ] && kill "$(cat "$pidfile")" 2>/dev/null; rm -f "$pidfile"
done
if [ "$1" = stop ]; then exit 0; fi

# start NAME PORT COMMAND...: runs COMMAND in the background and waits until PORT answers.
start() {
    name=$1 port=$2; shift 2
    "$@" > "bin/$name.log" 2>&1 &
    echo $! > "bin/$name.pid"
    for _ in $(seq 50); do
        (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && return 0
        sleep 0.2
    done
    echo "$name did not start; see bin/$name.log" >&2
    return 1
}

start CarMelraRaService 18080 mono stubs/CarMelraRaService/bin/CarMelraRaService.exe
mkdir -p bin/ftp
start ftp 12121 /usr/bin/python3 stubs/ftp/server.py bin/ftp
