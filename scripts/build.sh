#!/bin/bash
# Builds the page, the SQL Server stand-in and the sign-in stand-in into site/bin.
set -e
cd "$(dirname "$0")/.."
dotnet build src/StudentFeeExtn.csproj
for p in stubs/SqlServerStandIn/SqlServerStandIn.csproj stubs/SignIn/SignIn.csproj; do
  dotnet build "$p" -o site/bin
done
