#!/usr/bin/env bash
# Brings MariaDB up and creates the plug-in's database, user and tables where they are missing,
# with the names that the shipped src/leg_common/leg_master.ini gives. Shared by test.sh and start.sh.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
setting() { sed -n "s/^$1=//p" "$top/src/leg_common/leg_master.ini" | tr -d '\r'; }
if ! mysqladmin ping --silent >/dev/null 2>&1; then
  service mariadb start >/dev/null 2>&1 || service mysql start >/dev/null
  for _ in $(seq 60); do mysqladmin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
db=$(setting Database) user=$(setting User) password=$(setting Password)
mysql -uroot <<SQL
CREATE DATABASE IF NOT EXISTS \`$db\`;
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$password';
GRANT ALL ON \`$db\`.* TO '$user'@'localhost';
SQL
mysql -uroot "$db" < "$top/src/leg_common/leg_banter_schema.sql"
