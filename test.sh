#!/bin/bash
# Builds nfcnv, converts decomposed UTF-16LE text from the command line and checks the NFC output.
dotnet build -nologo -v q nfcnv.csproj >/dev/null || exit 1
d=$(mktemp -d); trap 'rm -rf "$d"' EXIT
# mark, e + U+0301, U+1100 U+1161 U+11A8, x, and an odd last byte
printf '\xff\xfee\0\x01\x03\0\x11\x61\x11\xa8\x11x\0\x01' > "$d/in.txt"
printf '\xff\xfe\xe9\0\x01\xacx\0' > "$d/want"
# it converts the file and exits by itself with status 0
timeout 60 xvfb-run -a mono bin/Debug/net48/nfcnv.exe "$d/in.txt" && cmp "$d/in.txt.nfc" "$d/want" &&
    echo "1 passed, 0 failed" || { echo "0 passed, 1 failed"; exit 1; }
