#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs every test under Mono and Xvfb.
# Prints "N passed, N failed" and exits non-zero when the build or a test fails.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build tests/EvdaNor.Tests/EvdaNor.Tests.csproj -c Release -nologo -v q || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
export MONO_IOMAP=all
# The removed-items list and the log go to a fresh folder, so each run starts clean.
export XDG_DATA_HOME=$(mktemp -d)
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" bin/tests/EvdaNor.Tests.dll -parallel none -noshadow -xml bin/tests/results.xml "$@"
status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
try:
    a = ET.parse('bin/tests/results.xml').getroot().find('assembly')
    print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
except Exception as e:
    print('0 passed, 1 failed')
PY
exit $status
