#!/usr/bin/env bash
# Builds if needed, starts the board stand-in, then the program; stops the stand-in when the
# program ends. The test indexes given (00 to 09) make the stand-in fail those tests.
set -e
cd "$(dirname "$0")"
dotnet build UnitedUI.slnx -nologo -v q
mono stubs/Board/bin/Debug/net48/Board.exe "$@" &
board=$!
trap 'kill $board' EXIT
sleep 1
if [ -n "$DISPLAY" ]; then
    mono src/bin/Debug/net48/UnitedUI.exe
else
    xvfb-run -a mono src/bin/Debug/net48/UnitedUI.exe
fi
