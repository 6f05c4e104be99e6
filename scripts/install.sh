#!/bin/bash
# Installs what a fresh Debian machine lacks to build, run and test the portal.
set -e
export DEBIAN_FRONTEND=noninteractive
pkgs="mono-complete mono-fastcgi-server4 libmono-microsoft-web-infrastructure1.0-cil nginx-light mariadb-server redis-server ffmpeg libgdiplus"
missing=""
for p in $pkgs; do dpkg -s $p >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
    apt-get update -qq
    apt-get install -y -qq $missing
fi
