#!/usr/bin/env bash
# Installs from Debian's packages what building and running the system needs here (run as root).
set -euo pipefail
packages="mono-complete sqlite3 libmono-system-web-mvc3.0-cil mono-fastcgi-server4 nginx-light curl"
missing=""
for p in $packages; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
