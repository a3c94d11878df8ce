#!/usr/bin/env bash
# Starts MariaDB if it is not running, then creates the databases patrol (for the program) and
# patrol_test (for the tests) with the user of App.config, the program's tables (db/patrol.sql)
# and the access-control stand-in's tables and sample devices (stubs/access-control.sql).
# Run as root (it connects through MariaDB's unix socket). Existing data is kept.
set -e
cd "$(dirname "$0")/.."
mysqladmin ping >/dev/null 2>&1 || service mariadb start
for i in $(seq 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
for db in patrol patrol_test; do
  mysql -e "CREATE DATABASE IF NOT EXISTS $db DEFAULT CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS 'patrol'@'localhost' IDENTIFIED BY 'patrol';
    GRANT ALL ON $db.* TO 'patrol'@'localhost';"
  mysql --default-character-set=utf8mb4 "$db" < db/patrol.sql
  mysql --default-character-set=utf8mb4 "$db" < stubs/access-control.sql
done
