/*
 * Opens an ODBC connection, runs a three-table join and prints the result's schema rather than its
 * data. The schema table is walked twice: first every property of each result column, then just
 * the ordinal, name and base table of each, before waiting for a key.
 */
using System;
using System.Data.Odbc;
using System.Data;

namespace ODBC_test_application {
    class Program {
        static void Main(string[] args) {
            IDbConnection dbcon;
            dbcon = new OdbcConnection("Driver={MariaDB ODBC 3.0 Driver};Server=localhost;UID=test;PWD=test;DB=test_db;Port=3306");

            dbcon.Open();
            IDbCommand dbcmd = dbcon.CreateCommand();
            dbcmd.CommandText = "SELECT d.*, g.* FROM mawa_device_group_assign as a INNER JOIN mawa_group as g ON g.id = a.group_id INNER JOIN mawa_device as d ON d.id = a.device_id";

            // KeyInfo asks the provider to fill the key and base-table properties in the schema
            // table; no data rows are ever read.
            IDataReader reader = dbcmd.ExecuteReader(CommandBehavior.KeyInfo);
            DataTable schemaTable = reader.GetSchemaTable();

            Console.WriteLine(reader.GetName(0));

            // Each schema-table row describes one result column, and each schema-table column is
            // one property of it.
            foreach (DataRow row in schemaTable.Rows) {
                foreach (DataColumn column in schemaTable.Columns) {
                    Console.WriteLine(string.Format("{0} = {1}", column.ColumnName, row[column]));
                }
                Console.WriteLine("#########################");
            }

            foreach (DataRow rowx in schemaTable.Rows) {
                int ordinal = 0;
                string columnName = string.Empty, baseTableName = string.Empty;

                 foreach (DataColumn column in schemaTable.Columns) {
                    // Properties are picked out by name; a DBNull value makes its cast throw.
                    switch (column.ColumnName) {
                        case "BaseTableName":
                            baseTableName = (string)rowx[column];
                            break;

                        case "ColumnName":
                            columnName = (string)rowx[column];
                            break;

                        case "ColumnOrdinal":
                            ordinal = (int)rowx[column];
                            break;
                    }
                }

                Console.WriteLine("O:{0}  N:{1}  BT:{2}", ordinal, columnName, baseTableName);
            }

            // Holds the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
