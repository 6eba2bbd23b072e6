#!/usr/bin/env bash
# 示例站点: 构建 TOOL.dll 到 example/bin/, 启动 Web.config 所指的替身与 SMTP 服务器,
# 在 http://127.0.0.1:8080/ 提供 example/, 直到 Ctrl-C
set -eu
cd "$(dirname "$0")"
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
dotnet build TOOL.csproj
mkdir -p example/bin && cp bin/Debug/net48/TOOL.dll example/bin/
python3 stubs/sqlserver.py 14330 "$run/example.db" src/schema.sql example/sample.sql &
python3 stubs/smsgateway.py 18090 YOUR_SMS_ACCOUNT YOUR_SMS_PASSWORD "$run" &
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$run/mail" &
./host.sh example 8080 "$run/host" &
echo "http://127.0.0.1:8080/  (短信发件箱 $run/outbox.txt, 邮件 $run/mail/new)"
wait
