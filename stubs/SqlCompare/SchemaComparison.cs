// Stand-in for the schema-compare engine behind the upgrade wizard (a commercial SQL compare
// library that cannot be had here). A snapshot is the target schema as T-SQL scripts (the snapshot
// file and the parts beside it named <snapshot>.<part>.snp) of CREATE TABLE and CREATE PROCEDURE
// batches separated by GO lines; the comparison finds the tables, columns and procedures the
// database lacks through INFORMATION_SCHEMA and applies them with CREATE TABLE / ALTER TABLE ADD /
// CREATE PROCEDURE.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlCompare
{
    public class SchemaDifference
    {
        /// <summary>The table, or the stored procedure, the difference is about.</summary>
        public string TableName { get; set; }
        /// <summary>Null where the whole table is missing, else the missing column.</summary>
        public string ColumnName { get; set; }
        public string Sql { get; set; }
    }

    public static class SchemaComparison
    {
        private static readonly Regex CreateTable = new Regex(@"^(?:\s*--[^\n]*)*\s*CREATE\s+TABLE\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?\s*\((.*)\)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex CreateProcedure = new Regex(@"^(?:\s*--[^\n]*)*\s*CREATE\s+PROC(?:EDURE)?\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?",
            RegexOptions.IgnoreCase);

        /// <summary>The differences between the snapshot's tables and procedures and the database's.</summary>
        public static List<SchemaDifference> Compare(string snapshotPath, SqlConnection connection)
        {
            var existing = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
            using (var command = new SqlCommand("SELECT TABLE_NAME, COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS", connection))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    string table = reader.GetString(0);
                    if (!existing.TryGetValue(table, out var columns))
                        existing[table] = columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    columns.Add(reader.GetString(1));
                }
            }

            var procedures = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var command = new SqlCommand("SELECT ROUTINE_NAME FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_TYPE = 'PROCEDURE'", connection))
            using (var reader = command.ExecuteReader())
                while (reader.Read()) procedures.Add(reader.GetString(0));

            var differences = new List<SchemaDifference>();
            var parts = Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(snapshotPath)), Path.GetFileNameWithoutExtension(snapshotPath) + ".*" + Path.GetExtension(snapshotPath));
            foreach (string batch in new[] { snapshotPath }.Concat(parts.OrderBy(p => p)).SelectMany(f => Batches(File.ReadAllText(f))))
            {
                Match procedure = CreateProcedure.Match(batch);
                if (procedure.Success && !procedures.Contains(procedure.Groups[1].Value))
                    differences.Add(new SchemaDifference { TableName = procedure.Groups[1].Value, Sql = batch });
                Match match = CreateTable.Match(batch);
                if (!match.Success) continue;
                string table = match.Groups[1].Value;
                if (!existing.TryGetValue(table, out var columns))
                {
                    differences.Add(new SchemaDifference { TableName = table, Sql = batch });
                    continue;
                }
                foreach (string definition in SplitColumns(match.Groups[2].Value))
                {
                    Match column = Regex.Match(definition, @"^\s*\[?(\w+)\]?\s");
                    if (!column.Success || IsConstraint(column.Groups[1].Value) || columns.Contains(column.Groups[1].Value)) continue;
                    string nullable = Regex.Replace(definition.Trim(), @"\bNOT\s+NULL\b", "NULL", RegexOptions.IgnoreCase);
                    differences.Add(new SchemaDifference
                    {
                        TableName = table,
                        ColumnName = column.Groups[1].Value,
                        Sql = "ALTER TABLE [dbo].[" + table + "] ADD " + nullable
                    });
                }
            }
            return differences;
        }

        public static void Apply(IEnumerable<SchemaDifference> differences, SqlConnection connection)
        {
            foreach (var difference in differences)
                using (var command = new SqlCommand(difference.Sql, connection))
                    command.ExecuteNonQuery();
        }

        private static IEnumerable<string> Batches(string script)
        {
            return Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase)
                .Where(b => !string.IsNullOrWhiteSpace(b));
        }

        private static bool IsConstraint(string word)
        {
            return new[] { "CONSTRAINT", "PRIMARY", "FOREIGN", "UNIQUE", "CHECK", "INDEX" }.Contains(word, StringComparer.OrdinalIgnoreCase);
        }

        private static IEnumerable<string> SplitColumns(string body)
        {
            int depth = 0, start = 0;
            for (int i = 0; i < body.Length; i++)
            {
                if (body[i] == '(') depth++;
                else if (body[i] == ')') depth--;
                else if (body[i] == ',' && depth == 0)
                {
                    yield return body.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return body.Substring(start);
        }
    }
}
