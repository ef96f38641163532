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
runner=$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
run=$(mktemp -d)
RUN_DIR=$run sh stubs/run.sh --prepare "$out"
export MONO_IOMAP=all HOME="$run" MONO_REGISTRY_PATH="$run/registry" WINSTUB_SOCKET="$run/winstub.sock"
export WINSTUB_GUNS="1:af1" WINSTUB_CTL="$PWD/stubs/wsctl.py"
xvfb-run -a mono "$runner" "$out/BranoLix_v2_Pro_Utility.Tests.dll" -noshadow -parallel none "$@"
