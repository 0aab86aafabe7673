#!/bin/sh
# Builds the KERNEL32 stand-in, then builds and runs the tests under Xvfb with it preloaded.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/kernel32/libkernel32.so stubs/kernel32/kernel32.c
export LD_PRELOAD="$PWD/stubs/kernel32/libkernel32.so" MONO_IOMAP=all
xvfb-run -a dotnet test tests/Program.Tests "$@"
