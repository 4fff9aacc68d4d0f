#!/usr/bin/env bash
# Builds everything and runs all tests under Mono. SQLite's native library exists for x86_64 only:
# elsewhere the tests on the SQLite database (category SQLite) are left out, and this says so.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
filter=()
if [ "$(uname -m)" != "x86_64" ]; then
  echo "test.sh: $(uname -m) is not x86_64: the SQLite tests are not run here"
  filter=(--filter "TestCategory!=SQLite")
fi
dotnet test ModelVirtualCasting.slnx "${filter[@]}"
