#!/usr/bin/env bash
# Installs and starts what the tests need, then builds the library and runs all its tests.
set -euo pipefail
cd "$(dirname "$0")/.."
. scripts/services.sh
dotnet test tests/Core.Tests
