#!/usr/bin/env bash
# Builds the library and the example and runs every test, on Debian as root: installs what is
# missing, starts MariaDB and loads the schema first.
set -euo pipefail
cd "$(dirname "$0")"

packages="mono-devel libmono-system-windows-forms4.0-cil mariadb-server xvfb"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi

service mariadb start
mariadb < src/Database/schema.sql

dotnet build example/Example.csproj
dotnet test tests/TimeTableLinking.Tests.csproj
