#!/usr/bin/env bash
# Builds everything and runs the tests: starts the database, makes the tests' database
# ixnetec_test afresh, then runs the xunit console under Mono in a virtual display, in zh-CN.
set -e
cd "$(dirname "$0")/.."
bash IXNETEC/db/start.sh
mariadb --protocol=socket --socket=IXNETEC/db/data/mysqld.sock -uroot -e \
  "drop database if exists ixnetec_test; create database ixnetec_test character set utf8mb4; grant all on ixnetec_test.* to 'ixnetec'@'127.0.0.1';"
dotnet build IXNETEC.sln -nologo -v q
LANG=zh_CN.UTF-8 MONO_IOMAP=all xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/IXNETEC.Tests/bin/Debug/net48/IXNETEC.Tests.dll -noshadow "$@"
