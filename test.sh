#!/usr/bin/env bash
# 构建 TOOL.dll 并运行全部测试
set -eu
cd "$(dirname "$0")"
dotnet build TOOL.csproj
dotnet test tests/TOOL.Tests.csproj
