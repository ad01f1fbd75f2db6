// Stand-in for Microsoft SQL Server: the T-SQL built-in functions SQLite lacks, as SQLite functions.
using System;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServer
{
    static class Functions
    {
        static bool registered;
        static readonly object gate = new object();

        public static void Register()
        {
            lock (gate)
            {
                if (registered) return;
                foreach (var t in typeof(Functions).GetNestedTypes(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
                    if (t.IsSubclassOf(typeof(SqliteFunction))) SqliteFunction.RegisterFunction(t);
                registered = true;
            }
        }

        static bool IsNull(object o) => o == null || o is DBNull;
        static string Str(object o) => IsNull(o) ? null : o is byte[] b ? System.Text.Encoding.UTF8.GetString(b) : Convert.ToString(o, CultureInfo.InvariantCulture);
        static string Now(DateTime d) => d.ToString(SqlType.DateFormat, CultureInfo.InvariantCulture);
        static DateTime Date(object o) => o is long l ? new DateTime(1900, 1, 1).AddDays(l) : o is double d ? new DateTime(1900, 1, 1).AddDays(d) : SqlType.ParseDate(Str(o));

        [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class GetDate : SqliteFunction { public override object Invoke(object[] a) => Now(DateTime.Now); }

        [SqliteFunction(Name = "SYSDATETIME", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class SysDateTime : SqliteFunction { public override object Invoke(object[] a) => Now(DateTime.Now); }

        [SqliteFunction(Name = "GETUTCDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class GetUtcDate : SqliteFunction { public override object Invoke(object[] a) => Now(DateTime.UtcNow); }

        [SqliteFunction(Name = "SYSUTCDATETIME", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class SysUtcDateTime : SqliteFunction { public override object Invoke(object[] a) => Now(DateTime.UtcNow); }

        [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class NewId : SqliteFunction { public override object Invoke(object[] a) => Guid.NewGuid().ToString("D").ToUpperInvariant(); }

        /// <summary>
        /// Gives a random GUID, just as NEWID does; SQL Server's NEWSEQUENTIALID gives a value
        /// greater than the one before.
        /// </summary>
        [SqliteFunction(Name = "NEWSEQUENTIALID", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class NewSequentialId : SqliteFunction { public override object Invoke(object[] a) => Guid.NewGuid().ToString("D").ToUpperInvariant(); }

        /// <summary>The xml type's exist(): 1 where the XML has a node the XPath selects, 0 where not, NULL for NULL.</summary>
        [SqliteFunction(Name = "XML_EXIST", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class XmlExist : SqliteFunction
        {
            /// <summary>
            /// The second argument is read as an XPath 1.0 expression through XmlDocument; SQL
            /// Server's exist() takes an XQuery.
            /// </summary>
            public override object Invoke(object[] a)
            {
                if (IsNull(a[0])) return DBNull.Value;
                var xml = new System.Xml.XmlDocument();
                try { xml.LoadXml(Str(a[0])); }
                catch (System.Xml.XmlException e) { throw new SqlError(9400, 16, "XML parsing: " + e.Message); }
                try { return xml.SelectSingleNode(Str(a[1])) != null ? 1L : 0L; }
                catch (System.Xml.XPath.XPathException e) { throw new SqlError(2389, 16, "XQuery [exist()]: " + e.Message); }
            }
        }

        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Len : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) ? (object)DBNull.Value : (long)Str(a[0]).TrimEnd(' ').Length; }

        /// <summary>
        /// Every string counts as two bytes per character here; SQL Server counts one byte per
        /// character for varchar.
        /// </summary>
        [SqliteFunction(Name = "DATALENGTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class DataLength : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) ? (object)DBNull.Value : a[0] is byte[] b ? b.Length : (long)Str(a[0]).Length * 2; }

        [SqliteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
        public sealed class CharIndex : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (IsNull(a[0]) || IsNull(a[1])) return DBNull.Value;
                int start = a.Length > 2 && !IsNull(a[2]) ? Math.Max(1, Convert.ToInt32(a[2])) : 1;
                string s = Str(a[1]);
                if (start > s.Length) return 0L;
                return (long)(s.IndexOf(Str(a[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
            }
        }

        [SqliteFunction(Name = "TSQL_LEFT", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class Left : SqliteFunction
        {
            /// <summary>
            /// A negative length gives an empty string here; SQL Server raises an error.
            /// </summary>
            public override object Invoke(object[] a) { if (IsNull(a[0])) return DBNull.Value; var s = Str(a[0]); int n = Convert.ToInt32(a[1]); return s.Substring(0, Math.Max(0, Math.Min(n, s.Length))); }
        }

        [SqliteFunction(Name = "TSQL_RIGHT", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class Right : SqliteFunction
        {
            public override object Invoke(object[] a) { if (IsNull(a[0])) return DBNull.Value; var s = Str(a[0]); int n = Math.Max(0, Math.Min(Convert.ToInt32(a[1]), s.Length)); return s.Substring(s.Length - n); }
        }

        [SqliteFunction(Name = "REPLICATE", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class Replicate : SqliteFunction
        {
            /// <summary>
            /// A negative count gives an empty string here; SQL Server returns NULL.
            /// </summary>
            public override object Invoke(object[] a) => IsNull(a[0]) ? (object)DBNull.Value : string.Concat(Enumerable.Repeat(Str(a[0]), Math.Max(0, Convert.ToInt32(a[1]))));
        }

        [SqliteFunction(Name = "CONCAT", Arguments = -1, FuncType = FunctionType.Scalar)]
        public sealed class Concat : SqliteFunction { public override object Invoke(object[] a) => string.Concat(a.Select(x => Str(x) ?? "")); }

        /// <summary>
        /// Returns a double whatever type the argument has; SQL Server keeps the argument's type.
        /// FLOOR and POWER below do the same.
        /// </summary>
        [SqliteFunction(Name = "CEILING", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Ceiling : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) ? (object)DBNull.Value : Math.Ceiling(Convert.ToDouble(a[0])); }

        [SqliteFunction(Name = "FLOOR", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Floor : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) ? (object)DBNull.Value : Math.Floor(Convert.ToDouble(a[0])); }

        [SqliteFunction(Name = "POWER", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class Power : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) || IsNull(a[1]) ? (object)DBNull.Value : Math.Pow(Convert.ToDouble(a[0]), Convert.ToDouble(a[1])); }

        [SqliteFunction(Name = "ISNUMERIC", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class IsNumeric : SqliteFunction
        {
            /// <summary>
            /// Only strings that parse as a plain number count here; SQL Server also answers 1 for
            /// some other strings, such as a lone currency sign.
            /// </summary>
            public override object Invoke(object[] a) => !IsNull(a[0]) && (a[0] is long || a[0] is double || double.TryParse(Str(a[0]), NumberStyles.Float, CultureInfo.InvariantCulture, out _)) ? 1L : 0L;
        }

        [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Year : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) ? (object)DBNull.Value : (long)Date(a[0]).Year; }

        [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Month : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) ? (object)DBNull.Value : (long)Date(a[0]).Month; }

        [SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Day : SqliteFunction { public override object Invoke(object[] a) => IsNull(a[0]) ? (object)DBNull.Value : (long)Date(a[0]).Day; }

        static string Part(object p)
        {
            switch (Str(p).ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
                // Dateparts such as microsecond, nanosecond and iso_week throw here; SQL Server
                // accepts them.
                default: throw new ArgumentException("datepart " + Str(p));
            }
        }

        [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
        public sealed class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (IsNull(a[1]) || IsNull(a[2])) return DBNull.Value;
                var d = Date(a[2]); var n = Convert.ToDouble(a[1]);
                switch (Part(a[0]))
                {
                    case "year": d = d.AddYears((int)n); break;
                    case "quarter": d = d.AddMonths(3 * (int)n); break;
                    case "month": d = d.AddMonths((int)n); break;
                    case "week": d = d.AddDays(7 * (int)n); break;
                    case "hour": d = d.AddHours((int)n); break;
                    case "minute": d = d.AddMinutes((int)n); break;
                    case "second": d = d.AddSeconds((int)n); break;
                    case "millisecond": d = d.AddMilliseconds((int)n); break;
                    default: d = d.AddDays((int)n); break;
                }
                return Now(d);
            }
        }

        [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
        public sealed class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (IsNull(a[1]) || IsNull(a[2])) return DBNull.Value;
                DateTime x = Date(a[1]), y = Date(a[2]);
                switch (Part(a[0]))
                {
                    case "year": return (long)(y.Year - x.Year);
                    case "quarter": return (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3);
                    case "month": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                    case "week": return (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7);
                    case "hour": return (long)(new DateTime(y.Year, y.Month, y.Day, y.Hour, 0, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, 0, 0)).TotalHours;
                    case "minute": return (long)(y.AddSeconds(-y.Second).AddMilliseconds(-y.Millisecond) - x.AddSeconds(-x.Second).AddMilliseconds(-x.Millisecond)).TotalMinutes;
                    case "second": return (long)(y.AddMilliseconds(-y.Millisecond) - x.AddMilliseconds(-x.Millisecond)).TotalSeconds;
                    case "millisecond": return (long)(y - x).TotalMilliseconds;
                    default: return (long)(y.Date - x.Date).TotalDays;
                }
            }
        }

        [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class DatePart : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (IsNull(a[1])) return DBNull.Value;
                var d = Date(a[1]);
                switch (Part(a[0]))
                {
                    case "year": return (long)d.Year;
                    case "quarter": return (long)((d.Month - 1) / 3 + 1);
                    case "month": return (long)d.Month;
                    case "dayofyear": return (long)d.DayOfYear;
                    // Weeks start on Sunday, and below Sunday counts as weekday 1, whatever SET
                    // DATEFIRST says; SQL Server follows SET DATEFIRST for both.
                    case "week": return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                    case "weekday": return (long)d.DayOfWeek + 1;
                    case "hour": return (long)d.Hour;
                    case "minute": return (long)d.Minute;
                    case "second": return (long)d.Second;
                    case "millisecond": return (long)d.Millisecond;
                    default: return (long)d.Day;
                }
            }
        }

        [SqliteFunction(Name = "DATENAME", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class DateName : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (IsNull(a[1])) return DBNull.Value;
                var d = Date(a[1]);
                switch (Part(a[0]))
                {
                    // Month and day names are always in English here; SQL Server follows SET
                    // LANGUAGE.
                    case "month": return CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(d.Month);
                    case "weekday": return d.DayOfWeek.ToString();
                    default: return new DatePart().Invoke(a).ToString();
                }
            }
        }

        /// <summary>'[dbo].[Name]' → 'Name', as OBJECT_ID reads its argument.</summary>
        [SqliteFunction(Name = "SQLSRV_OBJNAME", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class ObjName : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (IsNull(a[0])) return DBNull.Value;
                var parts = Lexer.Tokenize(Str(a[0])).Where(t => t.IsName).ToList();
                return parts.Count == 0 ? Str(a[0]) : parts[parts.Count - 1].Text;
            }
        }

        [SqliteFunction(Name = "SERVERPROPERTY", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class ServerProperty : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                switch ((Str(a[0]) ?? "").ToLowerInvariant())
                {
                    // These answers are the same on every host; SQL Server reports its own
                    // version, edition, level and collation.
                    case "productversion": return "10.50.1600.1";
                    case "edition": return "Express Edition";
                    case "engineedition": return 4L;
                    case "servername": case "machinename": return Environment.MachineName;
                    case "collation": return "Latin1_General_CI_AS";
                    case "productlevel": return "RTM";
                    default: return DBNull.Value;
                }
            }
        }
    }
}
