#!/bin/sh
# Installs and starts MariaDB and its ODBC driver, creates test_db and its tables. Run as root.
set -e
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server unixodbc odbc-mariadb
printf '[MariaDB ODBC 3.0 Driver]\nDriver=libmaodbc.so\n' | odbcinst -i -d -r
service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS test_db; CREATE USER IF NOT EXISTS test@localhost IDENTIFIED BY 'test'; GRANT ALL ON test_db.* TO test@localhost;"
mariadb test_db < src/ODBC_test_application/schema.sql
