#!/usr/bin/env bash
# Runs the xunit tests under Mono inside Xvfb (build first: dotnet build FrontOffice.sln -c Release).
set -euo pipefail
cd "$(dirname "$0")"
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
xvfb-run -a -n $(( $$ % 400 + 100 )) -s "-screen 0 1280x1024x24" mono "$runner" tests/FrontOffice.Tests/bin/Release/net48/FrontOffice.Tests.dll -parallel none -noshadow "$@"
