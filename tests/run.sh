#!/bin/bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")/.."
make -s -C stubs/winstub
dotnet build tests/BranoLix_v2_Pro_Utility.Tests.csproj -nologo -v q
out=tests/bin/Debug/net48
cp stubs/winstub/libwinstub.so stubs/BranoLix_v2_Pro_Utility.exe.config "$out/"
run=$(mktemp -d)
export MONO_IOMAP=all HOME="$run" MONO_REGISTRY_PATH="$run/registry" WINSTUB_DIR="$run"
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
    "$out/BranoLix_v2_Pro_Utility.Tests.dll" -noshadow -parallel none
