#!/usr/bin/env bash
# The project's test command: builds everything and runs all tests under Mono, windows under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
xvfb-run -a dotnet test NotarisEKW.slnx
