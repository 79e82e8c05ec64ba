#!/usr/bin/env bash
# Builds and starts the portal on http://127.0.0.1:8080/: the Ivanti and DigitalGate stand-ins,
# fastcgi-mono-server4 serving src/, and nginx in front of it. Ctrl-C stops them all.
set -e
cd "$(dirname "$0")"
dotnet build stubs/Ivanti -c Release -v q -nologo
dotnet build stubs/DigitalGate -c Release -v q -nologo
dotnet build src -v q -nologo
trap 'kill $(jobs -p) 2>/dev/null' EXIT
dotnet stubs/Ivanti/bin/Release/net10.0/Ivanti.dll --urls http://127.0.0.1:5080 &
dotnet stubs/DigitalGate/bin/Release/net10.0/DigitalGate.dll --urls http://127.0.0.1:5090 &
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
sed "s#ROOT#$PWD/src#" conf/nginx.conf > /tmp/zaltania-nginx.conf
nginx -c /tmp/zaltania-nginx.conf &
wait
