// Stand-in for Microsoft SQL Server: the catalogue views (sys.*, INFORMATION_SCHEMA.*) over SQLite's own schema.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace SqlServer
{
    static class Catalog
    {
        public static string ViewName(string schema, string name) =>
            (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) ? "sys_" : "information_schema_") + name.ToLowerInvariant();

        const string UserObjects = "m.type IN ('table','view') AND substr(m.name,1,2) <> '__' AND substr(m.name,1,7) <> 'sqlite_'";
        const string DataType = "lower(CASE WHEN instr(c.type,'(') > 0 THEN substr(c.type,1,instr(c.type,'(')-1) ELSE c.type END)";

        static IEnumerable<string> Views(string database)
        {
            string db = "'" + database.Replace("'", "''") + "'";
            // sys_objects here holds only tables, views and procedures, all with schema_id 1 and
            // parent_object_id 0. SQL Server also lists constraints, defaults, triggers and
            // functions.
            yield return "CREATE TEMP VIEW sys_objects AS SELECT m.rowid AS object_id, m.name AS name, 1 AS schema_id, 0 AS parent_object_id, " +
                "CASE m.type WHEN 'table' THEN 'U' ELSE 'V' END AS type, CASE m.type WHEN 'table' THEN 'USER_TABLE' ELSE 'VIEW' END AS type_desc, " +
                "0 AS is_ms_shipped FROM main.sqlite_master m WHERE " + UserObjects +
                " UNION ALL SELECT 1000000 + p.rowid, p.name, 1, 0, 'P', 'SQL_STORED_PROCEDURE', 0 FROM main.__procedures p";
            yield return "CREATE TEMP VIEW sys_tables AS SELECT * FROM sys_objects WHERE type = 'U'";
            yield return "CREATE TEMP VIEW sys_views AS SELECT * FROM sys_objects WHERE type = 'V'";
            yield return "CREATE TEMP VIEW sys_procedures AS SELECT * FROM sys_objects WHERE type = 'P'";
            // Only dbo is listed here; SQL Server also has schemas such as sys and
            // INFORMATION_SCHEMA.
            yield return "CREATE TEMP VIEW sys_schemas AS SELECT 1 AS schema_id, 'dbo' AS name, 1 AS principal_id";
            yield return "CREATE TEMP VIEW sys_columns AS SELECT m.rowid AS object_id, c.name AS name, c.cid + 1 AS column_id, " + DataType + " AS type_name, " +
                "CASE WHEN c.\"notnull\" THEN 0 ELSE 1 END AS is_nullable, CASE WHEN c.pk > 0 AND c.type = 'INTEGER' THEN 1 ELSE 0 END AS is_identity " +
                "FROM main.sqlite_master m JOIN pragma_table_info(m.name, 'main') c WHERE " + UserObjects;
            yield return "CREATE TEMP VIEW information_schema_tables AS SELECT " + db + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, " +
                "CASE m.type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM main.sqlite_master m WHERE " + UserObjects;
            // Text, ntext, image and xml all get 2147483647 as their length here; SQL Server gives
            // 1073741823 for ntext and -1 for xml.
            yield return "CREATE TEMP VIEW information_schema_columns AS SELECT " + db + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, " +
                "c.name AS COLUMN_NAME, c.cid + 1 AS ORDINAL_POSITION, c.dflt_value AS COLUMN_DEFAULT, CASE WHEN c.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, " +
                "CASE " + DataType + " WHEN 'integer' THEN 'int' ELSE " + DataType + " END AS DATA_TYPE, " +
                "CASE WHEN " + DataType + " IN ('nvarchar','varchar','nchar','char','varbinary','binary') THEN CASE WHEN instr(c.type,'(') > 0 THEN CAST(substr(c.type, instr(c.type,'(')+1) AS INTEGER) ELSE -1 END " +
                "WHEN " + DataType + " IN ('ntext','text','image','xml') THEN 2147483647 END AS CHARACTER_MAXIMUM_LENGTH, " +
                "CASE WHEN " + DataType + " IN ('decimal','numeric') THEN CASE WHEN instr(c.type,'(') > 0 THEN CAST(substr(c.type, instr(c.type,'(')+1) AS INTEGER) ELSE 18 END END AS NUMERIC_PRECISION, " +
                "CASE WHEN " + DataType + " IN ('decimal','numeric') THEN CASE WHEN instr(c.type,',') > 0 THEN CAST(substr(c.type, instr(c.type,',')+1) AS INTEGER) ELSE 0 END END AS NUMERIC_SCALE " +
                "FROM main.sqlite_master m JOIN pragma_table_info(m.name, 'main') c WHERE " + UserObjects;
            yield return "CREATE TEMP VIEW information_schema_routines AS SELECT " + db + " AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA, p.name AS ROUTINE_NAME, 'PROCEDURE' AS ROUTINE_TYPE, p.definition AS ROUTINE_DEFINITION FROM main.__procedures p";
            yield return "CREATE TEMP VIEW information_schema_views AS SELECT " + db + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, m.sql AS VIEW_DEFINITION FROM main.sqlite_master m WHERE m.type = 'view'";
            yield return "CREATE TEMP TABLE sys_databases(name nvarchar(128) COLLATE NOCASE, database_id int, create_date datetime, state tinyint, state_desc nvarchar(60), compatibility_level tinyint, collation_name nvarchar(128))";
        }

        public static void Install(SqliteConnection c, string database)
        {
            using (var cmd = c.CreateCommand())
            {
                foreach (var v in Views(database)) { cmd.CommandText = v; cmd.ExecuteNonQuery(); }
            }
        }

        public static void RefreshDatabases(SqliteConnection c, Databases dbs)
        {
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "DELETE FROM temp.sys_databases";
                cmd.ExecuteNonQuery();
                // Every database gets the same fixed state, compatibility level and collation. Its
                // create_date is set to the time of each refresh, while SQL Server keeps the date
                // the database was created.
                cmd.CommandText = "INSERT INTO temp.sys_databases VALUES (@n, @i, @d, 0, 'ONLINE', 100, 'Latin1_General_CI_AS')";
                foreach (var d in dbs.List())
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new SqliteParameter("@n", d.Key));
                    cmd.Parameters.Add(new SqliteParameter("@i", (long)d.Value));
                    cmd.Parameters.Add(new SqliteParameter("@d", DateTime.Now.ToString(SqlType.DateFormat, SqlType.Inv)));
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
