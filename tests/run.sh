#!/usr/bin/env bash
# Builds everything and runs the tests (README: "Build and test").
# The runner is copied beside the tests: the program keeps System.xml and AlarmHistory.xml in the
# folder of the running exe, and reads its button images from Image/ there.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build MISAFEN.slnx -nologo -v q
rm -rf tests/bin/runner
cp -r "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48" tests/bin/runner
cp -r tests/bin/Debug/net48/Image tests/bin/runner/
xvfb-run -a mono tests/bin/runner/xunit.console.exe tests/bin/Debug/net48/Tests.dll -parallel none "$@"
