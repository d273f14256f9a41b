#!/usr/bin/env bash
# Runs the xunit tests under Mono inside Xvfb (build first: dotnet build FrontOffice.sln -c Release).
set -euo pipefail
cd "$(dirname "$0")"
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The program expects the short date dd/MM/yyyy (frmmdifo sets it in the Windows registry).
export LANG=en_GB.UTF-8
export MONO_IOMAP=all
# Each run works on its own copy of the test folder, since the fixture writes the settings file.
bin=$(mktemp -d)
trap 'rm -rf "$bin"' EXIT
cp -r tests/FrontOffice.Tests/bin/Release/net48/. "$bin"
export FO_REPO=$PWD
[ -f "$bin/libptymodem.so" ] && export LD_PRELOAD="$bin/libptymodem.so${LD_PRELOAD:+:$LD_PRELOAD}"
xvfb-run -a -n $(( $$ % 400 + 100 )) -s "-screen 0 1280x1024x24" mono "$runner" "$bin/FrontOffice.Tests.dll" -parallel none -noshadow "$@"
