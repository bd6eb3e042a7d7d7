#!/usr/bin/env bash
# Stand-in for the Promag USB RFID card reader, a device that can't be had here.
# Usage: stubs/promag-reader.sh <n>
# Makes a virtual serial port with socat, linked as COM<n> in the current folder (the file that
# SerialPort opens on Linux for the connector's PortName COM<n>), and for each line of hex digits on
# standard input sends the reader's frame into it: STX, the digits, CR LF. Ends at the end of its input.
set -eu
n=${1:?usage: promag-reader.sh <n>}
while IFS= read -r digits
do
    printf '\002%s\r\n' "$digits"
done | socat -u - "pty,raw,echo=0,link=COM$n"
