#!/bin/bash
# Installs the Debian packages that building, running and testing need (idempotent).
set -e
packages="mono-complete xvfb xauth libgdiplus sqlite3 gcc python3-pyftpdlib xdg-utils"
missing=$(for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi
