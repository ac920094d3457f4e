// SQL Server stand-in for running and testing AMS where no SQL Server can run. It is not SQL Server:
// a TCP listener on 127.0.0.1 that speaks as much of the TDS 7.4 protocol as the managed SqlClient
// of Mono uses (PRELOGIN without encryption, LOGIN7 with an SQL login, SQL batches, RPC calls of
// sp_executesql and of stored procedures by name, and the transaction manager requests), and hands
// each statement to SQLite through Microsoft.Data.Sqlite after a few rewrites: + between strings
// becomes ||, CONVERT(type, x) becomes CAST, SCOPE_IDENTITY() becomes last_insert_rowid(), TOP (n)
// becomes LIMIT, and IDENTITY columns become INTEGER PRIMARY KEY. The database file is attached as
// "dbo", so [dbo].[Table] names work as they are; CREATE PROCEDURE bodies are kept by name.
//
// Usage: SqlServer --port N --db FILE [--schema AMS.sql] [--data TABLE=FILE.csv ...]
// A new database file gets the schema and then the data files (';'-separated, a header line of
// column names).
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = 1433;
        string db = "AMS.db", schema = null;
        List<string> data = new List<string>();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[i + 1]); break;
                case "--db": db = Path.GetFullPath(args[i + 1]); break;
                case "--schema": schema = args[i + 1]; break;
                case "--data": data.Add(args[i + 1]); break;
                default: Console.Error.WriteLine("Onbekende optie " + args[i]); return 2;
            }
        }
        Session.DatabaseFile = db;
        if (!File.Exists(db))
        {
            using SqliteConnection conn = Session.Open();
            Session.Execute(conn, "PRAGMA dbo.journal_mode=WAL");
            Session.Execute(conn, "CREATE TABLE dbo.__Procedure (Name TEXT PRIMARY KEY, Body TEXT)");
            if (schema != null) Session.ApplyScript(conn, File.ReadAllText(schema));
            foreach (string d in data) Session.LoadCsv(conn, d.Substring(0, d.IndexOf('=')), d.Substring(d.IndexOf('=') + 1));
        }
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + port + ", database " + db);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            Thread thread = new Thread(() => new Session(client).Run()) { IsBackground = true };
            thread.Start();
        }
    }
}

enum Kind { Int, BigInt, Bit, Float, DateTime, NVarChar }

class Session
{
    public static string DatabaseFile;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);
    const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    const byte DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
    const int PacketSize = 4096;

    readonly TcpClient client;
    readonly NetworkStream stream;
    SqliteConnection conn;
    long transactionId;
    byte packetId;

    public Session(TcpClient client)
    {
        this.client = client;
        stream = client.GetStream();
    }

    public static SqliteConnection Open()
    {
        SqliteConnection conn = new SqliteConnection("Data Source=:memory:;Pooling=False;Default Timeout=30");
        conn.Open();
        using SqliteCommand attach = conn.CreateCommand();
        attach.CommandText = "ATTACH DATABASE @file AS dbo";
        attach.Parameters.AddWithValue("@file", DatabaseFile);
        attach.ExecuteNonQuery();
        return conn;
    }

    public static void Execute(SqliteConnection conn, string sql)
    {
        using SqliteCommand cmd = conn.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    /// <summary>Runs a T-SQL script: batches between GO lines, procedures kept by name.</summary>
    public static void ApplyScript(SqliteConnection conn, string script)
    {
        foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            if (!StoreProcedure(conn, batch))
            {
                foreach (string statement in Split(batch)) Execute(conn, Translate(statement));
            }
        }
    }

    static bool StoreProcedure(SqliteConnection conn, string batch)
    {
        Match m = Regex.Match(batch, @"^\s*CREATE\s+PROC(EDURE)?\s+(\S+)\s+AS\s+(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        if (!m.Success) return false;
        using SqliteCommand cmd = conn.CreateCommand();
        cmd.CommandText = "INSERT OR REPLACE INTO dbo.__Procedure (Name, Body) VALUES (@name, @body)";
        cmd.Parameters.AddWithValue("@name", ProcedureName(m.Groups[2].Value));
        cmd.Parameters.AddWithValue("@body", m.Groups[3].Value);
        cmd.ExecuteNonQuery();
        return true;
    }

    static string ProcedureName(string name)
    {
        name = name.Replace("[", "").Replace("]", "");
        return name.Substring(name.LastIndexOf('.') + 1).ToLowerInvariant();
    }

    public static void LoadCsv(SqliteConnection conn, string table, string file)
    {
        string[] lines = File.ReadAllLines(file).Where(l => l.Trim().Length > 0).ToArray();
        string[] columns = lines[0].Split(';');
        foreach (string line in lines.Skip(1))
        {
            string[] values = line.Split(';');
            using SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = "INSERT INTO dbo." + table + " (" + string.Join(", ", columns) + ") VALUES ("
                + string.Join(", ", columns.Select((c, i) => "@v" + i)) + ")";
            for (int i = 0; i < columns.Length; i++) cmd.Parameters.AddWithValue("@v" + i, i < values.Length ? values[i] : "");
            cmd.ExecuteNonQuery();
        }
    }

    public void Run()
    {
        try
        {
            using (client)
            {
                conn = Open();
                while (true)
                {
                    byte type;
                    byte[] message = ReadMessage(out type);
                    if (message == null) break;
                    Handle(type, message);
                }
            }
        }
        catch (IOException) { }
        catch (Exception ex) { Console.Error.WriteLine(ex); }
        finally { conn?.Dispose(); }
    }

    byte[] ReadMessage(out byte type)
    {
        MemoryStream message = new MemoryStream();
        type = 0;
        while (true)
        {
            byte[] header = ReadExact(8);
            if (header == null) return null;
            type = header[0];
            int length = (header[2] << 8) | header[3];
            byte[] body = ReadExact(length - 8);
            if (body == null) return null;
            message.Write(body);
            if ((header[1] & 0x01) != 0) return message.ToArray();
        }
    }

    byte[] ReadExact(int count)
    {
        byte[] buffer = new byte[count];
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n == 0) return null;
            read += n;
        }
        return buffer;
    }

    void Send(byte type, byte[] payload)
    {
        int offset = 0;
        do
        {
            int chunk = Math.Min(PacketSize - 8, payload.Length - offset);
            bool last = offset + chunk >= payload.Length;
            byte[] packet = new byte[chunk + 8];
            packet[0] = type;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)(packet.Length >> 8);
            packet[3] = (byte)packet.Length;
            packet[6] = ++packetId;
            Array.Copy(payload, offset, packet, 8, chunk);
            stream.Write(packet);
            offset += chunk;
        } while (offset < payload.Length);
    }

    void Handle(byte type, byte[] message)
    {
        Tokens reply = new Tokens();
        switch (type)
        {
            case 0x12: // PRELOGIN: version, encryption not supported, no instance, no MARS
                reply.Bytes(0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
                    15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00);
                break;
            // The login record is not read, so any user name, password and database are accepted,
            // and the session always reports database AMS; SQL Server checks the login and rejects
            // a bad one with error 18456.
            case 0x10: // LOGIN7
                reply.EnvChange(1, Tokens.BVarChar("AMS"), Tokens.BVarChar("master"));
                reply.EnvChange(7, Tokens.BVarByte(Collation), Tokens.BVarByte());
                reply.EnvChange(2, Tokens.BVarChar("us_english"), Tokens.BVarChar(""));
                byte[] program = Tokens.BVarChar("AMS SQL Server stand-in");
                reply.Byte(0xAD).UShort(1 + 4 + program.Length + 4).Byte(1).Bytes(0x74, 0, 0, 4).Bytes(program).Bytes(15, 0, 0x07, 0xD0);
                // The packet size is fixed at 4096 whatever the client asks for, while SQL Server
                // uses the size the client requests.
                reply.EnvChange(4, Tokens.BVarChar(PacketSize.ToString()), Tokens.BVarChar(PacketSize.ToString()));
                reply.Done(0xFD, 0, 0, 0);
                break;
            case 0x01: // SQL batch
                int skip = BitConverter.ToInt32(message, 0);
                RunBatch(reply, Encoding.Unicode.GetString(message, skip, message.Length - skip), new Dictionary<string, object>(), false);
                break;
            case 0x03:
                Rpc(reply, message);
                break;
            case 0x0E:
                TransactionRequest(reply, message);
                break;
            // The attention is only acknowledged. Each reply is sent whole before the next message
            // is read, so there is no running request to cancel, as SQL Server would.
            case 0x06: // attention
                reply.Done(0xFD, 0x20, 0, 0);
                break;
            default:
                reply.Error("Pakkettype " + type + " wordt niet ondersteund.").Done(0xFD, DoneError, 0, 0);
                break;
        }
        Send(0x04, reply.ToArray());
    }

    void TransactionRequest(Tokens reply, byte[] message)
    {
        int pos = BitConverter.ToInt32(message, 0);
        int request = BitConverter.ToUInt16(message, pos);
        try
        {
            byte[] descriptor = BitConverter.GetBytes(transactionId);
            // Only begin, commit and rollback (5, 7, 8) do anything here. Any other transaction
            // manager request, such as a save point, only gets a DONE, where SQL Server carries it
            // out; the isolation level sent with a begin is ignored.
            switch (request)
            {
                case 5:
                    Execute(conn, "BEGIN");
                    descriptor = BitConverter.GetBytes(++transactionId);
                    reply.EnvChange(8, Tokens.BVarByte(descriptor), Tokens.BVarByte());
                    break;
                case 7:
                    Execute(conn, "COMMIT");
                    reply.EnvChange(9, Tokens.BVarByte(), Tokens.BVarByte(descriptor));
                    break;
                case 8:
                    if (SQLitePCL.raw.sqlite3_get_autocommit(conn.Handle) == 0) Execute(conn, "ROLLBACK");
                    reply.EnvChange(10, Tokens.BVarByte(), Tokens.BVarByte(descriptor));
                    break;
            }
            reply.Done(0xFD, 0, 0, 0);
        }
        catch (SqliteException ex)
        {
            reply.Error(ex.Message).Done(0xFD, DoneError, 0, 0);
        }
    }

    void Rpc(Tokens reply, byte[] message)
    {
        int pos = BitConverter.ToInt32(message, 0);
        int nameLength = BitConverter.ToUInt16(message, pos);
        pos += 2;
        string procedure;
        if (nameLength == 0xFFFF)
        {
            // A procedure sent by ID other than 10 (sp_executesql), such as sp_prepare or
            // sp_execute, becomes a name that is never stored and ends in error 2812, while SQL
            // Server runs it.
            procedure = BitConverter.ToUInt16(message, pos) == 10 ? "sp_executesql" : "proc" + BitConverter.ToUInt16(message, pos);
            pos += 2;
        }
        else
        {
            procedure = ProcedureName(Encoding.Unicode.GetString(message, pos, nameLength * 2));
            pos += nameLength * 2;
        }
        pos += 2; // option flags
        List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
        try
        {
            while (pos < message.Length && message[pos] != 0x80 && message[pos] != 0xFF)
            {
                string name = Encoding.Unicode.GetString(message, pos + 1, message[pos] * 2);
                // The parameter status byte is skipped, so output parameters are read as inputs
                // and no value is ever sent back for them, unlike SQL Server.
                pos += 1 + message[pos] * 2 + 1;
                parameters.Add(new KeyValuePair<string, object>(name, ReadValue(message, ref pos)));
            }
        }
        catch (NotSupportedException ex)
        {
            reply.Error(ex.Message).Done(0xFE, DoneError, 0, 0);
            return;
        }
        string sql;
        if (procedure == "sp_executesql")
        {
            sql = (string)parameters[0].Value;
            parameters = parameters.Skip(2).ToList();
        }
        else
        {
            using SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT Body FROM dbo.__Procedure WHERE Name = @name";
            cmd.Parameters.AddWithValue("@name", procedure);
            sql = cmd.ExecuteScalar() as string;
            if (sql == null)
            {
                reply.Error("Could not find stored procedure '" + procedure + "'.", 2812).Done(0xFE, DoneError, 0, 0);
                return;
            }
        }
        Dictionary<string, object> values = new Dictionary<string, object>();
        foreach (KeyValuePair<string, object> p in parameters) values[p.Key.StartsWith("@") ? p.Key : "@" + p.Key] = p.Value;
        bool ok = RunBatch(reply, sql, values, true);
        // The return status is always 0, where SQL Server sends the value given by the procedure's
        // RETURN.
        reply.Byte(0x79).Int(0);
        reply.Done(0xFE, (ushort)(ok ? 0 : DoneError), 0, 0);
    }

    static object ReadValue(byte[] m, ref int pos)
    {
        byte type = m[pos++];
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: // INTN, BITN, FLTN, DATETIMN
            {
                pos++; // maximum length
                int length = m[pos++];
                int at = pos;
                pos += length;
                if (length == 0) return null;
                if (type == 0x68) return m[at] != 0;
                if (type == 0x6D) return length == 4 ? BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
                if (type == 0x6F)
                {
                    return length == 4
                        ? Epoch.AddDays(BitConverter.ToUInt16(m, at)).AddMinutes(BitConverter.ToUInt16(m, at + 2))
                        : Epoch.AddDays(BitConverter.ToInt32(m, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, at + 4) * 10 / 3.0));
                }
                switch (length)
                {
                    case 1: return (long)m[at];
                    case 2: return (long)BitConverter.ToInt16(m, at);
                    case 4: return (long)BitConverter.ToInt32(m, at);
                    default: return BitConverter.ToInt64(m, at);
                }
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, BIGVARCHAR, BIGCHAR
            {
                int max = BitConverter.ToUInt16(m, pos);
                pos += 2 + 5;
                Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(1252);
                byte[] bytes;
                if (max == 0xFFFF)
                {
                    ulong total = BitConverter.ToUInt64(m, pos);
                    pos += 8;
                    if (total == ulong.MaxValue) return null;
                    MemoryStream plp = new MemoryStream();
                    int chunk;
                    while ((chunk = BitConverter.ToInt32(m, pos)) != 0)
                    {
                        plp.Write(m, pos + 4, chunk);
                        pos += 4 + chunk;
                    }
                    pos += 4;
                    bytes = plp.ToArray();
                }
                else
                {
                    int length = BitConverter.ToUInt16(m, pos);
                    pos += 2;
                    if (length == 0xFFFF) return null;
                    bytes = new byte[length];
                    Array.Copy(m, pos, bytes, 0, length);
                    pos += length;
                }
                return encoding.GetString(bytes);
            }
            default:
                // Only nullable int, bit, float and datetime and the char types are read.
                // Fixed-length ints, decimal, uniqueidentifier, binary and other types fail the
                // whole call, though SQL Server accepts them.
                throw new NotSupportedException("Parametertype 0x" + type.ToString("X2") + " wordt niet ondersteund.");
        }
    }

    /// <summary>Runs each statement of a batch; false after a failing statement.</summary>
    bool RunBatch(Tokens reply, string sql, Dictionary<string, object> parameters, bool inProcedure)
    {
        List<string> statements = Split(sql);
        for (int s = 0; s < statements.Count; s++)
        {
            bool last = s == statements.Count - 1;
            string statement = Translate(statements[s]);
            ushort command = CommandCode(statement);
            try
            {
                using SqliteCommand cmd = conn.CreateCommand();
                cmd.CommandText = statement;
                foreach (KeyValuePair<string, object> p in parameters)
                {
                    if (Regex.IsMatch(statement, Regex.Escape(p.Key) + @"\b"))
                    {
                        object value = p.Value is DateTime d ? d.ToString(DateFormat, CultureInfo.InvariantCulture) : p.Value;
                        cmd.Parameters.AddWithValue(p.Key, value ?? DBNull.Value);
                    }
                }
                long count;
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.FieldCount > 0)
                    {
                        count = WriteResult(reply, reader);
                    }
                    else
                    {
                        count = Math.Max(reader.RecordsAffected, 0);
                    }
                }
                reply.Done(inProcedure ? (byte)0xFF : (byte)0xFD, (ushort)(DoneCount | (inProcedure || !last ? DoneMore : 0)), command, count);
            }
            catch (Exception ex) when (ex is SqliteException || ex is FormatException || ex is InvalidCastException)
            {
                // The rest of the batch is skipped after any failing statement, while in SQL
                // Server many errors end only that statement and the batch goes on.
                reply.Error(ex.Message);
                reply.Done(inProcedure ? (byte)0xFF : (byte)0xFD, (ushort)(DoneError | (inProcedure ? DoneMore : 0)), command, 0);
                return false;
            }
        }
        if (statements.Count == 0 && !inProcedure) reply.Done(0xFD, 0, 0, 0);
        return true;
    }

    static ushort CommandCode(string statement)
    {
        switch (statement.TrimStart().Split(' ', '\t', '\r', '\n')[0].ToUpperInvariant())
        {
            case "SELECT": return 0xC1;
            case "INSERT": return 0xC3;
            case "DELETE": return 0xC4;
            case "UPDATE": return 0xC5;
            default: return 0;
        }
    }

    static long WriteResult(Tokens reply, SqliteDataReader reader)
    {
        List<object[]> rows = new List<object[]>();
        string[] declared = new string[reader.FieldCount];
        while (reader.Read())
        {
            object[] row = new object[reader.FieldCount];
            reader.GetValues(row);
            if (rows.Count == 0)
            {
                for (int i = 0; i < declared.Length; i++) declared[i] = reader.GetDataTypeName(i);
            }
            rows.Add(row);
        }
        Kind[] kinds = new Kind[reader.FieldCount];
        reply.Byte(0x81).UShort(kinds.Length);
        for (int i = 0; i < kinds.Length; i++)
        {
            kinds[i] = ColumnKind(declared[i] ?? reader.GetDataTypeName(i), rows.Select(r => r[i]));
            reply.Int(0).UShort(0x01);
            switch (kinds[i])
            {
                case Kind.Int: reply.Bytes(0x26, 4); break;
                case Kind.BigInt: reply.Bytes(0x26, 8); break;
                case Kind.Bit: reply.Bytes(0x68, 1); break;
                case Kind.Float: reply.Bytes(0x6D, 8); break;
                case Kind.DateTime: reply.Bytes(0x6F, 8); break;
                default: reply.Byte(0xE7).UShort(8000).Bytes(Collation); break;
            }
            reply.Bytes(Tokens.BVarChar(reader.GetName(i)));
        }
        foreach (object[] row in rows)
        {
            reply.Byte(0xD1);
            for (int i = 0; i < kinds.Length; i++) WriteValue(reply, kinds[i], row[i]);
        }
        return rows.Count;
    }

    static Kind ColumnKind(string declared, IEnumerable<object> values)
    {
        string type = (declared ?? "").ToUpperInvariant();
        object sample = values.FirstOrDefault(v => !(v is DBNull));
        if (type.Contains("BIT")) return Kind.Bit;
        if (type.Contains("DATE") || type.Contains("TIME")) return Kind.DateTime;
        if (type.Contains("CHAR") || type.Contains("TEXT") || type.Contains("CLOB")) return Kind.NVarChar;
        // Decimal and numeric columns are sent as float, so their values reach the client as
        // double, not as decimal as from SQL Server.
        if (type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB") || type.Contains("DEC") || type.Contains("NUM")) return Kind.Float;
        if (type.Contains("INT") || sample is long)
        {
            // Whether an integer column is sent as int or bigint depends on the values in this one
            // result, so the same column can change type between queries; SQL Server uses the
            // column's declared type.
            return values.All(v => !(v is long l) || (l >= int.MinValue && l <= int.MaxValue)) ? Kind.Int : Kind.BigInt;
        }
        return sample is double ? Kind.Float : Kind.NVarChar;
    }

    static void WriteValue(Tokens reply, Kind kind, object value)
    {
        bool isNull = value is DBNull;
        switch (kind)
        {
            case Kind.Int:
                if (isNull) reply.Byte(0); else reply.Byte(4).Int(Convert.ToInt32(value, CultureInfo.InvariantCulture));
                break;
            case Kind.BigInt:
                if (isNull) reply.Byte(0); else reply.Byte(8).Bytes(BitConverter.GetBytes(Convert.ToInt64(value, CultureInfo.InvariantCulture)));
                break;
            case Kind.Bit:
                if (isNull) reply.Byte(0); else reply.Byte(1).Byte((byte)(Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0 ? 1 : 0));
                break;
            case Kind.Float:
                if (isNull) reply.Byte(0); else reply.Byte(8).Bytes(BitConverter.GetBytes(Convert.ToDouble(value, CultureInfo.InvariantCulture)));
                break;
            case Kind.DateTime:
                if (isNull) { reply.Byte(0); break; }
                DateTime date = DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
                TimeSpan time = date.TimeOfDay;
                reply.Byte(8).Int((date.Date - Epoch).Days).Int((int)Math.Round(time.TotalMilliseconds * 3 / 10));
                break;
            default:
                if (isNull) { reply.UShort(0xFFFF); break; }
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                reply.UShort(text.Length).Bytes(text);
                break;
        }
    }

    /// <summary>
    /// Splits T-SQL into statements at semicolons and at blank lines, outside strings, brackets,
    /// comments and parentheses.
    /// </summary>
    static List<string> Split(string sql)
    {
        List<string> statements = new List<string>();
        int depth = 0, start = 0;
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '\'') { i = sql.IndexOf('\'', i + 1); if (i < 0) break; }
            else if (c == '[') { i = sql.IndexOf(']', i + 1); if (i < 0) break; }
            else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { i = sql.IndexOf('\n', i); if (i < 0) break; }
            else if (c == '(') depth++;
            else if (c == ')') depth--;
            else if (depth == 0 && (c == ';' || (c == '\n' && Regex.IsMatch(sql.Substring(i + 1), @"^[ \t\r]*\n"))))
            {
                statements.Add(sql.Substring(start, i - start));
                start = i + 1;
            }
        }
        statements.Add(sql.Substring(start));
        return statements.Where(s => Regex.Replace(s, @"--[^\n]*", "").Trim().Length > 0).ToList();
    }

    /// <summary>The few rewrites from T-SQL to SQLite that the program's statements need.</summary>
    static string Translate(string sql)
    {
        StringBuilder sb = new StringBuilder();
        // Every + outside a string or bracketed name becomes ||, so numeric addition is done as
        // text concatenation: Count + 1 with Count 5 gives '51' in SQLite, where SQL Server gives
        // 6.
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            int end = c == '\'' ? sql.IndexOf('\'', i + 1) : c == '[' ? sql.IndexOf(']', i + 1) : -1;
            if (end > i) { sb.Append(sql, i, end - i + 1); i = end; }
            else sb.Append(c == '+' ? "||" : c.ToString());
        }
        sql = sb.ToString();
        sql = Regex.Replace(sql, @"SCOPE_IDENTITY\(\)|@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\bINT\s+(NOT\s+NULL\s+)?IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL)?(\s+PRIMARY\s+KEY)?",
            "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
        Match convert;
        while ((convert = Regex.Match(sql, @"\bCONVERT\s*\(\s*([A-Za-z]+)(\s*\(\s*\w+\s*\))?\s*,", RegexOptions.IgnoreCase)).Success)
        {
            int depth = 1, i = convert.Index + convert.Length;
            for (; i < sql.Length && depth > 0; i++) depth += sql[i] == '(' ? 1 : sql[i] == ')' ? -1 : 0;
            string type = convert.Groups[1].Value.ToUpperInvariant();
            string target = type.Contains("CHAR") || type.Contains("DATE") ? "TEXT" : type.Contains("INT") || type == "BIT" ? "INTEGER" : "REAL";
            string expression = sql.Substring(convert.Index + convert.Length, i - 1 - convert.Index - convert.Length);
            sql = sql.Substring(0, convert.Index) + "CAST(" + expression + " AS " + target + ")" + sql.Substring(i);
        }
        Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s*(\(\s*([^)]+)\s*\)|(\d+))", RegexOptions.IgnoreCase);
        if (top.Success)
        {
            sql = "SELECT" + sql.Substring(top.Length) + " LIMIT " + (top.Groups[2].Success ? top.Groups[2].Value : top.Groups[3].Value);
        }
        return sql;
    }
}

/// <summary>A TDS token stream under construction, little-endian.</summary>
class Tokens
{
    readonly MemoryStream buffer = new MemoryStream();

    public Tokens Byte(byte b) { buffer.WriteByte(b); return this; }
    public Tokens Bytes(params byte[] bytes) { buffer.Write(bytes); return this; }
    public Tokens UShort(int v) { return Bytes((byte)v, (byte)(v >> 8)); }
    public Tokens Int(int v) { return Bytes(BitConverter.GetBytes(v)); }
    public byte[] ToArray() { return buffer.ToArray(); }

    public static byte[] BVarChar(string s)
    {
        return new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();
    }

    public static byte[] BVarByte(params byte[] b)
    {
        return new[] { (byte)b.Length }.Concat(b).ToArray();
    }

    public Tokens EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        return Byte(0xE3).UShort(1 + newValue.Length + oldValue.Length).Byte(type).Bytes(newValue).Bytes(oldValue);
    }

    public Tokens Done(byte token, ushort status, ushort command, long count)
    {
        return Byte(token).UShort(status).UShort(command).Bytes(BitConverter.GetBytes(count));
    }

    public Tokens Error(string message, int number = 50000)
    {
        byte[] text = Encoding.Unicode.GetBytes(message);
        byte[] server = BVarChar("AMS"), procedure = BVarChar("");
        Byte(0xAA).UShort(4 + 1 + 1 + 2 + text.Length + server.Length + procedure.Length + 4);
        return Int(number).Byte(1).Byte(16).UShort(message.Length).Bytes(text).Bytes(server).Bytes(procedure).Int(1);
    }
}
