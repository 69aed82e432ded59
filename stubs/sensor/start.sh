#!/bin/sh
# Starts the program against the sensor stand-in: builds the stand-in and the program, starts the
# virtual serial line (line.sh) and the stand-in on its end, then runs the program from
# Nephlometer_OEM/ under the pty shim (with-shim.sh). The stand-in reads this terminal: type
# restart and Enter to restart the sensor into its boot loader. Closing the program stops the rest.
# Usage: stubs/sensor/start.sh
here=$(cd "$(dirname "$0")" && pwd)
repo=$(dirname "$(dirname "$here")")
run=$here/run
dotnet build "$here/SensorStandIn.csproj" -nologo -v q || exit 1
dotnet build "$repo/Nephlometer_OEM/Nephlometer_OEM.csproj" -nologo -v q || exit 1
mkdir -p "$run"
rm -f "$run/sensor"
"$here/line.sh" "$run" > "$run/port" &
line=$!
while [ ! -e "$run/sensor" ]; do sleep 0.1; done
# The stand-in runs in the background but keeps this terminal as its input.
exec 3<&0
mono "$here/bin/Debug/net48/SensorStandIn.exe" "$run/sensor" "$here/sensor_memory.txt" "$run/image.bin" 256 0<&3 &
sensor=$!
trap 'kill $sensor $line' EXIT
echo "Set Device Settings: pick the port $(cat "$run/port"); the boot loader writes $run/image.bin"
cd "$repo/Nephlometer_OEM" && "$here/with-shim.sh" mono bin/Debug/net48/Nephlometer_OEM.exe
