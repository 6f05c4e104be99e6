#!/bin/bash
# Builds the site and the tests, (re)starts the site and runs the tests with xunit's console runner under mono.
# TESTARGS passes options to the runner, e.g. TESTARGS="-class DorvaLin.Tests.StartTests".
set -e
cd "$(dirname "$0")/.."
flock -o /tmp/dorvalin-build.lock dotnet build tests/DorvaLin.Tests/DorvaLin.Tests.csproj -nologo -v q
flock -o /tmp/dorvalin-build.lock bash scripts/start.sh
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
set +e
MONO_IOMAP=all mono $runner tests/DorvaLin.Tests/bin/DorvaLin.Tests.dll -noshadow -parallel none $TESTARGS | tee /tmp/dorvalin/test.log
rc=${PIPESTATUS[0]}
line=$(grep -E "Total: [0-9]+" /tmp/dorvalin/test.log | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/'); skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -z "$line" ] && { total=0; failed=1; skipped=0; }
echo "$((total - failed - skipped)) passed, $failed failed"
exit $rc
