#!/usr/bin/env bash
# Starts the program with the stand-ins of stubs/: builds everything into run/, starts the NetSuite stand-in
# (port 8091) and the carriers' stand-in (port 8092) on 127.0.0.1, and runs the program there.
set -euo pipefail
cd "$(dirname "$0")/.."
top=$(pwd)
run=$top/run
app=$run/app
mkdir -p "$app/ImpExp" "$app/OtherCarrier" "$app/Labels" "$app/Images" "$run/spool/Zebra" "$run/spool/Laser"
# The settings a dialog saved in run/app survive a rebuild.
[ -f "$app/NetsuiteCarrierIntegrator.exe.config" ] && cp "$app/NetsuiteCarrierIntegrator.exe.config" "$run/saved.config"
dotnet build -v q src/NetsuiteCarrierIntegrator.csproj -o "$app"
[ -f "$run/saved.config" ] && mv "$run/saved.config" "$app/NetsuiteCarrierIntegrator.exe.config"
dotnet build -v q stubs/Printers/System.Management/System.Management.csproj -o "$app"
gcc -shared -fPIC -O2 -o "$app/libwinspool.Drv.so" stubs/Printers/winspool.c
gcc -shared -fPIC -O2 -Wl,-soname,libcups.so.2 -o "$app/libcups.so.2" stubs/Printers/cups.c
dotnet build -v q stubs/NetSuite/NetSuiteStub.csproj -o "$run/netsuite"
dotnet build -v q stubs/Carriers/CarrierStub.csproj -o "$run/carriers"
[ -f "$run/netsuite-data.xml" ] || cp stubs/NetSuite/sample-data.xml "$run/netsuite-data.xml"
[ -f "$run/carrier-credentials.xml" ] || cp stubs/Carriers/credentials.xml "$run/carrier-credentials.xml"
export PRINTER_SPOOL=$run/spool MONO_IOMAP=all LD_LIBRARY_PATH=$app
mono "$run/netsuite/NetSuiteStub.exe" 8091 "$run/netsuite-data.xml" > "$run/netsuite.log" 2>&1 &
ns=$!
mono "$run/carriers/CarrierStub.exe" 8092 "$run/carrier-credentials.xml" > "$run/carriers.log" 2>&1 &
cs=$!
trap 'kill $ns $cs 2>/dev/null' EXIT
cd "$app"
if [ -n "${DISPLAY:-}" ]; then mono NetsuiteCarrierIntegrator.exe; else xvfb-run -a mono NetsuiteCarrierIntegrator.exe; fi
