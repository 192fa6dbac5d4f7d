#!/bin/bash
# Stand-in for the serial devices of the audio analyzer, which can't be had here: the audio gain,
# the AudioAnalyzer transceiver, the S/PDIF transceiver, the HMI display and the reference analyzer
# ("UPL - Reference"). socat gives it a pty whose link is the port the program opens:
#     socat pty,raw,echo=0,link=<port> EXEC:"bash device.sh <kind> [address]"
# kind: gain | transceiver | spdif | hmi | upl. The device keeps what it is sent.
# Protocol, one line a command, one answer line a command (all kinds):
#     <name> <value>   stores the value                      -> OK
#     <name>?          reads it back                         -> <value>, or ERR <name> when never set
#     VERSION?         the firmware version (starts at 1.0)  -> <version>
#     UPDATE <version> starts a firmware update              -> OK
#     DATA <block>     one block of the firmware image       -> OK
#     END              ends the update: the version is now <version> -> OK
# The audio gain (kind gain) sits on a bus: each line starts with the device address, and lines for
# another address (default 0) get no answer. Its names are GAIN1, GAIN2. The transceiver takes
# RANGE1/2 (range index), OUTGAIN1/2, DC1/2; the S/PDIF transceiver RATE, BITS; the HMI one line per
# value: <value type> <Ch1> <Ch2>.
kind=$1
address=${2:-0}
declare -A values
version=1.0
while IFS= read -r line; do
    line=${line%$'\r'}
    if [ "$kind" = gain ]; then
        [ "${line%% *}" = "$address" ] || continue
        line=${line#* }
    fi
    name=${line%% *}
    case "$line" in
        VERSION\?) echo "$version" ;;
        "UPDATE "*) update=${line#* }; echo OK ;;
        "DATA "*) echo OK ;;
        END) version=${update:-$version}; echo OK ;;
        *\?) name=${line%\?}; if [ -n "${values[$name]+set}" ]; then echo "${values[$name]}"; else echo "ERR $name"; fi ;;
        *" "*) values[$name]=${line#* }; echo OK ;;
        *) echo "ERR $line" ;;
    esac
done
