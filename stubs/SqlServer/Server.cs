// Stand-in for SQL Server (not SQL Server), since none runs here. It listens on 127.0.0.1, speaks the part of
// TDS 7.4 that System.Data.SqlClient uses for the Back end library (PRELOGIN, LOGIN7, SQL batch, RPC of
// sp_executesql and of the stored procedure Pagination_Currency) and hands every statement on to one SQLite
// database, built at start from db/schema.sql, with the T-SQL forms that the library sends made SQLite's.
using System.Data;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class Server
    {
        const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime BaseDate = new DateTime(1900, 1, 1);
        static SqliteConnection db;
        // "Table.Column" -> the type declared in the schema
        static readonly Dictionary<string, string> declared = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        class Param { public string Name; public byte Status; public byte[] TypeInfo; public object Value; }
        class Table { public string[] Names; public string[] Decl; public List<object[]> Rows = new List<object[]>(); }

        /// <summary>Loads the schema into SQLite and listens on 127.0.0.1:port (0 for a free port); returns the port.</summary>
        public static int Start(int port, string schemaPath)
        {
            // The database lives only in memory, so all tables and rows are lost when the process
            // ends, unlike SQL Server, which keeps its data on disk.
            db = new SqliteConnection("Data Source=:memory:");
            db.Open();
            foreach (string batch in Regex.Split(File.ReadAllText(schemaPath), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                // CREATE PROCEDURE batches are skipped, so no procedure from the schema exists
                // here and Pagination_Currency is answered by Page in C#, unlike SQL Server, which
                // runs the procedure's stored body.
                if (batch.Trim().Length > 0 && !Regex.IsMatch(batch, @"\bCREATE\s+PROC", RegexOptions.IgnoreCase))
                    Query(batch, null);
            }
            var columns = Query("SELECT m.name || '.' || p.name, p.type FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'", null);
            foreach (object[] row in columns.Tables[0].Rows)
                declared[(string)row[0]] = (string)row[1];
            // a DECIMAL keeps only its scale's digits, as SQL Server stores it, so a value read back equals the stored one
            foreach (var table in declared.Where(c => c.Value.ToUpperInvariant().Contains("DECIMAL")).GroupBy(c => c.Key.Split('.')[0]))
            {
                string set = string.Join(",", table.Select(c => c.Key.Split('.')[1] + "=round(" + c.Key.Split('.')[1] + "," + TypeOf(c.Value).Item3 + ")"));
                foreach (string when in new[] { "INSERT", "UPDATE" })
                    Query("CREATE TRIGGER " + table.Key + "_" + when + " AFTER " + when + " ON " + table.Key + " BEGIN UPDATE " + table.Key + " SET " + set + " WHERE rowid = NEW.rowid; END", null);
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] msg;
                    while ((msg = ReadMessage(stream, out type)) != null)
                    {
                        var ms = new MemoryStream();
                        var w = new BinaryWriter(ms);
                        switch (type)
                        {
                            case 0x12: w.Write(PreLoginReply); break;
                            case 0x10: Login(w); break;
                            case 0x01:
                                int headers = BitConverter.ToInt32(msg, 0);
                                Execute(w, Encoding.Unicode.GetString(msg, headers, msg.Length - headers), null, false);
                                break;
                            case 0x03: Rpc(w, msg); break;
                            case 0x06: Done(w, 0xFD, 0x20, 0, 0); break;   // attention: acknowledged
                            default: continue;
                        }
                        Send(stream, ms.ToArray());
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        // A client message: the bodies of its packets up to the one whose status has the end-of-message bit.
        static byte[] ReadMessage(Stream s, out byte type)
        {
            var msg = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadExact(s, header))
                    return null;
                type = header[0];
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExact(s, body))
                    return null;
                msg.Write(body);
            } while ((header[1] & 0x01) == 0);
            return msg.ToArray();
        }

        static bool ReadExact(Stream s, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                if ((n = s.Read(buffer, read, buffer.Length - read)) == 0)
                    return false;
            }
            return true;
        }

        // The reply as packets of type 0x04 (tabular result), the last one with status 0x01.
        static void Send(Stream s, byte[] data)
        {
            int pos = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(4088, data.Length - pos);
                byte[] packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(pos + n == data.Length ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = id++;
                Array.Copy(data, pos, packet, 8, n);
                s.Write(packet);
                pos += n;
            } while (pos < data.Length);
        }

        // VERSION 15.0.2000, ENCRYPTION 0x02 (not supported), INSTOPT 0, MARS 0.
        static readonly byte[] PreLoginReply =
        {
            0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
            15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00
        };

        // Any login is accepted: the SQL collation ENVCHANGE, LOGINACK for TDS 7.4, DONE.
        static void Login(BinaryWriter w)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)8);
            w.Write((byte)7);
            w.Write((byte)5);
            w.Write(Collation);
            w.Write((byte)0);
            const string name = "Stand-in SQL Server";
            w.Write((byte)0xAD);
            w.Write((ushort)(10 + name.Length * 2));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVarChar(w, name);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            Done(w, 0xFD, 0, 0, 0);
        }

        static void Rpc(BinaryWriter w, byte[] msg)
        {
            var r = new BinaryReader(new MemoryStream(msg));
            r.BaseStream.Position = r.ReadInt32();   // past ALL_HEADERS
            ushort nameLength = r.ReadUInt16();
            string proc = nameLength == 0xFFFF ? "#" + r.ReadUInt16() : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            r.ReadUInt16();   // option flags
            var pars = new List<Param>();
            while (r.BaseStream.Position < msg.Length && msg[r.BaseStream.Position] < 0x80)
            {
                var p = new Param { Name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)), Status = r.ReadByte() };
                p.Value = ReadValue(r, msg, out p.TypeInfo);
                pars.Add(p);
            }
            // Only sp_executesql, by name or by procedure id 10, and Pagination_Currency are run;
            // any other procedure name or id gets an error, where SQL Server would run whatever
            // procedure exists.
            if (proc == "#10" || proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                Execute(w, (string)pars[0].Value, pars.Skip(2), true);
            }
            else if (proc.EndsWith("Pagination_Currency", StringComparison.OrdinalIgnoreCase))
            {
                Page(w, pars);
            }
            else
            {
                Error(w, "Could not find stored procedure '" + proc + "'.");
            }
            Done(w, 0xFE, 0, 0, 0);
        }

        // Pagination_Currency as db/schema.sql defines it: the count into @RecordCount, then page @IndexPage
        // (the first page is 1) of @PageSize rows, ordered by @sqlSort, or by @PKName where it is empty.
        static void Page(BinaryWriter w, List<Param> pars)
        {
            Func<string, object> arg = name => pars.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))?.Value;
            string where = arg("@sqlWhere") is string s && s != "" ? " WHERE " + s : "";
            string sort = arg("@sqlSort") is string o && o != "" ? o : (string)arg("@PKName");
            string from = " FROM " + arg("@TableName") + where;
            int size = Convert.ToInt32(arg("@PageSize"));
            int count;
            try
            {
                count = Convert.ToInt32(Query("SELECT COUNT(*)" + from, null).Tables[0].Rows[0][0]);
            }
            catch (SqliteException e)
            {
                Error(w, e.Message);
                return;
            }
            var limits = new[] { new Param { Name = "@take", Value = size }, new Param { Name = "@skip", Value = (Convert.ToInt32(arg("@IndexPage")) - 1) * size } };
            Execute(w, "SELECT " + arg("@Fields") + from + " ORDER BY " + sort + " LIMIT @take OFFSET @skip", limits, true);
            for (int i = 0; i < pars.Count; i++)
            {
                if ((pars[i].Status & 0x01) == 0)
                    continue;
                // Every output parameter, whatever its name, is given the record count as a 4-byte
                // int, unlike SQL Server, which returns each output parameter's own value.
                w.Write((byte)0xAC);   // RETURNVALUE
                w.Write((ushort)i);
                BVarChar(w, pars[i].Name);
                w.Write((byte)0x01);
                w.Write(0u);
                w.Write((ushort)0x0001);
                w.Write(pars[i].TypeInfo);
                w.Write((byte)4);
                w.Write(count);
            }
        }

        // One statement text: its result sets and its count, DONE tokens in a batch, DONEINPROC in an RPC.
        static void Execute(BinaryWriter w, string sql, IEnumerable<Param> pars, bool inProc)
        {
            byte done = inProc ? (byte)0xFF : (byte)0xFD;
            ushort more = inProc ? (ushort)0x01 : (ushort)0x00;
            try
            {
                var result = Query(sql, pars);
                foreach (Table t in result.Tables)
                {
                    WriteTable(w, t);
                    Done(w, done, 0x11, 0xC1, t.Rows.Count);
                }
                Done(w, done, (ushort)((result.Affected >= 0 ? 0x10 : 0) | more), 0, Math.Max(result.Affected, 0));
            }
            catch (SqliteException e)
            {
                Error(w, e.Message);
                Done(w, done, (ushort)(0x02 | more), 0, 0);
            }
        }

        static (List<Table> Tables, int Affected) Query(string sql, IEnumerable<Param> pars)
        {
            // All client connections share one SQLite connection, and this lock runs their
            // statements strictly one at a time, unlike SQL Server, where statements from
            // different connections run side by side under row and table locks.
            lock (db)
            {
                using (SqliteCommand cmd = db.CreateCommand())
                {
                    cmd.CommandText = Translate(sql);
                    foreach (Param p in pars ?? Enumerable.Empty<Param>())
                        cmd.Parameters.AddWithValue(p.Name, p.Value ?? DBNull.Value);
                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        var tables = new List<Table>();
                        do
                        {
                            if (r.FieldCount > 0)
                                tables.Add(ReadTable(r));
                        } while (r.NextResult());
                        return (tables, r.RecordsAffected);
                    }
                }
            }
        }

        static Table ReadTable(SqliteDataReader r)
        {
            DataTable schema = r.GetSchemaTable();
            var t = new Table { Names = new string[r.FieldCount], Decl = new string[r.FieldCount] };
            for (int i = 0; i < r.FieldCount; i++)
            {
                t.Names[i] = r.GetName(i);
                declared.TryGetValue(schema.Rows[i]["BaseTableName"] + "." + schema.Rows[i]["BaseColumnName"], out t.Decl[i]);
            }
            while (r.Read())
            {
                object[] row = new object[r.FieldCount];
                r.GetValues(row);
                t.Rows.Add(row);
            }
            return t;
        }

        // The T-SQL forms that the library and its schema send, made SQLite's.
        static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\bWITH\s*\(\s*ROWLOCK\s*\)", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"^\s*DELETE\s+(?!FROM\b)", "DELETE FROM ", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bINT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "INTEGER", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bGETDATE\(\)", "(strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))", RegexOptions.IgnoreCase);
            // a date literal (as DateTime.ToString() or ISO 8601 writes it), in the one sortable form that dates are stored in
            return Regex.Replace(sql, @"'(\d{1,4}[-/.]\d{1,2}[-/.]\d{1,4}[\sT][^']*\d:\d\d[^']*)'", m =>
                DateTime.TryParse(m.Groups[1].Value, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d)
                || DateTime.TryParse(m.Groups[1].Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                    ? "'" + d.ToString(DateFormat, CultureInfo.InvariantCulture) + "'" : m.Value);
        }

        // A parameter's TYPE_INFO and value, as SQLite takes it.
        static object ReadValue(BinaryReader r, byte[] msg, out byte[] typeInfo)
        {
            int start = (int)r.BaseStream.Position;
            byte type = r.ReadByte();
            int max = 0, scale = 0;
            if (type == 0x6A || type == 0x6C)
            {
                r.ReadBytes(2);   // length, precision
                scale = r.ReadByte();
            }
            else if (type >= 0xA7)
            {
                max = r.ReadUInt16();
                r.ReadBytes(5);   // collation
            }
            else
            {
                r.ReadByte();
            }
            typeInfo = msg[start..(int)r.BaseStream.Position];
            if (type >= 0xA7)
            {
                var data = new MemoryStream();
                if (max == 0xFFFF)
                {
                    if (r.ReadUInt64() == ulong.MaxValue)
                        return null;
                    for (uint n; (n = r.ReadUInt32()) > 0;)
                        data.Write(r.ReadBytes((int)n));
                }
                else
                {
                    ushort n = r.ReadUInt16();
                    if (n == 0xFFFF)
                        return null;
                    data.Write(r.ReadBytes(n));
                }
                return (type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1).GetString(data.ToArray());
            }
            int length = r.ReadByte();
            if (length == 0)
                return null;
            byte[] v = r.ReadBytes(length);
            switch (type)
            {
                case 0x26:
                    return length == 1 ? v[0] : length == 2 ? BitConverter.ToInt16(v) : length == 4 ? BitConverter.ToInt32(v) : BitConverter.ToInt64(v);
                case 0x68:
                    return v[0] != 0;
                case 0x6D:
                    return length == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v);
                case 0x6F:
                    DateTime d = length == 4
                        ? BaseDate.AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2))
                        : BaseDate.AddDays(BitConverter.ToInt32(v)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) / 0.3));
                    return d.ToString(DateFormat, CultureInfo.InvariantCulture);
                default:   // decimal: sign, then the magnitude little-endian
                    decimal m = (decimal)new System.Numerics.BigInteger(v.AsSpan(1), isUnsigned: true) / (decimal)Math.Pow(10, scale);
                    return (double)(v[0] == 1 ? m : -m);
            }
        }

        // COLMETADATA and ROWs, each column typed from its declared type (or, for an expression, its values).
        static void WriteTable(BinaryWriter w, Table t)
        {
            int count = t.Names.Length;
            var types = new (byte Type, byte Length, byte Scale)[count];
            w.Write((byte)0x81);
            w.Write((ushort)count);
            for (int i = 0; i < count; i++)
            {
                object sample = t.Rows.Select(row => row[i]).FirstOrDefault(v => !(v is DBNull));
                // Every text column is sent as NVARCHAR(MAX), every DECIMAL or NUMERIC column as
                // NUMERIC(38, scale), and every type containing DATE as DATETIME, whatever the
                // schema declares, unlike SQL Server, which describes each column with its
                // declared type, length and precision.
                types[i] = TypeOf(t.Decl[i] ?? (sample is long ? "BIGINT" : sample is double ? "FLOAT" : "NVARCHAR"));
                w.Write(0u);
                w.Write((ushort)0x0001);   // nullable
                w.Write(types[i].Type);
                if (types[i].Type == 0xE7)
                {
                    w.Write((ushort)0xFFFF);
                    w.Write(Collation);
                }
                else
                {
                    w.Write(types[i].Length);
                    if (types[i].Type == 0x6C)
                        w.Write(new byte[] { 38, types[i].Scale });
                }
                BVarChar(w, t.Names[i]);
            }
            foreach (object[] row in t.Rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < count; i++)
                    WriteValue(w, types[i], row[i]);
            }
        }

        static (byte, byte, byte) TypeOf(string decl)
        {
            decl = decl.ToUpperInvariant();
            if (decl.Contains("BIGINT")) return (0x26, 8, 0);
            if (decl.Contains("TINYINT")) return (0x26, 1, 0);
            if (decl.Contains("INT")) return (0x26, 4, 0);
            if (decl.Contains("BIT")) return (0x68, 1, 0);
            if (decl.Contains("DECIMAL") || decl.Contains("NUMERIC"))
            {
                Match m = Regex.Match(decl, @",\s*(\d+)");
                return (0x6C, 17, (byte)(m.Success ? int.Parse(m.Groups[1].Value) : 0));
            }
            if (decl.Contains("FLOAT") || decl.Contains("REAL")) return (0x6D, 8, 0);
            if (decl.Contains("DATE")) return (0x6F, 8, 0);
            return (0xE7, 0, 0);
        }

        static void WriteValue(BinaryWriter w, (byte Type, byte Length, byte Scale) type, object v)
        {
            if (type.Type == 0xE7)
            {
                if (v is DBNull)
                {
                    w.Write(ulong.MaxValue);
                    return;
                }
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                w.Write((ulong)text.Length);
                if (text.Length > 0)
                {
                    w.Write((uint)text.Length);
                    w.Write(text);
                }
                w.Write(0u);
                return;
            }
            if (v is DBNull)
            {
                w.Write((byte)0);
                return;
            }
            w.Write(type.Length);
            switch (type.Type)
            {
                case 0x26:
                    long n = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    w.Write(BitConverter.GetBytes(n), 0, type.Length);
                    break;
                case 0x68:
                    w.Write((byte)(Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0 ? 1 : 0));
                    break;
                case 0x6D:
                    w.Write(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                    break;
                case 0x6F:
                    DateTime d = v is string s ? DateTime.Parse(s, CultureInfo.InvariantCulture) : Convert.ToDateTime(v);
                    w.Write((d.Date - BaseDate).Days);
                    w.Write((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
                default:   // NUMERICN(38, scale): sign, then 16 bytes of magnitude
                    decimal m = Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture), type.Scale);
                    int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(m) * (decimal)Math.Pow(10, type.Scale)));
                    w.Write((byte)(m < 0 ? 0 : 1));
                    w.Write(bits[0]);
                    w.Write(bits[1]);
                    w.Write(bits[2]);
                    w.Write(0);
                    break;
            }
        }

        static void Error(BinaryWriter w, string message)
        {
            var body = new MemoryStream();
            var e = new BinaryWriter(body);
            e.Write(50000);
            e.Write((byte)1);    // state
            e.Write((byte)16);   // class
            e.Write((ushort)message.Length);
            e.Write(Encoding.Unicode.GetBytes(message));
            BVarChar(e, "Stand-in SQL Server");
            BVarChar(e, "");
            e.Write(1);          // line
            w.Write((byte)0xAA);
            w.Write((ushort)body.Length);
            w.Write(body.ToArray());
        }

        static void Done(BinaryWriter w, byte token, ushort status, ushort command, long count)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        static void BVarChar(BinaryWriter w, string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }
    }
}
