#!/usr/bin/env bash
# 构建 TOOL.dll, 启动测试所需的替身与服务, 运行全部测试, 最后停止它们
set -eu
cd "$(dirname "$0")"
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait 2>/dev/null; rm -rf "$run"' EXIT
wait_port() { for _ in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null && return; sleep 0.2; done; echo "port $1 not up"; exit 1; }
dotnet build TOOL.csproj
# SQL Server 替身: 127.0.0.1:14330, 空数据库加上 src/schema.sql
python3 stubs/sqlserver.py 14330 "$run/test.db" src/schema.sql &
wait_port 14330
dotnet test tests/TOOL.Tests.csproj
