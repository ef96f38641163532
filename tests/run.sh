#!/bin/bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono and Xvfb.
# Extra arguments go to the xunit console runner (e.g. -class NAME); TEST_OUT builds into another folder.
set -e
cd "$(dirname "$0")/.."
if [ -n "$TEST_OUT" ]; then
    dotnet build tests/BranoLix_v2_Pro_Utility.Tests.csproj -nologo -v q -p:OutputPath="$TEST_OUT/bin/" -p:IntermediateOutputPath="$TEST_OUT/obj/"
    out=$TEST_OUT/bin
else
    dotnet build tests/BranoLix_v2_Pro_Utility.Tests.csproj -nologo -v q
    out=tests/bin/Debug/net48
fi
# the runner sits beside the tests so that the program, run in the runner's own domain, finds its files there
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$out/"
run=$(mktemp -d)
RUN_DIR=$run sh stubs/run.sh --prepare "$out"
export MONO_IOMAP=all HOME="$run" MONO_REGISTRY_PATH="$run/registry" WINSTUB_SOCKET="$run/winstub.sock"
export WINSTUB_GUNS="1:af1" WINSTUB_CTL="$PWD/stubs/wsctl.py"
status=0
xvfb-run -a mono "$out/xunit.console.exe" "$out/BranoLix_v2_Pro_Utility.Tests.dll" -noshadow -parallel none -appdomains denied \
    -xml "$run/results.xml" "$@" || status=$?
# Mono may crash on its way out once the runner has written its results: the run is judged by them
python3 - "$run/results.xml" "$status" <<'EOF'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
except Exception:
    sys.exit(int(sys.argv[2]) or 1)
passed, failed = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors') or 0)
print('%d passed, %d failed' % (passed, failed))
sys.exit(0 if failed == 0 and passed > 0 else 1)
EOF
