// Stand-in for Microsoft SQL Server: writes TDS response tokens (MS-TDS 2.2.7).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServer
{
    public sealed class Column
    {
        public string Name;
        public SqlType Type;
        public bool Identity;
    }

    public sealed class TdsWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General_CI_AS (LCID 0x0409)

        public const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;

        public long Length => ms.Length;
        public byte[] Take() { var b = ms.ToArray(); ms.SetLength(0); return b; }

        public void Byte(int b) => ms.WriteByte((byte)b);
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { UShort(v); UShort(v >> 16); }
        public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void BVarChar(string s) { s = s ?? ""; Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            var nv = Encoding.Unicode.GetBytes(newValue ?? ""); var ov = Encoding.Unicode.GetBytes(oldValue ?? "");
            Byte(0xE3); UShort(3 + nv.Length + ov.Length);
            Byte(type); Byte((newValue ?? "").Length); Bytes(nv); Byte((oldValue ?? "").Length); Bytes(ov);
        }

        public void EnvChangeBinary(int type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3); UShort(3 + newValue.Length + oldValue.Length);
            Byte(type); Byte(newValue.Length); Bytes(newValue); Byte(oldValue.Length); Bytes(oldValue);
        }

        public void LoginAck(uint tdsVersion, string progName, byte major, byte minor, ushort build)
        {
            Byte(0xAD); UShort(1 + 4 + 1 + progName.Length * 2 + 4);
            Byte(1);
            Byte((int)(tdsVersion >> 24)); Byte((int)(tdsVersion >> 16)); Byte((int)(tdsVersion >> 8)); Byte((int)tdsVersion);
            BVarChar(progName);
            Byte(major); Byte(minor); Byte(build >> 8); Byte(build);
        }

        public void Message(bool error, int number, byte state, byte cls, string text, string server, string proc, int line)
        {
            var body = new TdsWriter();
            body.Int(number); body.Byte(state); body.Byte(cls); body.UsVarChar(text); body.BVarChar(server); body.BVarChar(proc); body.Int(line);
            var b = body.Take();
            Byte(error ? 0xAA : 0xAB); UShort(b.Length); Bytes(b);
        }

        public void Done(int token, ushort status, ushort curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        public void ReturnStatus(int value) { Byte(0x79); Int(value); }

        public void ColMetadata(IList<Column> cols)
        {
            Byte(0x81); UShort(cols.Count);
            foreach (var c in cols)
            {
                Int(0);                                 // user type
                UShort(0x0001 | 0x0008 | (c.Identity ? 0x0010 : 0)); // nullable, updateable unknown, identity
                TypeInfo(c.Type);
                BVarChar(c.Name);
            }
        }

        public void TypeInfo(SqlType t)
        {
            // Columns are always described with nullable types, with every date or time kind as
            // 8-byte datetime and every string as nvarchar, whereas SQL Server reports each
            // column's declared type, such as int, date or varchar.
            switch (t.Kind)
            {
                case Kind.Int: Byte(0x26); Byte(t.Size); break;
                case Kind.Bit: Byte(0x68); Byte(1); break;
                case Kind.Float: Byte(0x6D); Byte(t.Size); break;
                case Kind.Decimal: Byte(0x6A); Byte(17); Byte(t.Precision); Byte(t.Scale); break;
                case Kind.Money: Byte(0x6E); Byte(8); break;
                case Kind.DateTime: Byte(0x6F); Byte(8); break;
                case Kind.Guid: Byte(0x24); Byte(16); break;
                case Kind.String: Byte(0xE7); UShort(t.Size < 0 || t.Size > 4000 ? 0xFFFF : t.Size * 2); Bytes(Collation); break;
                case Kind.Binary: Byte(0xA5); UShort(t.Size < 0 || t.Size > 8000 ? 0xFFFF : t.Size); break;
            }
        }

        static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

        /// <summary>One value in the format of its TYPE_INFO; v is DBNull or the type's .NET value.</summary>
        public void Value(SqlType t, object v)
        {
            bool isNull = v == null || v is DBNull;
            bool plp = (t.Kind == Kind.String && (t.Size < 0 || t.Size > 4000)) || (t.Kind == Kind.Binary && (t.Size < 0 || t.Size > 8000));
            if (isNull)
            {
                if (plp) Long(-1);
                else if (t.Kind == Kind.String || t.Kind == Kind.Binary) UShort(0xFFFF);
                else Byte(0);
                return;
            }
            switch (t.Kind)
            {
                case Kind.Int:
                    long l = Convert.ToInt64(v);
                    Byte(t.Size);
                    for (int i = 0; i < t.Size; i++) Byte((int)(l >> (8 * i)));
                    break;
                case Kind.Bit: Byte(1); Byte((bool)v ? 1 : 0); break;
                case Kind.Float:
                    Byte(t.Size);
                    Bytes(t.Size == 4 ? BitConverter.GetBytes(Convert.ToSingle(v)) : BitConverter.GetBytes(Convert.ToDouble(v)));
                    break;
                case Kind.Money:
                    long money = (long)decimal.Round(Convert.ToDecimal(v) * 10000m);
                    Byte(8); Int((int)(money >> 32)); Int((int)money);
                    break;
                case Kind.Decimal:
                    {
                        decimal d = decimal.Round(Convert.ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                        d += new decimal(0, 0, 0, false, t.Scale);        // scale becomes exactly t.Scale
                        int[] bits = decimal.GetBits(d);
                        Byte(17); Byte(d < 0 ? 0 : 1);
                        Int(bits[0]); Int(bits[1]); Int(bits[2]); Int(0);
                        break;
                    }
                case Kind.DateTime:
                    {
                        var dt = (DateTime)v;
                        // Earlier dates become 1900-01-01 here, although SQL Server's datetime
                        // also stores dates back to 1753 as negative day counts.
                        if (dt < SqlEpoch) dt = SqlEpoch;
                        int days = (dt.Date - SqlEpoch).Days;
                        long ticks = (long)Math.Round((dt - dt.Date).Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0));
                        Byte(8); Int(days); Int((int)ticks);
                        break;
                    }
                case Kind.Guid: Byte(16); Bytes(((Guid)v).ToByteArray()); break;
                case Kind.String:
                case Kind.Binary:
                    byte[] data = t.Kind == Kind.String ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
                    if (plp)
                    {
                        Long(data.Length);
                        if (data.Length > 0) { Int(data.Length); Bytes(data); }
                        Int(0);
                    }
                    else { UShort(data.Length); Bytes(data); }
                    break;
            }
        }

        public void Row(IList<Column> cols, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i].Type, values[i]);
        }

        public void ReturnValue(int ordinal, string name, SqlType t, object v)
        {
            Byte(0xAC); UShort(ordinal); BVarChar(name); Byte(0x01); Int(0); UShort(0x0001);
            TypeInfo(t); Value(t, v);
        }
    }
}
