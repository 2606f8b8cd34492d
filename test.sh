#!/usr/bin/env bash
# Builds the solution and runs every test under Mono, inside Xvfb when no display is set.
# On a fresh machine it first installs what it needs from Debian's packages.
set -euo pipefail
cd "$(dirname "$0")"
. ./scripts/env.sh
. ./scripts/services.sh

need_packages
need_gdiplus

dotnet build TaldeRel.slnx -nologo -v q -clp:ErrorsOnly

start_services

# The tests write to the program's settings file; it is put back as it was when they end.
ini=/BeldelixLocalService/set.ini kept=$(mktemp)
if [ -f $ini ]; then cp $ini "$kept"; trap 'cp "$kept" $ini' EXIT; else trap 'rm -f $ini' EXIT; fi

# The runner runs from the tests' folder, which is then the program's start folder
# (Application.StartupPath), as the program's own folder is in a run.
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
cd tests/TaldeRel.Tests/bin/Debug/net48
cp "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.* .
results=$(mktemp)
status=0
with_display mono xunit.console.exe TaldeRel.Tests.dll -noshadow -parallel none ${XUNIT_ARGS:-} -xml "$results" || status=$?
python3 - "$results" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
total, failed = int(a.get("total")), int(a.get("failed")) + int(a.get("errors", 0))
print(f"{int(a.get('passed'))} passed, {failed} failed")
sys.exit(1 if failed or total == 0 else 0)
PY
exit $status
