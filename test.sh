#!/usr/bin/env bash
# Builds everything and runs the xunit tests under Mono in Xvfb; ends with "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
./build.sh || exit 1
runner=$(ls "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
rm -f tests/bin/results.xml
xvfb-run -a mono "$runner" tests/bin/Debug/net48/GiaNongNghiep.Tests.dll -parallel none -noshadow -xml tests/bin/results.xml
ran=$?
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse("tests/bin/results.xml").getroot().find("assembly")
    total, passed, failed = int(a.get("total")), int(a.get("passed")), int(a.get("failed")) + int(a.get("errors", 0))
except Exception:
    total = passed = failed = 0
print(f"{passed} passed, {failed} failed")
sys.exit(0 if total and not failed and passed else 1)
PY
[ $? -eq 0 ] && [ $ran -eq 0 ]
