#!/bin/bash
# 构建并启动 DalbeNo：MariaDB、fastcgi-mono-server4 与 nginx，站点在 127.0.0.1:${DALBENO_PORT:-8080}
set -e
cd "$(dirname "$0")"
ROOT=$PWD
SITE=$ROOT/DalbeNoMobile/src
RUN=$ROOT/.run
PORT=${DALBENO_PORT:-8080}
URL=http://127.0.0.1:$PORT/hvtimg/ImageSetList.aspx
dotnet build "$SITE/DalbeNoMobile.csproj" -nologo -v q
service mariadb status >/dev/null || service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS dalbeno; CREATE USER IF NOT EXISTS 'dalbeno'@'%' IDENTIFIED BY 'dalbeno'; GRANT ALL ON dalbeno.* TO 'dalbeno'@'%';"
mariadb dalbeno < DalbeNoMobile/schema.sql
curl -sf -o /dev/null "$URL" && exit 0
mkdir -p "$RUN"
cat > "$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx.log;
events {}
http {
    access_log off;
    client_body_temp_path $RUN/body;
    fastcgi_temp_path $RUN/fastcgi;
    server {
        listen 127.0.0.1:$PORT;
        root $SITE;
        location / {
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:9000 > "$RUN/fastcgi.log" 2>&1 &
[ -f "$RUN/nginx.pid" ] && kill -0 "$(cat "$RUN/nginx.pid")" 2>/dev/null || nginx -c "$RUN/nginx.conf" -p "$RUN"
for i in $(seq 90); do
    curl -sf -o /dev/null "$URL" && exit 0
    sleep 2
done
echo "site did not answer: see $RUN/fastcgi.log" >&2
exit 1
