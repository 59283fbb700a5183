#!/bin/sh
# Runs the program in a terminal against the database that setup.sh makes and checks its output.
cd "$(dirname "$0")"
sh setup.sh > /dev/null || exit 1
dotnet build src/ODBC_test_application -o /tmp/odbc_test_app > /dev/null || exit 1
out=$(echo | timeout 60 script -qec "dotnet /tmp/odbc_test_app/ODBC_test_application.dll" /dev/null | tr -d '\r')
sum=$(echo "$out" | grep '^O:' | sed -E 's/  BT:mawa_(device|group)$//')
if echo "$out" | grep -qx "BaseCatalogName = test_db" &&
   [ "$sum" = "$(printf 'O:0  N:id\nO:1  N:name\nO:2  N:id\nO:3  N:name')" ]; then
  echo "1 passed, 0 failed"
else
  echo "$out"; echo "0 passed, 1 failed"; exit 1
fi
