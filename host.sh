#!/usr/bin/env bash
# 在 127.0.0.1:PORT 上提供 ASP.NET 站点 SITE: fastcgi-mono-server4 (端口 PORT+1000) 在 nginx 之后
#   ./host.sh SITE PORT RUNDIR
set -eu
site=$(cd "$1" && pwd); port=$2; run=$(mkdir -p "$3" && cd "$3" && pwd); fastcgi=$((port + 1000))
sed -e "s|@SITE@|$site|g" -e "s|@PORT@|$port|g" -e "s|@RUN@|$run|g" -e "s|@FASTCGI@|$fastcgi|g" \
    "$(dirname "$0")/example/nginx.conf" > "$run/nginx.conf"
trap 'kill $(jobs -p) 2>/dev/null' EXIT TERM INT
fastcgi-mono-server4 --applications=/:"$site" --socket=tcp:127.0.0.1:$fastcgi --printlog --loglevels=Error &
nginx -c "$run/nginx.conf" -p "$run" &
wait
