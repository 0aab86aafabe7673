#!/bin/sh
# Builds the launcher and its stand-ins and starts it under Mono, on $DISPLAY or else under Xvfb.
# An optional argument names a project file (.ipd, .bpd, .bpdc, .bpde) to open.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/kernel32/libkernel32.so stubs/kernel32/kernel32.c
dotnet build src/Program.csproj
out=src/bin/Debug/net48
if [ $# -gt 0 ]; then
    set -- "$(realpath -m "$1")"
fi
export LD_PRELOAD="$PWD/stubs/kernel32/libkernel32.so"
if [ -n "$DISPLAY" ]; then
    mono $out/Program.exe "$@"
else
    xvfb-run -a mono $out/Program.exe "$@"
fi
