#!/usr/bin/env bash
# Builds and serves the Alravan admin site at http://127.0.0.1:8080/: nginx in front of Mono's
# FastCGI server, with MariaDB behind.
#   ./run.sh start   build, start MariaDB when it is not running, create the database, serve the site
#   ./run.sh stop    stop serving the site (and MariaDB, when start started it)
#   ./run.sh test    start, run all the tests, stop
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
SITE=$ROOT/src/Alravan_2012
RUN=$ROOT/.run

start() {
    dotnet build "$SITE/Alravan_2012.csproj" -nologo -v quiet
    mkdir -p "$RUN"
    if ! mariadb-admin ping --silent >/dev/null 2>&1; then
        service mariadb start >/dev/null
        touch "$RUN/mariadb.started"
    fi
    mariadb <<'SQL'
CREATE DATABASE IF NOT EXISTS alravan;
CREATE USER IF NOT EXISTS 'alravan'@'localhost' IDENTIFIED BY 'alravan';
GRANT ALL ON alravan.* TO 'alravan'@'localhost';
SQL
    mariadb alravan < "$SITE/App_Data/EventGallery.sql"

    stop_site
    fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:9000 > "$RUN/fastcgi.log" 2>&1 &
    echo $! > "$RUN/fastcgi.pid"
    cat > "$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:8080;
        root $SITE;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
    nginx -c "$RUN/nginx.conf"
    # the first request compiles the master page and the toolbar
    for _ in $(seq 120); do
        [ "$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:8080/Admin/AdminPictureMaster.aspx)" = 200 ] && break
        sleep 1
    done
    echo "Serving http://127.0.0.1:8080/Admin/AdminPictureMaster.aspx; stop it with ./run.sh stop"
}

stop_site() {
    [ -f "$RUN/nginx.pid" ] && nginx -c "$RUN/nginx.conf" -s stop 2>/dev/null || true
    [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
    rm -f "$RUN/fastcgi.pid"
}

stop() {
    stop_site
    if [ -f "$RUN/mariadb.started" ]; then
        service mariadb stop >/dev/null
        rm "$RUN/mariadb.started"
    fi
}

case "${1:-}" in
    start) start ;;
    stop) stop ;;
    test)
        start
        trap stop EXIT
        dotnet test "$ROOT/tests/Alravan.Tests/Alravan.Tests.csproj" -nologo
        ;;
    *) echo "usage: $0 start|stop|test" >&2; exit 2 ;;
esac
