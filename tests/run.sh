#!/bin/bash
# Compile la solution et les tests, puis les exécute sous Mono dans un écran virtuel.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build CALRITRA.slnx -nologo -v q
dotnet build tests/Maileva.Tests/Maileva.Tests.csproj -nologo -v q
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
OUT=tests/out
rm -rf "$OUT" && mkdir -p "$OUT/config"
export MONO_IOMAP=all XDG_CONFIG_HOME="$PWD/$OUT/config" XDG_DATA_HOME="$PWD/$OUT/config"
export XUNIT_RUNNER="$RUNNER"
unset http_proxy HTTP_PROXY
status=0
timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" tests/Maileva.Tests/bin/Debug/net48/Maileva.Tests.dll \
    -noappdomain -parallel none -xml "$OUT/results.xml" "$@" || status=$?
python3 - "$OUT/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
total, failed, skipped = int(a.get('total')), int(a.get('failed')) + int(a.get('errors')), int(a.get('skipped'))
print('%d passed, %d failed, %d skipped' % (total - failed - skipped, failed, skipped))
PY
exit $status
