// A stand-in for Microsoft SQL Server: TDS on loopback, data in SQLite.
// This file builds the TDS token stream of one response (MS-TDS 2.2.7): LOGINACK, ENVCHANGE,
// ERROR, DONE, COLMETADATA and ROW, with the few column types the stand-in sends.
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

enum ColKind { Int4, Int8, Bit, Decimal, Float, DateTime, NVarChar, NVarCharMax, VarBinaryMax }

sealed class Column
{
    public string Name;
    public ColKind Kind;
    public int MaxBytes;   // NVarChar only
    public byte Precision; // Decimal only
    public byte Scale;     // Decimal only
}

sealed class TdsWriter
{
    public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    public const int CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;

    // Turkish_CI_AS: LCID 0x041F with the ignore-case, ignore-kana and ignore-width flags, sort id 0
    // (a Windows collation). The client encodes varchar parameters with its code page, 1254.
    public static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };
    static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

    readonly MemoryStream ms = new MemoryStream();
    long lastDoneStatus = -1;

    public void B(int b) => ms.WriteByte((byte)b);
    public void U16(int v) { B(v); B(v >> 8); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
    public void BVarChar(string s) { B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public bool IsEmpty => ms.Length == 0;

    /// <summary>The finished stream; the last DONE loses its MORE bit so it ends the response.</summary>
    public byte[] ToArray()
    {
        byte[] data = ms.ToArray();
        if (lastDoneStatus >= 0)
        {
            data[lastDoneStatus] &= unchecked((byte)~DoneMore);
        }
        return data;
    }

    public void Done(int status, int curCmd, long count)
    {
        B(0xFD);
        lastDoneStatus = ms.Position;
        U16(status);
        U16(curCmd);
        I64(count);
    }

    public void Error(int number, int cls, string message, int state = 1) => Message(0xAA, number, cls, message, state);

    public void Info(int number, string message) => Message(0xAB, number, 0, message, 1);

    void Message(int token, int number, int cls, string message, int state)
    {
        const string server = "SqlServerStandIn";
        if (message.Length > 4000) message = message.Substring(0, 4000);
        B(token);
        U16(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
        I32(number);
        B(state);
        B(cls);
        UsVarChar(message);
        BVarChar(server);
        BVarChar("");
        // The line number is always 1, whereas SQL Server reports the line of the batch where the
        // error arose.
        I32(1);
    }

    public void EnvChange(int type, string newValue, string oldValue)
    {
        B(0xE3);
        U16(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
        B(type);
        BVarChar(newValue);
        BVarChar(oldValue);
    }

    public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue)
    {
        B(0xE3);
        U16(1 + 1 + newValue.Length + 1 + oldValue.Length);
        B(type);
        B(newValue.Length);
        Bytes(newValue);
        B(oldValue.Length);
        Bytes(oldValue);
    }

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        B(0xAD);
        U16(1 + 4 + 1 + prog.Length * 2 + 4);
        B(1);                                   // interface: SQL
        B(0x74); B(0x00); B(0x00); B(0x04);     // TDS 7.4, in network order
        BVarChar(prog);
        B(15); B(0); B(0x07); B(0xD0);          // 15.0.2000
    }

    // ---- result sets ----

    public void ColMetadata(List<Column> cols)
    {
        B(0x81);
        U16(cols.Count);
        foreach (Column c in cols)
        {
            I32(0);          // user type
            // Every column is flagged nullable, while SQL Server sets this bit from each column's
            // own nullability.
            U16(0x0001);     // nullable
            switch (c.Kind)
            {
                case ColKind.Int4: B(0x26); B(4); break;
                case ColKind.Int8: B(0x26); B(8); break;
                case ColKind.Bit: B(0x68); B(1); break;
                case ColKind.Decimal: B(0x6A); B(DecimalSize(c.Precision)); B(c.Precision); B(c.Scale); break;
                case ColKind.Float: B(0x6D); B(8); break;
                case ColKind.DateTime: B(0x6F); B(8); break;
                // Every text column carries the one fixed collation above, while SQL Server sends
                // the collation of each column.
                case ColKind.NVarChar: B(0xE7); U16(c.MaxBytes); Bytes(Collation); break;
                case ColKind.NVarCharMax: B(0xE7); U16(0xFFFF); Bytes(Collation); break;
                case ColKind.VarBinaryMax: B(0xA5); U16(0xFFFF); break;
            }
            BVarChar(c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name);
        }
    }

    /// <summary>One ROW token. The values were already checked by Convert (see SqlEngine).</summary>
    public void Row(List<Column> cols, object[] values)
    {
        B(0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            Column c = cols[i];
            object v = values[i];
            bool isNull = v == null || v is DBNull;
            switch (c.Kind)
            {
                case ColKind.Int4:
                    if (isNull) B(0); else { B(4); I32((int)(long)v); }
                    break;
                case ColKind.Int8:
                    if (isNull) B(0); else { B(8); I64((long)v); }
                    break;
                case ColKind.Bit:
                    if (isNull) B(0); else { B(1); B((long)v != 0 ? 1 : 0); }
                    break;
                case ColKind.Float:
                    if (isNull) B(0); else { B(8); I64(BitConverter.DoubleToInt64Bits((double)v)); }
                    break;
                case ColKind.Decimal:
                    if (isNull) B(0); else WriteDecimal((decimal)v, c.Precision, c.Scale);
                    break;
                case ColKind.DateTime:
                    if (isNull) B(0); else WriteDateTime((DateTime)v);
                    break;
                case ColKind.NVarChar:
                    if (isNull) U16(0xFFFF);
                    else { byte[] b = Encoding.Unicode.GetBytes((string)v); U16(b.Length); Bytes(b); }
                    break;
                case ColKind.NVarCharMax:
                    WritePlp(isNull ? null : Encoding.Unicode.GetBytes((string)v));
                    break;
                case ColKind.VarBinaryMax:
                    WritePlp(isNull ? null : (byte[])v);
                    break;
            }
        }
    }

    void WritePlp(byte[] b)
    {
        if (b == null) { I64(-1); return; }
        I64(b.Length);
        if (b.Length > 0) { I32(b.Length); Bytes(b); }
        I32(0);
    }

    public static int DecimalSize(int precision) => precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;

    void WriteDecimal(decimal d, byte precision, byte scale)
    {
        d = Math.Round(d, scale, MidpointRounding.AwayFromZero);
        BigInteger unscaled = BigInteger.Abs(new BigInteger(d * Pow10(scale)));
        int size = DecimalSize(precision);
        byte[] mag = unscaled.ToByteArray(); // little endian, maybe with a trailing 0 sign byte
        B(size);
        B(d < 0 ? 0 : 1);
        for (int i = 0; i < size - 1; i++) B(i < mag.Length ? mag[i] : 0);
    }

    static decimal Pow10(int n)
    {
        decimal r = 1;
        for (int i = 0; i < n; i++) r *= 10;
        return r;
    }

    void WriteDateTime(DateTime dt)
    {
        (int days, int ticks) = EncodeDateTime(dt);
        B(8);
        I32(days);
        I32(ticks);
    }

    /// <summary>DATETIME on the wire: days since 1900-01-01 and 1/300 s since midnight.</summary>
    public static (int days, int ticks) EncodeDateTime(DateTime dt)
    {
        int days = (int)(dt.Date - Epoch1900).TotalDays;
        int ticks = (int)Math.Round(dt.TimeOfDay.Ticks / (double)TimeSpan.TicksPerSecond * 300);
        if (ticks >= 300 * 86400) ticks = 300 * 86400 - 1;
        return (days, ticks);
    }

    public static DateTime DecodeDateTime(int days, uint ticks)
    {
        return Epoch1900.AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0) / TimeSpan.TicksPerMillisecond) * TimeSpan.TicksPerMillisecond);
    }

    public static string DateText(DateTime dt) => dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
}
