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
cp stubs/browser.sh $out/browser.sh

# The default browser, as HKCR\http\shell\open\command in a Mono registry of the launcher's own.
export MONO_REGISTRY_PATH="$PWD/$out/registry"
mkdir -p "$MONO_REGISTRY_PATH/ClassesRoot/http/shell/open/command"
printf '<values>\n<value name="" type="string">&quot;%s&quot; &quot;%%1&quot;</value>\n</values>\n' \
    "$PWD/$out/browser.sh" > "$MONO_REGISTRY_PATH/ClassesRoot/http/shell/open/command/values.xml"

# The maker's server: the site stand-in on a free port of 127.0.0.1, until the launcher exits.
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 -m http.server "$port" --bind 127.0.0.1 --directory stubs/site > $out/site.log 2>&1 &
trap "kill $!" EXIT
until python3 -c "import socket; socket.create_connection(('127.0.0.1', $port))" 2>/dev/null; do
    sleep 0.1
done
sed -i "s|<value>https\?://[^<]*</value>|<value>http://127.0.0.1:$port/</value>|" $out/Program.exe.config

if [ $# -gt 0 ]; then
    set -- "$(realpath -m "$1")"
fi
export LD_PRELOAD="$PWD/stubs/kernel32/libkernel32.so" MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    mono $out/Program.exe "$@"
else
    xvfb-run -a mono $out/Program.exe "$@"
fi
