#!/bin/sh
# Builds the kernel32 ini stand-in (libkernel32.so, loaded by Mono for DllImport("kernel32")).
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -Wall -o libkernel32.so kernel32.c -lpthread
