#!/usr/bin/env bash
# Installs what the program and its tests need (Mono, Xvfb, MariaDB, PostgreSQL, and a font family
# with regular and bold files for the font loader's test), starts both servers, and gives each a
# database "umlight" owned by the user "umlight" (password "umlight").
set -euo pipefail
packages="mono-complete xvfb xauth mariadb-server postgresql fonts-dejavu-core"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi

service mariadb start
mysql -e "CREATE DATABASE IF NOT EXISTS umlight;
          CREATE USER IF NOT EXISTS 'umlight'@'localhost' IDENTIFIED BY 'umlight';
          GRANT ALL PRIVILEGES ON umlight.* TO 'umlight'@'localhost';"

service postgresql start
as_postgres() { su postgres -c "psql -qtAc \"$1\""; }
[ "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'umlight'")" = 1 ] || as_postgres "CREATE USER umlight PASSWORD 'umlight'"
[ "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'umlight'")" = 1 ] || as_postgres "CREATE DATABASE umlight OWNER umlight"
