#!/bin/sh
# Starts the hub stand-in (hub.py) and the program against it, with ptyfix.so preloaded so that
# Mono can open the stand-in's pseudo-terminal. Arguments go to hub.py (e.g. --status 0x05,3,7).
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
dotnet build src/CAN_HUB.csproj -nologo -v q
port_file=$(mktemp)
python3 stubs/hub.py --firmware "${TMPDIR:-/tmp}/can_hub_firmware.bin" "$@" > "$port_file" &
hub=$!
trap 'kill $hub; rm -f "$port_file"' EXIT
while [ ! -s "$port_file" ]; do sleep 0.1; done
echo "hub stand-in on $(head -n 1 "$port_file"): pick it in the port list, then 打开"
LD_PRELOAD="$PWD/stubs/ptyfix.so" MONO_IOMAP=all mono src/bin/Debug/net48/CAN_HUB.exe
