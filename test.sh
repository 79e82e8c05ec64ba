#!/usr/bin/env bash
# Builds the portal, the stand-ins and the tests, starts the Ivanti stand-in on 127.0.0.1:5081 and
# the DigitalGate stand-in on 127.0.0.1:5091, and runs the xunit tests under Mono, one at a time
# (several test classes file requests of the same service and read the newest back).
set -e
cd "$(dirname "$0")"
exec 9> /tmp/zaltania-test.lock
flock 9
dotnet build stubs/Ivanti -c Release -v q -nologo
dotnet build stubs/DigitalGate -c Release -v q -nologo
dotnet build tests/ZaltaNia.Tests -v q -nologo
dotnet stubs/Ivanti/bin/Release/net10.0/Ivanti.dll --urls http://127.0.0.1:5081 > /dev/null &
stub=$!
dotnet stubs/DigitalGate/bin/Release/net10.0/DigitalGate.dll --urls http://127.0.0.1:5091 > /dev/null &
trap "kill $stub $!" EXIT
for i in $(seq 120); do curl -s -o /dev/null http://127.0.0.1:5081/api/rest/Attachment && curl -s -o /dev/null http://127.0.0.1:5091/Light && break; sleep 0.5; done
cd tests/ZaltaNia.Tests/bin/Debug/net48
rm -f test.db
timeout 900 mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe ZaltaNia.Tests.dll -parallel none "$@"
