#!/usr/bin/env bash
# Builds every project and runs the tests under Mono in a virtual X display, against a
# registry in a fresh temporary folder (MONO_REGISTRY_PATH holds the machine's keys, HOME the user's). Ends with the line "N passed, N failed".
set -u
cd "$(dirname "$0")"
dotnet build MelraFenIxvaLin.slnx -nologo -v q || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
scratch=$(mktemp -d)
trap 'rm -rf "$scratch"' EXIT
mkdir -p "$scratch/home"
export MONO_REGISTRY_PATH="$scratch/registry" HOME="$scratch/home" MONO_IOMAP=all TMPDIR="$scratch" FONTCONFIG_FILE="$PWD/resources/fonts.conf"
xvfb-run -a mono "$runner" out/tests/MelraFen.IxvaLin.Tests.dll -noshadow -xml "$scratch/results.xml" | tee "$scratch/log"
status=${PIPESTATUS[0]}
python3 - "$scratch/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    runs = ET.parse(sys.argv[1]).getroot().findall('assembly')
except Exception:
    runs = []
passed = sum(int(a.get('passed', 0)) for a in runs)
failed = sum(int(a.get('failed', 0)) + int(a.get('errors', 0)) for a in runs)
print(f"{passed} passed, {failed} failed")
PY
exit $status
