#!/usr/bin/env bash
# Builds every project of the solution and runs every test.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Vision.slnx
dotnet test tests/Vision.Tests --no-build
