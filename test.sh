#!/bin/sh
# Runs the program in a terminal and checks its output.
cd "$(dirname "$0")" && sh setup.sh >/dev/null && dotnet build src/ODBC_test_application -v q -o /tmp/odbc_app || exit 1
out=$(echo | timeout 60 script -qec "dotnet /tmp/odbc_app/ODBC_test_application.dll" /dev/null | tr -d '\r')
sum=$(echo "$out" | grep '^O:' | sed -E 's/  BT:mawa_(device|group)$//' | paste -sd,)
echo "$out" | grep -qx "BaseCatalogName = test_db" && [ "$sum" = "O:0  N:id,O:1  N:name,O:2  N:id,O:3  N:name" ] && echo "1 passed, 0 failed" && exit
echo "$out"; echo "0 passed, 1 failed"; exit 1
