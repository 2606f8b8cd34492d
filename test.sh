#!/usr/bin/env bash
# Builds the solution and runs every test under Mono, inside Xvfb when no display is set.
# On a fresh machine it first installs what it needs from Debian's packages.
set -euo pipefail
cd "$(dirname "$0")"
. ./scripts/env.sh

need_packages

dotnet build TaldeRel.slnx -nologo -v q -clp:ErrorsOnly

packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
results=$(mktemp)
status=0
cd tests/TaldeRel.Tests/bin/Debug/net48
with_display mono "$runner" TaldeRel.Tests.dll -noshadow -parallel none -xml "$results" || status=$?
python3 - "$results" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
total, failed = int(a.get("total")), int(a.get("failed")) + int(a.get("errors", 0))
print(f"{int(a.get('passed'))} passed, {failed} failed")
sys.exit(1 if failed or total == 0 else 0)
PY
exit $status
