#!/usr/bin/env bash
# Builds everything and runs the tests (README: "Build and test").
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build MISAFEN.slnx -nologo -v q
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -parallel none
