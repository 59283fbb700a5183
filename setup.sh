#!/bin/sh
# Installs and starts MariaDB, its ODBC driver and test_db. Run as root.
set -e
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server unixodbc odbc-mariadb
printf '[MariaDB ODBC 3.0 Driver]\nDriver=libmaodbc.so\n' | odbcinst -i -d -r
service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS test_db; GRANT ALL ON test_db.* TO test@localhost IDENTIFIED BY 'test'"
mariadb test_db < src/ODBC_test_application/schema.sql
