#!/bin/bash
# Builds everything, then runs the tests under Mono with a fresh application-data folder.
set -e
cd "$(dirname "$0")"
dotnet build Backend.sln
export MONO_IOMAP=all XDG_CONFIG_HOME="$(mktemp -d)/config"
cd tests/Backend.Tests/bin/Debug/net48
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" Backend.Tests.dll -noshadow -xml "$OLDPWD/results.xml"
