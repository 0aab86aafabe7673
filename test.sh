#!/bin/sh
# Builds the KERNEL32 stand-in and the tests, then runs them under Xvfb with the stand-in preloaded,
# with a fresh home folder (Mono's Documents) that also holds Mono's registry.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/kernel32/libkernel32.so stubs/kernel32/kernel32.c
dotnet build tests/Program.Tests
export LD_PRELOAD="$PWD/stubs/kernel32/libkernel32.so" MONO_IOMAP=all DOTNET_CLI_HOME="$HOME"
export HOME="$(mktemp -d)"
export MONO_REGISTRY_PATH="$HOME/registry"
xvfb-run -a dotnet test tests/Program.Tests --no-build "$@"
