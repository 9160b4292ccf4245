// Stand-in for Microsoft SQL Server (for elleFen's tests and demo runs).
// TDS 7.4 framing, the tokens the server answers with, and the values of RPC parameters.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub
{
    internal static class TdsType
    {
        public const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;
    }

    /// <summary>A whole client message (one or more packets up to EOM).</summary>
    internal sealed class TdsMessage
    {
        public byte Type;
        public byte Status;
        public byte[] Data;
        public bool ResetConnection { get { return (Status & 0x18) != 0; } }
    }

    internal sealed class TdsStream
    {
        private readonly NetworkStream stream;
        public int PacketSize = 4096;

        public TdsStream(NetworkStream stream)
        {
            this.stream = stream;
        }

        public TdsMessage Read()
        {
            var data = new MemoryStream();
            var header = new byte[8];
            TdsMessage message = null;
            while (true)
            {
                if (!ReadExactly(header, 8))
                    return null;
                int length = (header[2] << 8) | header[3];
                var body = new byte[Math.Max(0, length - 8)];
                if (!ReadExactly(body, body.Length))
                    return null;
                if (message == null)
                    message = new TdsMessage { Type = header[0], Status = header[1] };
                data.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    break;
            }
            message.Data = data.ToArray();
            return message;
        }

        private bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }

        public void Write(byte type, byte[] payload)
        {
            int max = PacketSize - 8;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(max, payload.Length - offset);
                bool last = offset + n >= payload.Length;
                var packet = new byte[n + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                // Bytes 4 and 5 of the header, the SPID, stay zero in every packet, whereas SQL
                // Server puts the session's process id there in the packets it sends.
                packet[6] = packetId++;
                Buffer.BlockCopy(payload, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < payload.Length);
            stream.Flush();
        }
    }

    /// <summary>Builds the token stream of one reply.</summary>
    internal sealed class TokenWriter
    {
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        public const byte TokenDone = 0xFD, TokenDoneProc = 0xFE, TokenDoneInProc = 0xFF;
        // Turkish_CI_AS: LCID 0x041F, ignore case/kana/width, code page 1254.
        public static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };

        private readonly MemoryStream buffer = new MemoryStream();
        private long lastDoneAt = -1;

        public byte[] ToArray() { return buffer.ToArray(); }

        public void Byte(byte b) { buffer.WriteByte(b); }
        public void Bytes(byte[] b) { buffer.Write(b, 0, b.Length); }
        public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
        public void Int(int v) { UShort(v & 0xFFFF); UShort((v >> 16) & 0xFFFF); }
        public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
        public void UnicodeRaw(string s) { Bytes(Encoding.Unicode.GetBytes(s)); }
        public void BVarChar(string s) { Byte((byte)s.Length); UnicodeRaw(s); }
        public void USVarChar(string s) { UShort(s.Length); UnicodeRaw(s); }

        private void WithLength(Action body)
        {
            long at = buffer.Position;
            UShort(0);
            body();
            long end = buffer.Position;
            buffer.Position = at;
            UShort((int)(end - at - 2));
            buffer.Position = end;
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Byte(0xE3);
            WithLength(() => { Byte(type); BVarChar(newValue); BVarChar(oldValue); });
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            WithLength(() =>
            {
                Byte(type);
                Byte((byte)newValue.Length); Bytes(newValue);
                Byte((byte)oldValue.Length); Bytes(oldValue);
            });
        }

        public void LoginAck()
        {
            Byte(0xAD);
            WithLength(() =>
            {
                Byte(1);
                Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                BVarChar("Microsoft SQL Server");
                Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            });
        }

        public void Info(int number, string message)
        {
            Byte(0xAB);
            WithLength(() =>
            {
                Int(number); Byte(1); Byte(0);
                // Here and in Error, the server name is a fixed string, the procedure name is
                // empty and the line number is always 1, whereas SQL Server sends its own server
                // name, the procedure that raised the message if any, and the line it came from.
                USVarChar(message); BVarChar("elleFen"); BVarChar(""); Int(1);
            });
        }

        public void Error(int number, byte severity, string message)
        {
            Byte(0xAA);
            WithLength(() =>
            {
                Int(number); Byte(1); Byte(severity);
                USVarChar(message); BVarChar("elleFen"); BVarChar(""); Int(1);
            });
        }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            lastDoneAt = buffer.Position;
            Byte(token);
            UShort(status);
            UShort(curCmd);
            Long(count);
        }

        public void ReturnStatus(int value)
        {
            Byte(0x79);
            Int(value);
        }

        /// <summary>Ends the reply: the last DONE loses DONE_MORE, or a final DONE is added.</summary>
        public void Finish(byte token, ushort status)
        {
            if (lastDoneAt >= 0 && lastDoneAt + 13 == buffer.Position && token == TokenDone)
            {
                var bytes = buffer.GetBuffer();
                int s = (bytes[lastDoneAt + 1] | (bytes[lastDoneAt + 2] << 8)) & ~DoneMore;
                s |= status;
                bytes[lastDoneAt + 1] = (byte)s;
                bytes[lastDoneAt + 2] = (byte)(s >> 8);
                return;
            }
            Done(token, status, 0, 0);
        }

        public void ColMetadata(IList<Column> columns)
        {
            Byte(0x81);
            UShort(columns.Count);
            foreach (var c in columns)
            {
                Int(0);
                UShort(0x0001 | 0x0008);
                switch (c.Type.Kind)
                {
                    case SqlKind.Int: Byte(0x26); Byte(4); break;
                    case SqlKind.BigInt: Byte(0x26); Byte(8); break;
                    case SqlKind.Bit: Byte(0x68); Byte(1); break;
                    case SqlKind.Float: Byte(0x6D); Byte(8); break;
                    case SqlKind.DateTime: Byte(0x6F); Byte(8); break;
                    case SqlKind.Decimal:
                        Byte(0x6A); Byte(DecimalBytes(c.Type.Precision)); Byte(c.Type.Precision); Byte(c.Type.Scale);
                        break;
                    case SqlKind.NVarChar:
                        // Every nvarchar column is described with the one fixed collation, whereas
                        // SQL Server sends each column's own collation.
                        Byte(0xE7); UShort(c.Type.Length > 0 && c.Type.Length <= 4000 ? c.Type.Length * 2 : 0xFFFF); Bytes(Collation);
                        break;
                    case SqlKind.VarBinary:
                        Byte(0xA5); UShort(c.Type.Length > 0 && c.Type.Length <= 8000 ? c.Type.Length : 0xFFFF);
                        break;
                }
                BVarChar(c.Name);
            }
        }

        public static byte DecimalBytes(int precision)
        {
            return (byte)(precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17);
        }

        public void Row(IList<Column> columns, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < columns.Count; i++)
                Value(columns[i].Type, values[i]);
        }

        private void Value(SqlType type, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (type.Kind)
            {
                case SqlKind.Int:
                    if (isNull) Byte(0); else { Byte(4); Int((int)v); }
                    break;
                case SqlKind.BigInt:
                    if (isNull) Byte(0); else { Byte(8); Long((long)v); }
                    break;
                case SqlKind.Bit:
                    if (isNull) Byte(0); else { Byte(1); Byte((byte)((bool)v ? 1 : 0)); }
                    break;
                case SqlKind.Float:
                    if (isNull) Byte(0); else { Byte(8); Long(BitConverter.DoubleToInt64Bits((double)v)); }
                    break;
                case SqlKind.DateTime:
                    if (isNull) Byte(0);
                    else
                    {
                        var d = (DateTime)v;
                        int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                        long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        Byte(8); Int(days); Int((int)ticks);
                    }
                    break;
                case SqlKind.Decimal:
                    if (isNull) Byte(0);
                    else
                    {
                        decimal d = Math.Round((decimal)v, type.Scale, MidpointRounding.AwayFromZero);
                        bool negative = d < 0;
                        decimal scaled = Math.Abs(d);
                        for (int i = 0; i < type.Scale; i++) scaled *= 10;
                        scaled = decimal.Truncate(scaled);
                        int[] bits = decimal.GetBits(scaled);
                        int len = DecimalBytes(type.Precision);
                        Byte((byte)len);
                        Byte((byte)(negative ? 0 : 1));
                        var mag = new byte[16];
                        Buffer.BlockCopy(BitConverter.GetBytes(bits[0]), 0, mag, 0, 4);
                        Buffer.BlockCopy(BitConverter.GetBytes(bits[1]), 0, mag, 4, 4);
                        Buffer.BlockCopy(BitConverter.GetBytes(bits[2]), 0, mag, 8, 4);
                        buffer.Write(mag, 0, len - 1);
                    }
                    break;
                case SqlKind.NVarChar:
                    Variable(isNull ? null : Encoding.Unicode.GetBytes((string)v), type.Length > 0 && type.Length <= 4000);
                    break;
                case SqlKind.VarBinary:
                    Variable(isNull ? null : (byte[])v, type.Length > 0 && type.Length <= 8000);
                    break;
            }
        }

        private void Variable(byte[] data, bool shortLength)
        {
            if (shortLength)
            {
                if (data == null) UShort(0xFFFF);
                else { UShort(data.Length); Bytes(data); }
                return;
            }
            if (data == null) { Long(-1); return; }
            Long(data.Length);
            if (data.Length > 0) { Int(data.Length); Bytes(data); }
            Int(0);
        }
    }

    /// <summary>Reads the parameters of an RPC request.</summary>
    internal sealed class TdsReader
    {
        private readonly byte[] data;
        public int Pos;
        public static Encoding VarCharEncoding = GetVarCharEncoding();

        public TdsReader(byte[] data) { this.data = data; }

        private static Encoding GetVarCharEncoding()
        {
            try { return Encoding.GetEncoding(1254); } catch (Exception) { return Encoding.GetEncoding(28599); }
        }

        public bool AtEnd { get { return Pos >= data.Length; } }
        public byte Peek() { return data[Pos]; }
        public byte Byte() { return data[Pos++]; }
        public int UShort() { int v = data[Pos] | (data[Pos + 1] << 8); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(data, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(data, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(data, Pos, b, 0, n); Pos += n; return b; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(data, Pos, chars * 2); Pos += chars * 2; return s; }

        public void SkipAllHeaders()
        {
            if (data.Length >= 4)
            {
                int total = BitConverter.ToInt32(data, 0);
                if (total >= 4 && total <= data.Length) Pos = total;
            }
        }

        /// <summary>Reads TYPE_INFO and the value that follows it.</summary>
        public object TypedValue(out string declaredType)
        {
            byte type = Byte();
            declaredType = null;
            switch (type)
            {
                case 0x1F: return null;
                // Tinyint and smallint parameters are given the declared type int, and real ones
                // float, where SQL Server keeps the type the client sent.
                case 0x30: declaredType = "int"; return (int)Byte();
                case 0x32: declaredType = "bit"; return Byte() != 0;
                case 0x34: declaredType = "int"; return (int)(short)UShort();
                case 0x38: declaredType = "int"; return Int();
                case 0x7F: declaredType = "bigint"; return Long();
                case 0x3B: declaredType = "float"; return (double)BitConverter.ToSingle(Bytes(4), 0);
                case 0x3E: declaredType = "float"; return BitConverter.ToDouble(Bytes(8), 0);
                case 0x3D: declaredType = "datetime"; return DateTimeValue(8);
                case 0x3A: declaredType = "datetime"; return DateTimeValue(4);
                case 0x3C: declaredType = "money"; return MoneyValue(8);
                case 0x7A: declaredType = "money"; return MoneyValue(4);
                case 0x26:
                {
                    Byte();
                    int len = Byte();
                    declaredType = len == 8 ? "bigint" : "int";
                    switch (len)
                    {
                        case 0: return null;
                        case 1: return (int)Byte();
                        case 2: return (int)(short)UShort();
                        case 4: return Int();
                        default: return Long();
                    }
                }
                case 0x68:
                {
                    Byte(); declaredType = "bit";
                    int len = Byte();
                    return len == 0 ? (object)null : Byte() != 0;
                }
                case 0x6D:
                {
                    Byte(); declaredType = "float";
                    int len = Byte();
                    if (len == 0) return null;
                    return len == 4 ? (double)BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                }
                case 0x6E:
                {
                    Byte(); declaredType = "money";
                    int len = Byte();
                    return len == 0 ? null : (object)MoneyValue(len);
                }
                case 0x6F:
                {
                    Byte(); declaredType = "datetime";
                    int len = Byte();
                    return len == 0 ? null : (object)DateTimeValue(len);
                }
                case 0x24:
                {
                    // A uniqueidentifier parameter is returned as a string with declared type
                    // nvarchar(36), where SQL Server keeps it a uniqueidentifier.
                    Byte(); declaredType = "nvarchar(36)";
                    int len = Byte();
                    return len == 0 ? null : new Guid(Bytes(16)).ToString();
                }
                case 0x6A:
                case 0x6C:
                {
                    Byte();
                    int precision = Byte(), scale = Byte();
                    declaredType = "decimal(" + precision + "," + scale + ")";
                    int len = Byte();
                    if (len == 0) return null;
                    bool positive = Byte() == 1;
                    var mag = new byte[16];
                    Buffer.BlockCopy(data, Pos, mag, 0, len - 1);
                    Pos += len - 1;
                    var d = new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), !positive, (byte)scale);
                    return d;
                }
                case 0x28:
                {
                    declaredType = "datetime";
                    int len = Byte();
                    return len == 0 ? null : (object)DateValue();
                }
                case 0x29:
                case 0x2A:
                case 0x2B:
                {
                    // Time, datetime2 and datetimeoffset parameters are all given the declared
                    // type datetime, and for datetimeoffset the two-byte offset is skipped, so the
                    // zone is dropped, where SQL Server keeps each type and the offset.
                    int scale = Byte();
                    declaredType = "datetime";
                    int len = Byte();
                    if (len == 0) return null;
                    int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    var t = new byte[8];
                    Buffer.BlockCopy(data, Pos, t, 0, timeLen);
                    Pos += timeLen;
                    long units = BitConverter.ToInt64(t, 0);
                    for (int i = scale; i < 7; i++) units *= 10;
                    DateTime day = type == 0x29 ? new DateTime(1900, 1, 1) : DateValue();
                    if (type == 0x2B) Pos += 2;
                    return day.AddTicks(units);
                }
                case 0xA7:
                case 0xAF:
                case 0xE7:
                case 0xEF:
                {
                    int max = UShort();
                    // The five collation bytes are skipped, so varchar values are always decoded
                    // with code page 1254 (or 28599), and their declared type becomes nvarchar,
                    // where SQL Server decodes by the collation sent and keeps varchar.
                    Bytes(5);
                    bool unicode = type == 0xE7 || type == 0xEF;
                    declaredType = "nvarchar(" + (max == 0xFFFF ? "max" : (unicode ? max / 2 : max).ToString()) + ")";
                    byte[] b = max == 0xFFFF ? Plp() : Short();
                    if (b == null) return null;
                    return unicode ? Encoding.Unicode.GetString(b) : VarCharEncoding.GetString(b);
                }
                case 0xA5:
                case 0xAD:
                {
                    int max = UShort();
                    declaredType = "varbinary(max)";
                    return max == 0xFFFF ? Plp() : Short();
                }
                case 0x23:
                case 0x63:
                case 0x22:
                {
                    Int();
                    if (type != 0x22) Bytes(5);
                    declaredType = type == 0x22 ? "varbinary(max)" : "nvarchar(max)";
                    int len = Int();
                    if (len < 0) return null;
                    byte[] b = Bytes(len);
                    if (type == 0x22) return b;
                    return type == 0x63 ? Encoding.Unicode.GetString(b) : VarCharEncoding.GetString(b);
                }
                default:
                    // Types not listed here, such as sql_variant, xml, user-defined and
                    // table-valued parameters, raise NotSupportedException, whereas SQL Server
                    // accepts them.
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
            }
        }

        private byte[] Short()
        {
            int len = UShort();
            return len == 0xFFFF ? null : Bytes(len);
        }

        private byte[] Plp()
        {
            long total = Long();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = Int();
                if (chunk == 0) break;
                ms.Write(data, Pos, chunk);
                Pos += chunk;
            }
            return ms.ToArray();
        }

        private DateTime DateTimeValue(int len)
        {
            if (len == 4)
            {
                int d = UShort(), m = UShort();
                return new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m);
            }
            int days = Int();
            uint ticks = (uint)Int();
            return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3));
        }

        private DateTime DateValue()
        {
            int days = data[Pos] | (data[Pos + 1] << 8) | (data[Pos + 2] << 16);
            Pos += 3;
            return new DateTime(1, 1, 1).AddDays(days);
        }

        private decimal MoneyValue(int len)
        {
            long v;
            if (len == 4) v = Int();
            else { long hi = Int(); long lo = (uint)Int(); v = (hi << 32) | lo; }
            return v / 10000m;
        }
    }
}
