// Stand-in for SQL Server: a small TDS 7.4 listener that hands every stored-procedure call on to
// PostgreSQL. A call `name @a = x, @b = y` runs as `SELECT * FROM name(a => $1, b => $2)` with the
// values sent untyped, so PostgreSQL resolves their types from the function. A function that
// returns rows answers with a result set; one that returns a single integer answers as the
// procedure's return value (RETURNSTATUS); a void one answers with nothing. A PostgreSQL error
// answers as an SQL error. It knows nothing of the program whose calls it serves.
//
//   dotnet run -- <port> "<PostgreSQL connection string>"
using System.Buffers.Binary;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

int port = int.Parse(args[0]);
string pgConnectionString = args[1];
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"TDS stand-in listening on 127.0.0.1:{port}");
while (true)
{
    TcpClient client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new TdsSession(client, pgConnectionString).Run());
}

sealed class TdsSession
{
    const byte PreLogin = 0x12, Login7 = 0x10, Rpc = 0x03, SqlBatch = 0x01, Attention = 0x06, Reply = 0x04;
    const int PacketSize = 4096;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // Latin1_General_CI_AS

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string pgConnectionString;
    NpgsqlConnection pg;

    public TdsSession(TcpClient client, string pgConnectionString)
    {
        this.client = client;
        this.stream = client.GetStream();
        this.pgConnectionString = pgConnectionString;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, message) = ReadMessage();
                if (message == null) break;
                switch (type)
                {
                    case PreLogin: Send(PreLoginResponse()); break;
                    case Login7: Send(LoginResponse()); break;
                    case Rpc: Send(RunProcedure(message)); break;
                    case Attention: Send(Done(0xFD, 0x0020, 0, 0)); break;
                    // A SQL batch gets only an empty DONE in this stub, so its text never runs;
                    // SQL Server executes the batch.
                    default: Send(Done(0xFD, 0, 0, 0)); break;
                }
            }
        }
        catch (IOException) { }
        catch (Exception ex) { Console.Error.WriteLine(ex); }
        finally
        {
            pg?.Dispose();
            client.Dispose();
        }
    }

    // ---- packets -------------------------------------------------------------------------

    (byte, byte[]) ReadMessage()
    {
        var body = new MemoryStream();
        byte type = 0;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header)) return (0, null);
            type = header[0];
            int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            var payload = new byte[length - 8];
            if (!ReadExactly(payload)) return (0, null);
            body.Write(payload);
            if ((header[1] & 0x01) != 0) return (type, body.ToArray());
        }
    }

    bool ReadExactly(byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Send(byte[] message)
    {
        int offset = 0;
        byte packetId = 1;
        do
        {
            int chunk = Math.Min(PacketSize - 8, message.Length - offset);
            bool last = offset + chunk >= message.Length;
            var packet = new byte[chunk + 8];
            packet[0] = Reply;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = packetId++;
            Array.Copy(message, offset, packet, 8, chunk);
            stream.Write(packet);
            offset += chunk;
        } while (offset < message.Length);
        stream.Flush();
    }

    // ---- login ---------------------------------------------------------------------------

    static byte[] PreLoginResponse()
    {
        // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
        byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        var w = new MemoryStream();
        int offset = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++)
        {
            w.WriteByte((byte)i);
            w.WriteByte((byte)(offset >> 8)); w.WriteByte((byte)offset);
            w.WriteByte(0); w.WriteByte((byte)data[i].Length);
            offset += data[i].Length;
        }
        w.WriteByte(0xFF);
        foreach (var d in data) w.Write(d);
        return w.ToArray();
    }

    byte[] LoginResponse()
    {
        // The Login7 message is never parsed, so any user name and password are accepted, and each
        // session opens its own PostgreSQL connection here; SQL Server checks the login.
        pg = new NpgsqlConnection(pgConnectionString);
        pg.Open();
        var t = new TokenWriter();
        // ENVCHANGE: packet size
        var env = new TokenWriter();
        // The packet size is always 4096 in this stub, whatever size the login asked for; SQL
        // Server answers with the size the client requested.
        env.Byte(4); env.BVarChar(PacketSize.ToString()); env.BVarChar(PacketSize.ToString());
        t.Byte(0xE3); t.UShort(env.Length); t.Bytes(env.ToArray());
        // ENVCHANGE: the default collation, which the client writes its string parameters with
        env = new TokenWriter();
        env.Byte(7); env.Byte(5); env.Bytes(Collation); env.Byte(0);
        t.Byte(0xE3); t.UShort(env.Length); t.Bytes(env.ToArray());
        // LOGINACK: interface, TDS 7.4, program name and version
        var ack = new TokenWriter();
        ack.Byte(1); ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); ack.BVarChar("TDS stand-in"); ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        t.Byte(0xAD); t.UShort(ack.Length); t.Bytes(ack.ToArray());
        t.Bytes(Done(0xFD, 0, 0, 0));
        return t.ToArray();
    }

    static byte[] Done(byte token, ushort status, ushort command, long rows)
    {
        var t = new TokenWriter();
        t.Byte(token); t.UShort(status); t.UShort(command); t.Long(rows);
        return t.ToArray();
    }

    // ---- stored procedures ---------------------------------------------------------------

    byte[] RunProcedure(byte[] message)
    {
        var r = new TokenReader(message);
        r.Skip((int)r.UInt() - 4);                  // ALL_HEADERS, its length counts itself
        int nameLength = r.UShort();
        if (nameLength == 0xFFFF) throw new NotSupportedException("procedure by id");
        string name = r.UnicodeChars(nameLength);
        r.UShort();                                 // option flags
        var parameters = new List<(string, object)>();
        while (!r.AtEnd)
        {
            string pname = r.UnicodeChars(r.Byte());
            // The status flags are read and dropped, so an output parameter gets no value back
            // here; SQL Server returns each one in a RETURNVALUE token.
            r.Byte();                               // status flags
            // A parameter sent without a name is left as an empty name, which fails the name check
            // below in this stub; SQL Server binds it by position.
            parameters.Add((pname.TrimStart('@'), r.TypedValue()));
        }

        var t = new TokenWriter();
        try
        {
            if (!Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_.]*$")) throw new ArgumentException("bad procedure name " + name);
            var (retset, returnType) = Describe(name);
            var sql = new StringBuilder("SELECT * FROM ").Append(name).Append('(');
            using var cmd = new NpgsqlCommand { Connection = pg };
            for (int i = 0; i < parameters.Count; i++)
            {
                var (pname, value) = parameters[i];
                if (!Regex.IsMatch(pname, @"^[A-Za-z_][A-Za-z0-9_]*$")) throw new ArgumentException("bad parameter name " + pname);
                if (i > 0) sql.Append(", ");
                sql.Append(pname).Append(" => $").Append(i + 1);
                cmd.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Unknown, Value = value ?? DBNull.Value });
            }
            cmd.CommandText = sql.Append(')').ToString();
            int returnStatus = 0;
            using (var reader = cmd.ExecuteReader())
            {
                if (returnType == "void") { }
                else if (!retset && (returnType == "int4" || returnType == "int8" || returnType == "int2"))
                {
                    if (reader.Read() && !reader.IsDBNull(0)) returnStatus = Convert.ToInt32(reader.GetValue(0));
                }
                else
                {
                    WriteResultSet(t, reader);
                }
            }
            t.Byte(0x79); t.Int(returnStatus);
            t.Bytes(Done(0xFE, 0, 0xE0, 0));
        }
        catch (Exception ex) when (ex is PostgresException || ex is NpgsqlException || ex is ArgumentException || ex is InvalidCastException || ex is FormatException)
        {
            Console.Error.WriteLine(name + ": " + ex.Message);
            var err = new TokenWriter();
            err.Int(50000); err.Byte(1); err.Byte(16);
            err.USVarChar(ex.Message); err.BVarChar("TDS stand-in"); err.BVarChar(name); err.Int(1);
            t = new TokenWriter();
            t.Byte(0xAA); t.UShort(err.Length); t.Bytes(err.ToArray());
            t.Bytes(Done(0xFE, 0x0002, 0xE0, 0));
        }
        return t.ToArray();
    }

    (bool, string) Describe(string name)
    {
        using var cmd = new NpgsqlCommand(
            "SELECT p.proretset, t.typname FROM pg_proc p JOIN pg_type t ON t.oid = p.prorettype " +
            "JOIN pg_namespace n ON n.oid = p.pronamespace WHERE p.proname = lower($1) AND n.nspname = ANY (current_schemas(false)) LIMIT 1", pg);
        cmd.Parameters.Add(new NpgsqlParameter { Value = name.Contains('.') ? name.Substring(name.LastIndexOf('.') + 1) : name });
        using var reader = cmd.ExecuteReader();
        if (!reader.Read()) throw new ArgumentException($"Could not find stored procedure '{name}'.");
        return (reader.GetBoolean(0), reader.GetString(1));
    }

    static void WriteResultSet(TokenWriter t, NpgsqlDataReader reader)
    {
        int count = reader.FieldCount;
        var types = new Type[count];
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[count];
            for (int i = 0; i < count; i++) row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
            rows.Add(row);
        }
        var scales = new byte[count];
        for (int i = 0; i < count; i++)
        {
            types[i] = reader.GetFieldType(i);
            if (types[i] == typeof(decimal))
                scales[i] = (byte)rows.Where(row => row[i] != null).Select(row => (int)((decimal.GetBits((decimal)row[i])[3] >> 16) & 0xFF)).DefaultIfEmpty(0).Max();
        }

        // COLMETADATA
        t.Byte(0x81); t.UShort((ushort)count);
        for (int i = 0; i < count; i++)
        {
            t.Int(0); t.UShort(0x0001);
            Type type = types[i];
            // A column whose .NET type has no branch here, such as Guid or TimeSpan, is sent as
            // NVARCHAR(MAX) holding its invariant string form. Every column is also flagged
            // nullable. SQL Server sends each column in its own type and nullability.
            if (type == typeof(long)) { t.Byte(0x26); t.Byte(8); }
            else if (type == typeof(int)) { t.Byte(0x26); t.Byte(4); }
            else if (type == typeof(short)) { t.Byte(0x26); t.Byte(2); }
            else if (type == typeof(bool)) { t.Byte(0x68); t.Byte(1); }
            else if (type == typeof(DateTime)) { t.Byte(0x6F); t.Byte(8); }
            else if (type == typeof(double)) { t.Byte(0x6D); t.Byte(8); }
            else if (type == typeof(float)) { t.Byte(0x6D); t.Byte(4); }
            else if (type == typeof(decimal)) { t.Byte(0x6A); t.Byte(17); t.Byte(38); t.Byte(scales[i]); }
            else if (type == typeof(byte[])) { t.Byte(0xA5); t.UShort(0xFFFF); }
            else { t.Byte(0xE7); t.UShort(0xFFFF); t.Bytes(Collation); }
            t.BVarChar(reader.GetName(i));
        }
        // ROW
        foreach (var row in rows)
        {
            t.Byte(0xD1);
            for (int i = 0; i < count; i++)
            {
                object v = row[i];
                Type type = types[i];
                if (type == typeof(long) || type == typeof(int) || type == typeof(short))
                {
                    int size = type == typeof(long) ? 8 : type == typeof(int) ? 4 : 2;
                    if (v == null) { t.Byte(0); continue; }
                    t.Byte((byte)size);
                    long n = Convert.ToInt64(v);
                    for (int b = 0; b < size; b++) t.Byte((byte)(n >> (8 * b)));
                }
                else if (type == typeof(bool))
                {
                    if (v == null) t.Byte(0); else { t.Byte(1); t.Byte((bool)v ? (byte)1 : (byte)0); }
                }
                else if (type == typeof(DateTime))
                {
                    if (v == null) { t.Byte(0); continue; }
                    DateTime d = (DateTime)v;
                    var epoch = new DateTime(1900, 1, 1);
                    // Every date and time column goes out as DATETIME: whole days since
                    // 1900-01-01, then the rest in 1/300-second ticks. For example, 1900-01-02
                    // 12:00:00.5 gives days = 1 and 43200.5 × 300 = 12960150 ticks. Any finer
                    // fraction is rounded away, unlike a SQL Server datetime2 column.
                    int days = (int)Math.Floor((d - epoch).TotalDays);
                    long ticks = (long)Math.Round((d - epoch.AddDays(days)).Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    t.Byte(8); t.Int(days); t.Int((int)ticks);
                }
                else if (type == typeof(double) || type == typeof(float))
                {
                    if (v == null) { t.Byte(0); continue; }
                    if (type == typeof(double)) { t.Byte(8); t.Bytes(BitConverter.GetBytes((double)v)); }
                    else { t.Byte(4); t.Bytes(BitConverter.GetBytes((float)v)); }
                }
                else if (type == typeof(decimal))
                {
                    if (v == null) { t.Byte(0); continue; }
                    decimal m = Math.Round((decimal)v, scales[i]);
                    var magnitude = System.Numerics.BigInteger.Abs(new System.Numerics.BigInteger(m * (decimal)Math.Pow(10, scales[i])));
                    var bytes = new byte[16];
                    magnitude.TryWriteBytes(bytes, out _, isUnsigned: true);
                    t.Byte(17); t.Byte(m < 0 ? (byte)0 : (byte)1); t.Bytes(bytes);
                }
                else
                {
                    byte[] data = v == null ? null : v is byte[] raw ? raw : Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                    if (data == null) { t.Long(-1); continue; }
                    t.Long(data.Length);
                    if (data.Length > 0) { t.Int(data.Length); t.Bytes(data); }
                    t.Int(0);
                }
            }
        }
        t.Bytes(Done(0xFF, 0x0011, 0xC1, rows.Count));
    }
}

sealed class TokenWriter
{
    readonly MemoryStream s = new MemoryStream();
    public ushort Length => (ushort)s.Length;
    public byte[] ToArray() => s.ToArray();
    public void Byte(byte b) => s.WriteByte(b);
    public void Bytes(byte[] b) => s.Write(b);
    public void UShort(ushort v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, v); s.Write(b); }
    public void Int(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); s.Write(b); }
    public void Long(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); s.Write(b); }
    public void BVarChar(string v) { Byte((byte)v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }
    public void USVarChar(string v) { UShort((ushort)v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }
}

sealed class TokenReader
{
    readonly byte[] b;
    int p;
    public TokenReader(byte[] b) { this.b = b; }
    public bool AtEnd => p >= b.Length;
    public void Skip(int n) => p += n;
    public byte Byte() => b[p++];
    public ushort UShort() { var v = BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(p)); p += 2; return v; }
    public uint UInt() { var v = BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(p)); p += 4; return v; }
    byte[] Take(int n) { var v = b.AsSpan(p, n).ToArray(); p += n; return v; }
    public string UnicodeChars(int n) => Encoding.Unicode.GetString(Take(n * 2));

    static long Integer(byte[] d)
    {
        long n = 0;
        for (int i = d.Length - 1; i >= 0; i--) n = (n << 8) | d[i];
        return d.Length == 8 ? n : d.Length == 4 ? (int)n : d.Length == 2 ? (short)n : n;
    }

    /// <summary>Reads TYPE_INFO and the value after it; answers the value as PostgreSQL text, or null.</summary>
    public string TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x30: return Byte().ToString();                                   // INT1
            case 0x32: return Byte() != 0 ? "true" : "false";                      // BIT
            case 0x34: return Integer(Take(2)).ToString();                         // INT2
            case 0x38: return Integer(Take(4)).ToString();                         // INT4
            case 0x7F: return Integer(Take(8)).ToString();                         // INT8
            case 0x3E: return BitConverter.ToDouble(Take(8)).ToString("R", CultureInfo.InvariantCulture);
            case 0x3D: return DateTimeText(Take(8));                               // DATETIME
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24:                 // INTN BITN FLTN DATETIMN GUID
            {
                Byte();
                int len = Byte();
                if (len == 0) return null;
                byte[] d = Take(len);
                if (type == 0x26) return d.Length == 1 ? d[0].ToString() : Integer(d).ToString();
                if (type == 0x68) return d[0] != 0 ? "true" : "false";
                if (type == 0x6D) return (len == 8 ? BitConverter.ToDouble(d) : BitConverter.ToSingle(d)).ToString("R", CultureInfo.InvariantCulture);
                if (type == 0x6F) return len == 8 ? DateTimeText(d) : new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d)).AddMinutes(BitConverter.ToUInt16(d, 2)).ToString("yyyy-MM-dd HH:mm:ss");
                return new Guid(d).ToString();
            }
            case 0x6A: case 0x6C:                                                  // DECIMALN NUMERICN
            {
                Byte(); Byte(); int scale = Byte();
                int len = Byte();
                if (len == 0) return null;
                byte sign = Byte();
                var magnitude = new System.Numerics.BigInteger(Take(len - 1), isUnsigned: true);
                string digits = magnitude.ToString().PadLeft(scale + 1, '0');
                string text = scale == 0 ? digits : digits.Substring(0, digits.Length - scale) + "." + digits.Substring(digits.Length - scale);
                return sign == 0 ? "-" + text : text;
            }
            case 0x28:                                                             // DATEN
            {
                int len = Byte();
                if (len == 0) return null;
                byte[] d = Take(3);
                return new DateTime(1, 1, 1).AddDays(d[0] | d[1] << 8 | d[2] << 16).ToString("yyyy-MM-dd");
            }
            case 0x2A:                                                             // DATETIME2N
            {
                int scale = Byte();
                int len = Byte();
                if (len == 0) return null;
                byte[] d = Take(len);
                long time = 0;
                for (int i = len - 4; i >= 0; i--) time = (time << 8) | d[i];
                int days = d[len - 3] | d[len - 2] << 8 | d[len - 1] << 16;
                long ticks = time * (long)Math.Pow(10, 7 - scale);
                return new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks).ToString("yyyy-MM-dd HH:mm:ss.fffffff");
            }
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:      // (N)VARCHAR (N)CHAR VARBINARY BINARY
            {
                int max = UShort();
                bool unicode = type == 0xE7 || type == 0xEF;
                bool binary = type == 0xA5 || type == 0xAD;
                if (!binary) Skip(5);                                              // collation
                byte[] d;
                if (max == 0xFFFF)
                {
                    ulong total = BinaryPrimitives.ReadUInt64LittleEndian(b.AsSpan(p)); p += 8;
                    if (total == ulong.MaxValue) return null;
                    var ms = new MemoryStream();
                    for (uint chunk = UInt(); chunk != 0; chunk = UInt()) ms.Write(Take((int)chunk));
                    d = ms.ToArray();
                }
                else
                {
                    int len = UShort();
                    if (len == 0xFFFF) return null;
                    d = Take(len);
                }
                if (binary) return "\\x" + Convert.ToHexString(d);
                return unicode ? Encoding.Unicode.GetString(d) : Encoding.Latin1.GetString(d);
            }
            // Other parameter types, such as MONEY or TIME, throw here before the try in
            // RunProcedure. The exception reaches Run and the session closes, while SQL Server
            // accepts those types.
            default:
                throw new NotSupportedException($"TDS type 0x{type:X2}");
        }
    }

    static string DateTimeText(byte[] d)
    {
        int days = BitConverter.ToInt32(d, 0);
        uint ticks = BitConverter.ToUInt32(d, 4);
        return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0))).ToString("yyyy-MM-dd HH:mm:ss.fff");
    }
}
