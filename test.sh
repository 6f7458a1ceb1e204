#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb), builds every project and runs all tests under Xvfb.
set -eu
cd "$(dirname "$0")"
dpkg -s mono-complete xvfb > /dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb; }
dotnet build SMC.slnx
cd tests/bin/Debug
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net462/xunit.console.exe" Tests.dll
