#!/bin/bash
# Builds, starts the site, runs the tests against it and stops it again; exits with the tests' code.
cd "$(dirname "$0")/.."
bash scripts/build.sh || exit 1
trap 'bash scripts/stop.sh' EXIT
bash scripts/start.sh || exit 1
dotnet test tests/FeeExtn.Tests
