#!/usr/bin/env bash
# Builds the program and its tests and runs them.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet test tests/NMVS_Sample.Tests
