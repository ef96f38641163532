#!/bin/bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono and Xvfb.
# Extra arguments go to the xunit console runner (e.g. -class NAME); TEST_OUT builds into another folder.
set -e
cd "$(dirname "$0")/.."
if [ -n "$TEST_OUT" ]; then
    dotnet build tests/BranoLix_v2_Pro_Utility.Tests.csproj -nologo -v q --disable-build-servers -p:OutputPath="$TEST_OUT/bin/" -p:IntermediateOutputPath="$TEST_OUT/obj/"
    out=$TEST_OUT/bin
else
    dotnet build tests/BranoLix_v2_Pro_Utility.Tests.csproj -nologo -v q --disable-build-servers
    out=tests/bin/Debug/net48
fi
# the runner sits beside the tests so that the program, run in the runner's own domain, finds its files there
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$out/"
run=$(mktemp -d)
RUN_DIR=$run sh stubs/run.sh --prepare "$out"
export MONO_IOMAP=all HOME="$run" MONO_REGISTRY_PATH="$run/registry" WINSTUB_SOCKET="$run/winstub.sock"
export WINSTUB_GUNS="1:af1" WINSTUB_CTL="$PWD/stubs/wsctl.py"
xvfb-run -a mono "$out/xunit.console.exe" "$out/BranoLix_v2_Pro_Utility.Tests.dll" -noshadow -parallel none -appdomains denied "$@"
