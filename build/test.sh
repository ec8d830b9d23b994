#!/usr/bin/env bash
# Builds the suite and runs every test under Mono; the last line counts them: "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build build/SELLELOR.slnx -nologo -v q || exit 1
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  export DISPLAY=:97
  trap 'kill $xvfb' EXIT
fi
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
results=tests/SELLELOR.Tests/bin/results.xml
rm -f "$results"
timeout 1800 mono "$runner" tests/SELLELOR.Tests/bin/Debug/net48/SELLELOR.Tests.dll -noshadow -xml "$results"
status=$?
python3 - "$results" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $status
