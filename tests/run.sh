#!/bin/sh
# Builds the program, the tests and the pty library, then runs the tests under Xvfb with the
# library preloaded (see README). Extra arguments go to the xunit console runner.
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
dotnet build tests/CAN_HUB.Tests/CAN_HUB.Tests.csproj -nologo -v q
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export LD_PRELOAD="$PWD/stubs/ptyfix.so" MONO_IOMAP=all
exec xvfb-run -a -s "-screen 0 1280x800x24" mono "$runner" tests/CAN_HUB.Tests/bin/Debug/net48/CAN_HUB.Tests.exe -noshadow -noappdomain -parallel none "$@"
