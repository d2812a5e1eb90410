#!/usr/bin/env bash
# 启动站点：fastcgi-mono-server4 在后台运行 src/，nginx 在前台监听 127.0.0.1:8080
cd "$(dirname "$0")"
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
fcgi=$!
trap 'kill $fcgi' EXIT
nginx -p . -c nginx.conf
