// Stand-in for SQL Server (no SQL Server can run here): a small TDS 7.4 server on 127.0.0.1
// that the screens' System.Data.SqlClient logs into. It hands every statement to PostgreSQL
// through Npgsql after rewriting the T-SQL idioms the screens send, and answers with NVARCHAR
// result sets. Usage: SqlServer <port> <PostgreSQL connection string>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

static class SqlServerStandIn
{
    static string pgConn;
    // Latin1_General_CI_AS, sent with the login and with every NVARCHAR column.
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    static void Main(string[] args)
    {
        pgConn = args[1];
        using (var db = new NpgsqlConnection(pgConn))
        {
            db.Open();
            // T-SQL joins strings with +: give PostgreSQL a text + text operator.
            new NpgsqlCommand("DO $$ BEGIN CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat); " +
                              "EXCEPTION WHEN duplicate_function THEN NULL; END $$", db).ExecuteNonQuery();
        }
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        int packetSize = 4096;
        try
        {
            using (client)
            using (NetworkStream net = client.GetStream())
            using (var db = new NpgsqlConnection(pgConn))
            {
                db.Open();
                byte type;
                byte[] msg;
                while ((msg = ReadMessage(net, out type)) != null)
                {
                    var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: packetSize = Login(msg, w); break;
                        case 0x01: Run(db, Ucs2(msg, AllHeaders(msg), msg.Length - AllHeaders(msg)), null, w); break;
                        case 0x03: Rpc(db, msg, w); break;
                        case 0x06: Done(w, 0x0020, 0); break;
                        default: return;
                    }
                    Send(net, ((MemoryStream)w.BaseStream).ToArray(), type == 0x12 ? 4096 : packetSize);
                }
            }
        }
        catch (IOException)
        {
        }
    }

    // A message is one or more packets; the last has status bit 0x01 (end of message).
    static byte[] ReadMessage(Stream s, out byte type)
    {
        var body = new MemoryStream();
        byte[] head = new byte[8];
        type = 0;
        while (true)
        {
            if (!ReadFull(s, head, 8)) return null;
            type = head[0];
            byte[] data = new byte[((head[2] << 8) | head[3]) - 8];
            if (!ReadFull(s, data, data.Length)) return null;
            body.Write(data, 0, data.Length);
            if ((head[1] & 0x01) != 0) return body.ToArray();
        }
    }

    static bool ReadFull(Stream s, byte[] buf, int count)
    {
        for (int got = 0, n; got < count; got += n)
            if ((n = s.Read(buf, got, count - got)) <= 0) return false;
        return true;
    }

    static void Send(Stream s, byte[] data, int packetSize)
    {
        int chunk = packetSize - 8, id = 1, off = 0;
        do
        {
            int len = Math.Min(chunk, data.Length - off);
            bool last = off + len >= data.Length;
            byte[] head = { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((len + 8) >> 8), (byte)(len + 8), 0, 0, (byte)id++, 0 };
            s.Write(head, 0, 8);
            s.Write(data, off, len);
            off += len;
        } while (off < data.Length);
        s.Flush();
    }

    static void PreLogin(BinaryWriter w)
    {
        // Options VERSION, ENCRYPTION (0x02: not supported, so no TLS), INSTOPT, THREADID, MARS.
        byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            w.Write((byte)i);
            WriteBE(w, offset);
            WriteBE(w, values[i].Length);
            offset += values[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (byte[] v in values) w.Write(v);
    }

    static void WriteBE(BinaryWriter w, int v)
    {
        w.Write((byte)(v >> 8));
        w.Write((byte)v);
    }

    // Any login is taken. Answers LOGINACK, the database, collation and packet size.
    static int Login(byte[] msg, BinaryWriter w)
    {
        int packetSize = BitConverter.ToInt32(msg, 8);
        int dbOffset = BitConverter.ToUInt16(msg, 68), dbLength = BitConverter.ToUInt16(msg, 70);
        string database = dbLength > 0 ? Ucs2(msg, dbOffset, dbLength * 2) : "master";
        EnvChange(w, 1, BVarchar(database), BVarchar("master"));
        EnvChange(w, 7, new byte[] { 5 }.Concat(Collation), new byte[] { 0 });
        EnvChange(w, 4, BVarchar(packetSize.ToString()), BVarchar("4096"));
        byte[] name = BVarchar("Microsoft SQL Server");
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + name.Length + 4));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        w.Write(name);
        w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        Done(w, 0, 0);
        return packetSize;
    }

    static byte[] Concat(this byte[] a, byte[] b)
    {
        byte[] r = new byte[a.Length + b.Length];
        a.CopyTo(r, 0);
        b.CopyTo(r, a.Length);
        return r;
    }

    static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + newValue.Length + oldValue.Length));
        w.Write(type);
        w.Write(newValue);
        w.Write(oldValue);
    }

    static byte[] BVarchar(string s)
    {
        return new byte[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s));
    }

    static string Ucs2(byte[] b, int offset, int count)
    {
        return Encoding.Unicode.GetString(b, offset, count);
    }

    static int AllHeaders(byte[] msg)
    {
        return BitConverter.ToInt32(msg, 0);
    }

    // RPC sp_executesql: @stmt, @params, then the statement's parameters, all NVARCHAR.
    static void Rpc(NpgsqlConnection db, byte[] msg, BinaryWriter w)
    {
        int p = AllHeaders(msg);
        int nameLength = BitConverter.ToUInt16(msg, p);
        p += 2 + (nameLength == 0xFFFF ? 2 : nameLength * 2) + 2;
        var values = new List<KeyValuePair<string, string>>();
        while (p < msg.Length)
        {
            int n = msg[p];
            string name = Ucs2(msg, p + 1, n * 2);
            p += 1 + n * 2 + 1;
            byte type = msg[p];
            if (type != 0xE7 && type != 0xEF)
            {
                Error(w, "stand-in takes only NVARCHAR parameters (type 0x" + type.ToString("X2") + ")");
                return;
            }
            int maxLength = BitConverter.ToUInt16(msg, p + 1);
            p += 3 + 5;
            string value;
            if (maxLength == 0xFFFF)
            {
                long total = BitConverter.ToInt64(msg, p);
                p += 8;
                var sb = new StringBuilder();
                for (int chunk; total != -1 && (chunk = BitConverter.ToInt32(msg, p)) != 0; p += chunk)
                {
                    p += 4;
                    sb.Append(Ucs2(msg, p, chunk));
                }
                p += total == -1 ? 0 : 4;
                value = total == -1 ? null : sb.ToString();
            }
            else
            {
                int length = BitConverter.ToUInt16(msg, p);
                p += 2;
                value = length == 0xFFFF ? null : Ucs2(msg, p, length);
                p += length == 0xFFFF ? 0 : length;
            }
            values.Add(new KeyValuePair<string, string>(name, value));
        }
        string sql = values.Count > 0 ? values[0].Value : "";
        Run(db, sql, values.GetRange(Math.Min(2, values.Count), Math.Max(0, values.Count - 2)), w);
    }

    static void Run(NpgsqlConnection db, string tsql, List<KeyValuePair<string, string>> parameters, BinaryWriter w)
    {
        try
        {
            using (var cmd = new NpgsqlCommand(Rewrite(tsql), db))
            {
                // Every parameter is bound as text, whatever its declared type; SQL Server would
                // keep each parameter's declared type.
                if (parameters != null)
                    foreach (var kv in parameters)
                        cmd.Parameters.Add(new NpgsqlParameter(kv.Key.TrimStart('@'), NpgsqlDbType.Text) { Value = (object)kv.Value ?? DBNull.Value });
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount == 0) continue;
                        ColMetaData(w, reader);
                        long rows = 0;
                        while (reader.Read())
                        {
                            w.Write((byte)0xD1);
                            for (int i = 0; i < reader.FieldCount; i++) WriteNVarchar(w, Text(reader.GetValue(i)));
                            rows++;
                        }
                        Done(w, 0x11, rows);
                    } while (reader.NextResult());
                    Done(w, 0x10, Math.Max(0, reader.RecordsAffected));
                }
            }
        }
        catch (Exception e) when (!(e is IOException))
        {
            Error(w, e.Message);
        }
    }

    static void ColMetaData(BinaryWriter w, NpgsqlDataReader reader)
    {
        w.Write((byte)0x81);
        w.Write((ushort)reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            w.Write(0);               // user type
            w.Write((ushort)0x0001);  // nullable
            w.Write((byte)0xE7);      // NVARCHAR(4000)
            w.Write((ushort)8000);
            w.Write(Collation);
            w.Write(BVarchar(reader.GetName(i)));
        }
    }

    static string Text(object v)
    {
        if (v == DBNull.Value) return null;
        if (v is DateOnly day) return day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        // Dates and timestamps leave as text, so the client reads strings where SQL Server would
        // send date or datetime columns, and a timestamp at midnight loses its time part.
        if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss");
        return Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    static void WriteNVarchar(BinaryWriter w, string s)
    {
        if (s == null)
        {
            w.Write((ushort)0xFFFF);
            return;
        }
        // Longer text is cut to 4000 characters, where SQL Server would send the whole value of an
        // NVARCHAR(MAX) column.
        byte[] b = Encoding.Unicode.GetBytes(s.Length > 4000 ? s.Substring(0, 4000) : s);
        w.Write((ushort)b.Length);
        w.Write(b);
    }

    static void Done(BinaryWriter w, int status, long rows)
    {
        w.Write((byte)0xFD);
        w.Write((ushort)status);
        w.Write((ushort)0xC1);
        w.Write(rows);
    }

    static void Error(BinaryWriter w, string message)
    {
        byte[] text = Encoding.Unicode.GetBytes(message);
        byte[] server = BVarchar("stand-in");
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + server.Length + 1 + 4));
        // Every failure goes out as error 50000 with severity 16, whatever PostgreSQL reported;
        // SQL Server gives each error its own number.
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)message.Length);
        w.Write(text);
        w.Write(server);
        w.Write((byte)0);
        w.Write(1);
        Done(w, 0x02, 0);
    }

    // The T-SQL idioms the screens use, in PostgreSQL's words.
    public static string Rewrite(string sql)
    {
        sql = Regex.Replace(sql, @"\(\s*NOLOCK\s*\)", " ", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\[(\w+)\]", "$1");
        sql = Regex.Replace(sql, @"\bISNULL\s*\(", "COALESCE(", RegexOptions.IgnoreCase);
        Match m;
        while ((m = Regex.Match(sql, @"\bCONVERT\s*\(", RegexOptions.IgnoreCase)).Success)
        {
            int start = m.Index + m.Length, depth = 0, comma = -1, end = start;
            for (; end < sql.Length; end++)
            {
                char c = sql[end];
                if (c == '(') depth++;
                else if (c == ',' && depth == 0 && comma < 0) comma = end;
                else if (c == ')' && depth-- == 0) break;
            }
            string type = sql.Substring(start, comma - start).Trim();
            string value = sql.Substring(comma + 1, end - comma - 1).Trim();
            sql = sql.Substring(0, m.Index) + "CAST(" + value + " AS " + type + ")" + sql.Substring(end + 1);
        }
        m = Regex.Match(sql, @"^\s*EXEC(?:UTE)?\s+([\w.]+)\s*(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        // A procedure call becomes a query on a function of the same name, so each procedure the
        // screens call must exist in PostgreSQL as a set-returning function; SQL Server runs the
        // procedure itself.
        if (m.Success) sql = "SELECT * FROM " + m.Groups[1].Value + "(" + m.Groups[2].Value + ")";
        return sql;
    }
}
