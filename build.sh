#!/usr/bin/env bash
# Installs what a new machine lacks (Mono, Xvfb, libgdiplus), then builds every project.
set -euo pipefail
cd "$(dirname "$0")"
if ! dpkg -s mono-devel xvfb xauth libgdiplus >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel xvfb xauth libgdiplus
fi
dotnet build GiaNongNghiep.sln -nologo -v q -clp:ErrorsOnly
