#!/bin/bash
# Installs and starts MariaDB, then creates the nine databases and the user that
# src/appsettings.json names. It can run again where all that is done.
set -e
cd "$(dirname "$0")/.."
if [ ! -x /usr/sbin/mariadbd ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
service mariadb start
settings=src/appsettings.json
user=$(grep -o 'User ID=[^;"]*' $settings | head -1 | cut -d= -f2)
password=$(grep -o 'Password=[^;"]*' $settings | head -1 | cut -d= -f2)
sql="CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$password';"
for database in $(grep -o 'Database=[^;"]*' $settings | cut -d= -f2); do
    sql+="CREATE DATABASE IF NOT EXISTS \`$database\` CHARACTER SET utf8mb4;"
    sql+="GRANT ALL ON \`$database\`.* TO '$user'@'localhost';"
done
mariadb -e "$sql"
