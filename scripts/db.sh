#!/bin/bash
# Makes sure MariaDB runs with old_mode=NO_NULL_COLLATION_IDS (MySql.Data 6.9 under Mono needs it),
# creates the database mvcportal and the user mvcportal (password mvcportal) if missing, and loads
# src/DorvaLin/App_Data/schema.sql and seed.sql when the database has no tables yet. Run as root.
set -e
cd "$(dirname "$0")/.."
data=src/DorvaLin/App_Data
conf=/etc/mysql/mariadb.conf.d/99-dorvalin.cnf
if [ ! -f $conf ] || ! grep -q NO_NULL_COLLATION_IDS $conf; then
    mkdir -p $(dirname $conf)
    printf '[mysqld]\nold_mode=NO_NULL_COLLATION_IDS\n' > $conf
fi
if mysqladmin ping >/dev/null 2>&1 && ! mysql -N -e "SELECT @@old_mode" | grep -q NO_NULL_COLLATION_IDS; then
    mysqladmin shutdown && sleep 2
fi
if ! mysqladmin ping >/dev/null 2>&1; then
    # 3>&-: the server must not keep the build lock's descriptor of a caller under flock
    service mariadb start >/dev/null 2>&1 3>&- || (mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld && (mysqld_safe >/dev/null 2>&1 3>&- &))
    for i in $(seq 1 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "CREATE DATABASE IF NOT EXISTS mvcportal CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'mvcportal'@'127.0.0.1' IDENTIFIED BY 'mvcportal';
CREATE USER IF NOT EXISTS 'mvcportal'@'localhost' IDENTIFIED BY 'mvcportal';
GRANT ALL PRIVILEGES ON mvcportal.* TO 'mvcportal'@'127.0.0.1';
GRANT ALL PRIVILEGES ON mvcportal.* TO 'mvcportal'@'localhost';"
tables=$(mysql -N -e "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema='mvcportal'")
if [ "$tables" = "0" ]; then
    mysql mvcportal < $data/schema.sql
    mysql mvcportal < $data/seed.sql
fi
