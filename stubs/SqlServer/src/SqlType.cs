// Stand-in for Microsoft SQL Server: the T-SQL column types, how they go over TDS and how they are kept in SQLite.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public enum Kind { Int, Bit, Float, Decimal, Money, DateTime, Guid, String, Binary }

    public sealed class SqlType
    {
        public Kind Kind;
        public int Size;          // Int: 1/2/4/8; Float: 4/8; String: chars (-1 = max); Binary: bytes (-1 = max)
        public byte Precision = 18, Scale;
        public string Name;       // T-SQL name, lower case

        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        public static SqlType Of(Kind k, int size = 0, string name = null) => new SqlType { Kind = k, Size = size, Name = name };
        public static readonly SqlType NVarCharMax = Of(Kind.String, -1, "nvarchar");
        public static readonly SqlType Int = Of(Kind.Int, 4, "int");

        /// <summary>Parses a declared type such as "nvarchar(50)", "decimal(18,2)", "uniqueidentifier"; null when unknown.</summary>
        public static SqlType Parse(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            var m = Regex.Match(decl.Trim(), @"^(?:\w+\s+)*?(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?$");
            if (!m.Success) return null;
            string name = m.Groups[1].Value.ToLowerInvariant();
            string a = m.Groups[2].Value, b = m.Groups[3].Value;
            int len = a.Length == 0 ? 0 : (a.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(a, Inv));
            switch (name)
            {
                case "int": case "integer": return Of(Kind.Int, 4, "int");
                case "bigint": return Of(Kind.Int, 8, name);
                case "smallint": return Of(Kind.Int, 2, name);
                case "tinyint": return Of(Kind.Int, 1, name);
                case "bit": case "boolean": return Of(Kind.Bit, 1, "bit");
                case "float": case "double": return Of(Kind.Float, 8, "float");
                case "real": return Of(Kind.Float, 4, "real");
                case "decimal": case "numeric":
                    return new SqlType { Kind = Kind.Decimal, Name = name, Precision = (byte)(len > 0 ? len : 18), Scale = (byte)(b.Length > 0 ? int.Parse(b, Inv) : 0) };
                case "money": case "smallmoney": return Of(Kind.Money, 8, name);
                // All six date and time types share one 8-byte DateTime kind, so FromStorage gives
                // a DateTime for a time column, whereas SqlClient returns a TimeSpan.
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset": case "time": return Of(Kind.DateTime, 8, name);
                case "uniqueidentifier": return Of(Kind.Guid, 16, name);
                case "nvarchar": case "varchar": case "nchar": case "char": case "sysname": case "text":
                    // A string type declared without a length becomes max here, except sysname,
                    // which gets 128; SQL Server instead gives char, varchar, nchar and nvarchar a
                    // length of 1 in a declaration.
                    return Of(Kind.String, len == 0 ? (name == "sysname" ? 128 : -1) : len, name);
                case "ntext": case "xml": return Of(Kind.String, -1, name);
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion":
                    // A varbinary without a length also becomes max here, while SQL Server gives
                    // it length 1; timestamp and rowversion become max here, while SQL Server
                    // stores them as 8 bytes.
                    return Of(Kind.Binary, len == 0 ? (name == "binary" ? 1 : -1) : len, name);
                default: return null;
            }
        }

        /// <summary>True for the types whose SQLite column gets COLLATE NOCASE (SQL Server's default collation ignores case).</summary>
        public bool IgnoresCase => Kind == Kind.String || Kind == Kind.Guid;

        /// <summary>A .NET value as SQLite keeps it.</summary>
        public static object ToStorage(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DBNull _: return DBNull.Value;
                case Guid g: return g.ToString("D").ToUpperInvariant();
                // DateFormat keeps only three fractional digits, so datetime2 values lose the
                // finer digits SQL Server keeps, and the next line drops the offset that a
                // datetimeoffset column holds in SQL Server.
                case DateTime d: return d.ToString(DateFormat, Inv);
                case DateTimeOffset o: return o.DateTime.ToString(DateFormat, Inv);
                case TimeSpan ts: return ts.ToString("c", Inv);
                case bool b: return b ? 1L : 0L;
                case decimal m: return (double)m;
                case float f: return (double)f;
                case byte _: case sbyte _: case short _: case ushort _: case int _: case uint _: case long _:
                    return Convert.ToInt64(v, Inv);
                case char ch: return ch.ToString();
                default: return v;
            }
        }

        /// <summary>The value SQLite gave, as the .NET type this column carries; DBNull for null.</summary>
        public object FromStorage(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            switch (Kind)
            {
                case Kind.Int:
                    long l = v is string s0 ? long.Parse(s0, Inv) : v is bool b0 ? (b0 ? 1 : 0) : Convert.ToInt64(v, Inv);
                    switch (Size) { case 1: return (byte)l; case 2: return (short)l; case 4: return (int)l; default: return l; }
                case Kind.Bit:
                    if (v is string s1) return s1 == "1" || s1.Equals("true", StringComparison.OrdinalIgnoreCase);
                    return Convert.ToInt64(v, Inv) != 0;
                case Kind.Float:
                    return Size == 4 ? (object)Convert.ToSingle(v, Inv) : Convert.ToDouble(v, Inv);
                case Kind.Decimal:
                    return Math.Round(Convert.ToDecimal(v, Inv), Scale, MidpointRounding.AwayFromZero);
                case Kind.Money:
                    return Math.Round(Convert.ToDecimal(v, Inv), 4, MidpointRounding.AwayFromZero);
                case Kind.DateTime:
                    if (v is DateTime dt) return dt;
                    if (v is string ds) return ParseDate(ds);
                    return DateTime.FromOADate(Convert.ToDouble(v, Inv));
                case Kind.Guid:
                    if (v is Guid) return v;
                    if (v is byte[] gb && gb.Length == 16) return new Guid(gb);
                    return Guid.Parse(Convert.ToString(v, Inv));
                case Kind.String:
                    if (v is byte[] sb) return System.Text.Encoding.UTF8.GetString(sb);
                    if (v is Guid g) return g.ToString("D").ToUpperInvariant();
                    if (v is DateTime d) return d.ToString(DateFormat, Inv);
                    if (v is double dd) return dd.ToString("R", Inv);
                    if (v is bool bb) return bb ? "1" : "0";
                    return Convert.ToString(v, Inv);
                case Kind.Binary:
                    if (v is byte[]) return v;
                    if (v is Guid g2) return g2.ToByteArray();
                    return System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
            }
            return v;
        }

        public static DateTime ParseDate(string s)
        {
            string[] formats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm" };
            if (DateTime.TryParseExact(s.Trim(), formats, Inv, DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
            throw new SqlError(241, 16, "Conversion failed when converting date and/or time from character string.");
        }

        /// <summary>The type a value of unknown column type is sent as.</summary>
        public static SqlType ForValue(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return null;
                case bool _: return Of(Kind.Bit, 1, "bit");
                case byte _: return Of(Kind.Int, 1, "tinyint");
                case short _: return Of(Kind.Int, 2, "smallint");
                case int _: return Int;
                case long l: return l >= int.MinValue && l <= int.MaxValue ? Int : Of(Kind.Int, 8, "bigint");
                case float _: case double _: return Of(Kind.Float, 8, "float");
                case decimal _: return new SqlType { Kind = Kind.Decimal, Name = "decimal", Precision = 38, Scale = 10 };
                case DateTime _: return Of(Kind.DateTime, 8, "datetime");
                case Guid _: return Of(Kind.Guid, 16, "uniqueidentifier");
                case byte[] _: return Of(Kind.Binary, -1, "varbinary");
                case string s: return GuidText.IsMatch(s) ? Of(Kind.Guid, 16, "uniqueidentifier") : NVarCharMax;
                default: return NVarCharMax;
            }
        }

        static readonly Regex GuidText = new Regex("^[0-9A-F]{8}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{12}$");

        /// <summary>Joins the types seen for one result column: the wider one wins.</summary>
        public static SqlType Widen(SqlType a, SqlType b)
        {
            if (a == null) return b;
            if (b == null || a.Kind == b.Kind && a.Size == b.Size) return a;
            if (a.Kind == b.Kind) return a.Size < 0 || (b.Size >= 0 && a.Size >= b.Size) ? a : b;
            if ((a.Kind == Kind.Int || a.Kind == Kind.Bit) && b.Kind == Kind.Float) return b;
            if (a.Kind == Kind.Float && (b.Kind == Kind.Int || b.Kind == Kind.Bit)) return a;
            if (a.Kind == Kind.Bit && b.Kind == Kind.Int) return b;
            if (a.Kind == Kind.Int && b.Kind == Kind.Bit) return a;
            return NVarCharMax;
        }

        public override string ToString()
        {
            switch (Kind)
            {
                case Kind.String: case Kind.Binary: return Name + "(" + (Size < 0 ? "max" : Size.ToString(Inv)) + ")";
                case Kind.Decimal: return Name + "(" + Precision + "," + Scale + ")";
                default: return Name;
            }
        }
    }
}
