#!/usr/bin/env bash
# Starts the program against the module stand-in: builds it, builds the modem-lines library, puts
# the stand-in on MODULE_PORT (default /dev/ttyUSB0, which the port list shows), then runs the
# program under Mono with the library preloaded. Firmware files land in MODULE_FIRMWARE_DIR and
# the stand-in logs to MODULE_LOG (defaults under stubs/bin/).
set -e
cd "$(dirname "$0")"
port=${MODULE_PORT:-/dev/ttyUSB0}
mkdir -p stubs/bin/firmware
export MODULE_FIRMWARE_DIR=${MODULE_FIRMWARE_DIR:-$PWD/stubs/bin/firmware}
export MODULE_LOG=${MODULE_LOG:-$PWD/stubs/bin/module.log}
dotnet build -nologo -v q src/NW.csproj
gcc -shared -fPIC -o stubs/bin/libmodemlines.so stubs/modemlines.c -ldl
socat PTY,link="$port",rawer EXEC:"python3 $PWD/stubs/module.py",pty,rawer &
trap 'kill $!' EXIT
while [ ! -e "$port" ]; do sleep 0.1; done
echo "Module stand-in on $port"
LD_PRELOAD=$PWD/stubs/bin/libmodemlines.so mono src/bin/Debug/net48/NW.exe
