// Stand-in for Microsoft SQL Server: TDS tokens the server sends (LOGINACK, ENVCHANGE, COLMETADATA,
// ROW, DONE, ERROR, RETURNSTATUS) and the typed values it reads from RPC parameters.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>The column types a result set can carry.</summary>
    public enum ColKind { Int, Bit, Decimal, Money, Float, Real, DateTime, Date, NVarChar, NVarCharMax, VarBinary, VarBinaryMax }

    public class Column
    {
        public string Name;
        public ColKind Kind;
        public int Size;          // bytes for Int/Float, characters for NVarChar, bytes for VarBinary
        public byte Precision = 18, Scale;
    }

    public class TokenWriter
    {
        private readonly MemoryStream ms = new MemoryStream();
        private readonly BinaryWriter w;
        // Latin1_General_CI_AS: LCID 0x0409, code page 1252.
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public TokenWriter() { w = new BinaryWriter(ms, Encoding.Unicode); }
        public byte[] ToArray() { return ms.ToArray(); }

        private void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        private void UsVarChar(string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        private void Token(byte token, byte[] body)
        {
            w.Write(token); w.Write((ushort)body.Length); w.Write(body);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var b = new TokenWriter();
            b.w.Write(type); b.BVarChar(newValue); b.BVarChar(oldValue);
            Token(0xE3, b.ToArray());
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            var b = new TokenWriter();
            b.w.Write(type);
            b.w.Write((byte)newValue.Length); b.w.Write(newValue);
            b.w.Write((byte)oldValue.Length); b.w.Write(oldValue);
            Token(0xE3, b.ToArray());
        }

        public void LoginAck()
        {
            var b = new TokenWriter();
            b.w.Write((byte)1);
            // The same TDS version and server version are acknowledged whatever the client's login
            // asked for. SQL Server answers with the TDS version both sides agree on and with its
            // own build.
            b.w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            b.BVarChar("Microsoft SQL Server");
            b.w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            Token(0xAD, b.ToArray());
        }

        /// <summary>ERROR (0xAA) or, for class 10 and below, INFO (0xAB).</summary>
        public void Message(int number, byte state, byte cls, string text, string proc, int line)
        {
            var b = new TokenWriter();
            b.w.Write(number); b.w.Write(state); b.w.Write(cls);
            // The server name in every error and info message is always 127.0.0.1. SQL Server
            // reports its own instance name here.
            b.UsVarChar(text); b.BVarChar("127.0.0.1"); b.BVarChar(proc ?? ""); b.w.Write(line);
            Token(cls > 10 ? (byte)0xAA : (byte)0xAB, b.ToArray());
        }

        public const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10;

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            w.Write(token); w.Write(status); w.Write(curCmd); w.Write(count);
        }

        public void BrowseInfo(System.Collections.Generic.List<string> tables, System.Collections.Generic.List<byte[]> columns)
        {
            var b = new TokenWriter();
            foreach (string t in tables) { b.w.Write((byte)1); b.UsVarChar(t); }
            Token(0xA4, b.ToArray());
            var c = new TokenWriter();
            foreach (byte[] col in columns) c.w.Write(col);
            Token(0xA5, c.ToArray());
        }

        public void ReturnStatus(int value) { w.Write((byte)0x79); w.Write(value); }

        public void ColMetadata(Column[] cols)
        {
            w.Write((byte)0x81);
            w.Write((ushort)cols.Length);
            foreach (Column c in cols)
            {
                w.Write(0);              // user type
                // Every column is reported as nullable, whatever the table says. SQL Server
                // reports each column's real nullability, so a schema read from this metadata
                // shows every column as allowing nulls.
                w.Write((ushort)0x0009); // nullable, read/write unknown
                switch (c.Kind)
                {
                    case ColKind.Int: w.Write((byte)0x26); w.Write((byte)c.Size); break;
                    case ColKind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                    // Decimal columns are always declared, and WriteDecimal always writes values,
                    // in the 17-byte form whatever the precision. SQL Server uses 5, 9, 13 or 17
                    // bytes depending on the precision.
                    case ColKind.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write(c.Precision); w.Write(c.Scale); break;
                    case ColKind.Money: w.Write((byte)0x6E); w.Write((byte)8); break;
                    case ColKind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                    case ColKind.Real: w.Write((byte)0x6D); w.Write((byte)4); break;
                    case ColKind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                    case ColKind.Date: w.Write((byte)0x28); break;
                    case ColKind.NVarChar: w.Write((byte)0xE7); w.Write((ushort)(c.Size * 2)); w.Write(Collation); break;
                    case ColKind.NVarCharMax: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
                    case ColKind.VarBinary: w.Write((byte)0xA5); w.Write((ushort)c.Size); break;
                    case ColKind.VarBinaryMax: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                }
                BVarChar(c.Name ?? "");
            }
        }

        /// <summary>One ROW token; values are already converted by Results.Convert to the column's CLR type.</summary>
        public void Row(Column[] cols, object[] values)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Length; i++)
            {
                Column c = cols[i];
                object v = values[i];
                bool isNull = v == null || v is DBNull;
                switch (c.Kind)
                {
                    case ColKind.Int:
                        if (isNull) { w.Write((byte)0); break; }
                        long l = Convert.ToInt64(v);
                        w.Write((byte)c.Size);
                        if (c.Size == 1) w.Write((byte)l);
                        else if (c.Size == 2) w.Write((short)l);
                        else if (c.Size == 4) w.Write((int)l);
                        else w.Write(l);
                        break;
                    case ColKind.Bit:
                        if (isNull) { w.Write((byte)0); break; }
                        w.Write((byte)1); w.Write((byte)(Convert.ToInt64(v) != 0 ? 1 : 0));
                        break;
                    case ColKind.Decimal:
                        if (isNull) { w.Write((byte)0); break; }
                        WriteDecimal((decimal)v, c.Scale);
                        break;
                    case ColKind.Money:
                        if (isNull) { w.Write((byte)0); break; }
                        long m = (long)decimal.Round((decimal)v * 10000m);
                        w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m);
                        break;
                    case ColKind.Float:
                        if (isNull) { w.Write((byte)0); break; }
                        w.Write((byte)8); w.Write((double)v);
                        break;
                    case ColKind.Real:
                        if (isNull) { w.Write((byte)0); break; }
                        w.Write((byte)4); w.Write((float)(double)v);
                        break;
                    case ColKind.DateTime:
                        if (isNull) { w.Write((byte)0); break; }
                        DateTime d = (DateTime)v;
                        int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                        uint ticks = (uint)Math.Round((d - d.Date).TotalMilliseconds * 0.3);
                        w.Write((byte)8); w.Write(days); w.Write(ticks);
                        break;
                    case ColKind.Date:
                        if (isNull) { w.Write((byte)0); break; }
                        int dd = (int)(((DateTime)v).Date - DateTime.MinValue).TotalDays;
                        w.Write((byte)3); w.Write((byte)dd); w.Write((byte)(dd >> 8)); w.Write((byte)(dd >> 16));
                        break;
                    case ColKind.NVarChar:
                        if (isNull) { w.Write((ushort)0xFFFF); break; }
                        byte[] s = Encoding.Unicode.GetBytes((string)v);
                        w.Write((ushort)s.Length); w.Write(s);
                        break;
                    case ColKind.VarBinary:
                        if (isNull) { w.Write((ushort)0xFFFF); break; }
                        w.Write((ushort)((byte[])v).Length); w.Write((byte[])v);
                        break;
                    case ColKind.NVarCharMax:
                    case ColKind.VarBinaryMax:
                        if (isNull) { w.Write(ulong.MaxValue); break; }
                        byte[] p = v is string ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
                        w.Write((ulong)p.Length);
                        if (p.Length > 0) { w.Write(p.Length); w.Write(p); }
                        w.Write(0);
                        break;
                }
            }
        }

        private void WriteDecimal(decimal v, byte scale)
        {
            decimal scaled = decimal.Truncate(decimal.Round(v, scale, MidpointRounding.AwayFromZero) * Pow10(scale));
            int[] bits = decimal.GetBits(scaled);
            w.Write((byte)17);
            w.Write((byte)(scaled < 0 ? 0 : 1));
            w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
        }

        private static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }
    }

    /// <summary>Reads one RPC parameter value given its TYPE_INFO.</summary>
    public static class ParamReader
    {
        private static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public static object ReadValue(TdsReader r)
        {
            byte type = r.Byte();
            switch (type)
            {
                case 0x1F: return DBNull.Value;
                case 0x30: return (long)r.Byte();
                case 0x32: return (long)r.Byte();
                case 0x34: return (long)(short)r.UShort();
                case 0x38: return (long)r.Int();
                case 0x7F: return r.Long();
                case 0x3B: return (double)BitConverter.ToSingle(r.Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(r.Bytes(8), 0);
                case 0x3C: return Money(r, 8);
                case 0x7A: return Money(r, 4);
                case 0x3D: return DateTime8(r);
                case 0x3A: return SmallDateTime(r);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        r.Byte();
                        int len = r.Byte();
                        if (len == 0) return DBNull.Value;
                        switch (type)
                        {
                            case 0x26: return len == 1 ? r.Byte() : len == 2 ? (short)r.UShort() : len == 4 ? r.Int() : r.Long();
                            case 0x68: return (long)r.Byte();
                            case 0x6D: return len == 4 ? BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0);
                            case 0x6E: return Money(r, len);
                            case 0x6F: return len == 4 ? SmallDateTime(r) : DateTime8(r);
                            default: return new Guid(r.Bytes(16)).ToString();
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        r.Byte(); r.Byte();
                        byte scale = r.Byte();
                        int len = r.Byte();
                        if (len == 0) return DBNull.Value;
                        bool positive = r.Byte() == 1;
                        var parts = new int[4];
                        for (int i = 0; i < (len - 1) / 4; i++) parts[i] = r.Int();
                        decimal d = new decimal(parts[0], parts[1], parts[2], !positive, scale);
                        return d;
                    }
                case 0x28:
                    {
                        int len = r.Byte();
                        if (len == 0) return DBNull.Value;
                        byte[] b = r.Bytes(3);
                        return DateTime.MinValue.AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
                    }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        byte scale = r.Byte();
                        int len = r.Byte();
                        if (len == 0) return DBNull.Value;
                        int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        byte[] tb = r.Bytes(tlen);
                        long units = 0;
                        for (int i = tlen - 1; i >= 0; i--) units = (units << 8) | tb[i];
                        for (int i = scale; i < 7; i++) units *= 10;
                        var time = new TimeSpan(units);
                        if (type == 0x29) return time.ToString();
                        byte[] db = r.Bytes(3);
                        DateTime dt = DateTime.MinValue.AddDays(db[0] | (db[1] << 8) | (db[2] << 16)).Add(time);
                        // The offset is added to the UTC time the client sent, and the result is a
                        // plain DateTime without the offset. SQL Server keeps both the time and
                        // its offset for a datetimeoffset value.
                        if (type == 0x2B) { short off = (short)r.UShort(); dt = dt.AddMinutes(off); }
                        return dt;
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    {
                        ushort max = r.UShort();
                        bool unicode = type == 0xE7 || type == 0xEF;
                        bool binary = type == 0xA5 || type == 0xAD;
                        if (!binary) r.Bytes(5);
                        byte[] data;
                        if (max == 0xFFFF) data = ReadPlp(r);
                        else
                        {
                            ushort len = r.UShort();
                            data = len == 0xFFFF ? null : r.Bytes(len);
                        }
                        if (data == null) return DBNull.Value;
                        if (binary) return data;
                        return unicode ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        r.Int();
                        if (type != 0x22) r.Bytes(5);
                        int len = r.Int();
                        if (len == -1) return DBNull.Value;
                        byte[] data = r.Bytes(len);
                        if (type == 0x22) return data;
                        return type == 0x63 ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
                    }
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " is not supported");
            }
        }

        public static readonly Encoding Ansi = GetAnsi();
        private static Encoding GetAnsi()
        {
            try { return Encoding.GetEncoding(1252); }
            catch { return Encoding.GetEncoding(28591); }
        }

        private static byte[] ReadPlp(TdsReader r)
        {
            ulong total = r.ULong();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = r.Int();
                if (chunk == 0) break;
                ms.Write(r.Data, r.Pos, chunk);
                r.Pos += chunk;
            }
            return ms.ToArray();
        }

        private static decimal Money(TdsReader r, int len)
        {
            if (len == 4) return r.Int() / 10000m;
            long hi = r.Int();
            long lo = r.UInt();
            return ((hi << 32) | lo) / 10000m;
        }

        private static DateTime DateTime8(TdsReader r)
        {
            int days = r.Int();
            uint ticks = r.UInt();
            return Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3));
        }

        private static DateTime SmallDateTime(TdsReader r)
        {
            int days = r.UShort();
            int minutes = r.UShort();
            return Base1900.AddDays(days).AddMinutes(minutes);
        }

        /// <summary>The text a value is stored as in SQLite: dates as yyyy-MM-dd[ HH:mm:ss[.fff]].</summary>
        public static object ToSqlite(object v)
        {
            if (v is DateTime)
            {
                var d = (DateTime)v;
                if (d.TimeOfDay == TimeSpan.Zero) return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            if (v is byte || v is short || v is int) return Convert.ToInt64(v);
            if (v is float) return (double)(float)v;
            if (v is decimal) return (double)(decimal)v;
            return v;
        }
    }
}
