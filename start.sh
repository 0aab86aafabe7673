#!/bin/sh
# Builds the launcher and its stand-ins and starts it under Mono, on $DISPLAY or else under Xvfb.
# An optional argument names a project file (.ipd, .bpd, .bpdc, .bpde) to open.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/kernel32/libkernel32.so stubs/kernel32/kernel32.c
dotnet build src/Program.csproj
dotnet build stubs/Editor/Editor.csproj
out=src/bin/Debug/net48
mkdir -p $out/icon $out/block
for exe in icon/ATRoboIcon.exe block/Block.exe block/BoardManager.exe common/setup.exe; do
    cp stubs/Editor/bin/Debug/net48/Editor.exe $out/$exe
done
# Mono starts a program in the WorkingDirectory as written: icon\ and block\ lead to icon/ and block/.
ln -sfn icon "$out/icon\\"
ln -sfn block "$out/block\\"
if [ $# -gt 0 ]; then
    set -- "$(realpath -m "$1")"
fi
export LD_PRELOAD="$PWD/stubs/kernel32/libkernel32.so" MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    mono $out/Program.exe "$@"
else
    xvfb-run -a mono $out/Program.exe "$@"
fi
