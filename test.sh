#!/usr/bin/env bash
# 构建 TOOL.dll, 启动测试所需的替身与服务, 运行全部测试, 最后停止它们
set -eu
cd "$(dirname "$0")"
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait 2>/dev/null; rm -rf "$run"' EXIT
wait_port() { for _ in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null && return; sleep 0.2; done; echo "port $1 not up"; exit 1; }
dotnet build TOOL.csproj
mkdir -p tests/site/bin && cp bin/Debug/net48/TOOL.dll tests/site/bin/
# SQL Server 替身: 127.0.0.1:14330, 空数据库加上 src/schema.sql
python3 stubs/sqlserver.py 14330 "$run/test.db" src/schema.sql &
# 短信网关替身: 127.0.0.1:18090, 只接受 SendMsg 的账号
python3 stubs/smsgateway.py 18090 YOUR_SMS_ACCOUNT YOUR_SMS_PASSWORD "$run" &
# SMTP 服务器 (Debian 的 python3-aiosmtpd): 127.0.0.1:2525, 邮件写入 Maildir "$run/mail"
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$run/mail" &
# ASP.NET 主机: tests/site 的测试页面, nginx 在 127.0.0.1:8081
./host.sh tests/site 8081 "$run/host" &
wait_port 14330
wait_port 18090
wait_port 2525
wait_port 8081
wait_port 9081
export TOOL_TEST_RUN="$run"
dotnet test tests/TOOL.Tests.csproj
