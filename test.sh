#!/usr/bin/env bash
# Builds every project of the solution and runs every test: the .NET 10 tests with dotnet test,
# the .NET Framework tests of the Windows Forms program with xunit's console runner under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Vision.slnx
dotnet test tests/Vision.Tests --no-build
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/RotateServer.Tests/bin/Debug/net48/RotateServer.Tests.dll
