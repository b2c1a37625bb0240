#!/bin/bash
cd "$(dirname "$0")/.."
dotnet build src || exit 1
exe=src/bin/Debug/net48/CheckLicenseManager.exe
license="SyvaLia License Server"
export DISPLAY=:97
Xvfb $DISPLAY & xvfb=$!
sleep 2
passed=0 failed=0

SERVICES="Spooler=Running;$license=Running" mono $exe & app=$!
if timeout 30 xdotool search --sync --name "License Manager Setup" >/dev/null
then echo "ok: box appears when the license service is running"; passed=$((passed + 1))
else echo "FAIL: box did not appear"; failed=$((failed + 1))
fi
kill $app

SERVICES="$license=StartPending;${license^^}=Running" timeout 30 mono $exe
if [ $? -eq 0 ]
then echo "ok: nothing shows otherwise"; passed=$((passed + 1))
else echo "FAIL: did not exit 0 by itself"; failed=$((failed + 1))
fi

kill $xvfb
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
