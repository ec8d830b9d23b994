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
# The runner runs beside the tests, in its own application domain with the tests' config: a
# program's domain, whose base directory the stores build on, and no domain unload at the end.
bin=tests/SELLELOR.Tests/bin/Debug/net48
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.* "$bin/"
cp "$bin/SELLELOR.Tests.dll.config" "$bin/xunit.console.exe.config"
results=tests/SELLELOR.Tests/bin/results.xml
rm -f "$results"
timeout 1800 mono "$bin/xunit.console.exe" "$bin/SELLELOR.Tests.dll" -noappdomain -xml "$results"
status=$?
python3 - "$results" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $status
