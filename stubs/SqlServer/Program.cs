// SQL Server stand-in for Tourist, for machines where SQL Server can't be had. A small TDS 7.4 server
// on 127.0.0.1 that speaks the part of the protocol Mono's SqlClient uses (PRELOGIN without encryption,
// LOGIN7, SQL batch, RPC sp_executesql) and runs each statement on a SQLite file through
// Mono.Data.Sqlite. A new file is made from Tourist.sql.
// Usage: mono SqlServer.exe <database file> [port]   (port 1433 when none is given)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public static class Program
    {
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static SqliteConnection database;

        public static void Main(string[] args)
        {
            bool isNew = !File.Exists(args[0]);
            database = new SqliteConnection("Data Source=" + args[0]);
            database.Open();
            if (isNew)
            {
                Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tourist.sql")), new Dictionary<string, object>(), false);
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 1 ? int.Parse(args[1]) : 1433);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on " + listener.LocalEndpoint + ", database " + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    MemoryStream message = new MemoryStream();
                    byte[] header;
                    do
                    {
                        header = ReadExactly(stream, 8);
                        if (header == null)
                        {
                            return;
                        }
                        byte[] body = ReadExactly(stream, (header[2] << 8 | header[3]) - 8);
                        message.Write(body, 0, body.Length);
                    }
                    while ((header[1] & 0x01) == 0);
                    Send(stream, Answer(header[0], new BinaryReader(new MemoryStream(message.ToArray()))));
                }
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                n = stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    return null;
                }
            }
            return buffer;
        }

        private static void Send(Stream stream, byte[] answer)
        {
            const int size = 8000 - 8;
            byte id = 1;
            for (int at = 0; at == 0 || at < answer.Length; at += size)
            {
                int length = Math.Min(size, answer.Length - at);
                bool last = at + size >= answer.Length;
                byte[] header = { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(answer, at, length);
            }
        }

        private static byte[] Answer(byte type, BinaryReader request)
        {
            MemoryStream answer = new MemoryStream();
            BinaryWriter w = new BinaryWriter(answer);
            switch (type)
            {
                case 0x12: // PRELOGIN: VERSION, ENCRYPTION = not supported
                    w.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 0x0F, 0, 0x07, 0xD0, 0, 0, 0x02 });
                    break;
                case 0x10: // LOGIN7: any login is taken
                    w.Write(new byte[] { 0xE3, 8, 0, 7, 5 });
                    w.Write(Collation);
                    w.Write((byte)0);
                    byte[] name = Encoding.Unicode.GetBytes("SqlServer stand-in");
                    w.Write((byte)0xAD);
                    w.Write((ushort)(10 + name.Length));
                    w.Write(new byte[] { 1, 0x74, 0, 0, 0x04, (byte)(name.Length / 2) });
                    w.Write(name);
                    w.Write(new byte[] { 15, 0, 0, 0 });
                    Done(w, 0xFD, 0, 0, 0);
                    break;
                case 0x01: // SQL batch
                    request.ReadBytes(request.ReadInt32() - 4);
                    w.Write(Execute(Encoding.Unicode.GetString(request.ReadBytes((int)request.BaseStream.Length)), new Dictionary<string, object>(), false));
                    break;
                case 0x03: // RPC: sp_executesql with its statement, its declarations and the named values
                    w.Write(Execute(request));
                    break;
                default: // ATTENTION
                    Done(w, 0xFD, 0x20, 0, 0);
                    break;
            }
            return answer.ToArray();
        }

        private static byte[] Execute(BinaryReader request)
        {
            request.ReadBytes(request.ReadInt32() - 4);
            ushort procedure = request.ReadUInt16();
            request.ReadBytes(procedure == 0xFFFF ? 4 : procedure * 2 + 2);
            string statement = null;
            Dictionary<string, object> values = new Dictionary<string, object>();
            try
            {
                while (request.BaseStream.Position < request.BaseStream.Length)
                {
                    string name = Encoding.Unicode.GetString(request.ReadBytes(request.ReadByte() * 2));
                    request.ReadByte();
                    object value = ReadValue(request);
                    if (statement == null)
                    {
                        statement = (string)value;
                    }
                    else if (name != "")
                    {
                        values[name] = value;
                    }
                }
            }
            catch (Exception e)
            {
                return Error(e, true);
            }
            return Execute(statement, values, true);
        }

        private static object ReadValue(BinaryReader request)
        {
            byte type = request.ReadByte();
            byte[] data;
            // Only INTN, NVARCHAR, NTEXT and IMAGE parameters are read. Any other type, such as a
            // bit, decimal or datetime parameter, ends the call with an error, whereas SQL Server
            // accepts them.
            switch (type)
            {
                case 0x26: // INTN
                    request.ReadByte();
                    return request.ReadByte() == 0 ? DBNull.Value : (object)request.ReadInt32();
                case 0xE7: // NVARCHAR, PLP when its max is FFFF
                    ushort max = request.ReadUInt16();
                    request.ReadBytes(5);
                    data = max == 0xFFFF ? ReadPlp(request) : ReadBytes(request, request.ReadUInt16(), 0xFFFF);
                    break;
                case 0x63: // NTEXT
                case 0x22: // IMAGE
                    request.ReadInt32();
                    request.ReadBytes(type == 0x63 ? 5 : 0);
                    data = ReadBytes(request, request.ReadInt32(), -1);
                    if (type == 0x22)
                    {
                        return data ?? (object)DBNull.Value;
                    }
                    break;
                default:
                    throw new NotSupportedException("The stand-in takes no parameter of type " + type);
            }
            return data == null ? DBNull.Value : (object)Encoding.Unicode.GetString(data);
        }

        private static byte[] ReadBytes(BinaryReader request, int length, int nullLength)
        {
            return length == nullLength ? null : request.ReadBytes(length);
        }

        private static byte[] ReadPlp(BinaryReader request)
        {
            if (request.ReadUInt64() == ulong.MaxValue)
            {
                return null;
            }
            MemoryStream data = new MemoryStream();
            for (int length; (length = request.ReadInt32()) != 0;)
            {
                data.Write(request.ReadBytes(length), 0, length);
            }
            return data.ToArray();
        }

        private static string Translate(string sql)
        {
            // Only the dbo prefix, SCOPE_IDENTITY() and an INT IDENTITY(1,1) primary key are
            // rewritten. All other T-SQL reaches SQLite unchanged, so syntax that SQL Server takes
            // but SQLite lacks, such as TOP, fails here.
            sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"SCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\bINT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)(\s+NOT\s+NULL)?\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
        }

        private static IEnumerable<string> Split(string sql)
        {
            bool quoted = false;
            int start = 0;
            for (int i = 0; i <= sql.Length; i++)
            {
                if (i < sql.Length && sql[i] == '\'')
                {
                    quoted = !quoted;
                }
                else if (i == sql.Length || (sql[i] == ';' && !quoted))
                {
                    if (sql.Substring(start, i - start).Trim() != "")
                    {
                        yield return sql.Substring(start, i - start);
                    }
                    start = i + 1;
                }
            }
        }

        private static byte[] Execute(string sql, Dictionary<string, object> values, bool isRpc)
        {
            MemoryStream answer = new MemoryStream();
            BinaryWriter w = new BinaryWriter(answer);
            byte done = (byte)(isRpc ? 0xFF : 0xFD);
            // Every client shares one SQLite connection under this lock, so statements from
            // different connections run one at a time, unlike SQL Server, which runs sessions side
            // by side.
            lock (database)
            {
                try
                {
                    foreach (string statement in Split(Translate(sql)))
                    {
                        using (SqliteCommand command = new SqliteCommand(statement, database))
                        {
                            foreach (KeyValuePair<string, object> value in values)
                            {
                                command.Parameters.AddWithValue(value.Key, value.Value);
                            }
                            using (SqliteDataReader reader = command.ExecuteReader())
                            {
                                int curCmd = Array.IndexOf(new[] { "SELECT", "", "INSERT", "DELETE", "UPDATE" }, statement.Trim().Split(' ', '\r', '\n')[0].ToUpperInvariant());
                                if (reader.FieldCount > 0)
                                {
                                    Done(w, done, 0x11, 0xC1, WriteRows(w, reader));
                                }
                                else if (curCmd > 1)
                                {
                                    Done(w, done, 0x11, 0xC1 + curCmd, reader.RecordsAffected);
                                }
                                else
                                {
                                    Done(w, done, 0x01, 0, 0);
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // On the first failing statement only the error is returned, and results
                    // already written for earlier statements of the batch are dropped, whereas SQL
                    // Server sends those results before the error. The earlier statements stay
                    // applied.
                    return Error(e, isRpc);
                }
            }
            Done(w, (byte)(isRpc ? 0xFE : 0xFD), 0, 0, 0);
            return answer.ToArray();
        }

        private static int WriteRows(BinaryWriter w, SqliteDataReader reader)
        {
            w.Write((byte)0x81);
            w.Write((ushort)reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                Type type = reader.GetFieldType(i);
                w.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00 });
                if (type == typeof(byte[]))
                {
                    w.Write(new byte[] { 0xA5, 0xFF, 0xFF });
                }
                else if (type == typeof(int) || type == typeof(long))
                {
                    // Every SQLite integer column is declared as a 4-byte INT, so a value outside
                    // the int range makes Convert.ToInt32 below throw, where SQL Server would send
                    // a bigint column as 8 bytes.
                    w.Write(new byte[] { 0x26, 4 });
                }
                else
                {
                    // Any other column, including SQLite reals, is sent as text, so the client
                    // gets strings where SQL Server would send numeric or date types.
                    w.Write(new byte[] { 0xE7, 0x40, 0x1F });
                    w.Write(Collation);
                }
                w.Write((byte)reader.GetName(i).Length);
                w.Write(Encoding.Unicode.GetBytes(reader.GetName(i)));
            }
            int rows = 0;
            for (; reader.Read(); rows++)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    Type type = reader.GetFieldType(i);
                    bool isNull = reader.IsDBNull(i);
                    if (type == typeof(byte[]))
                    {
                        byte[] data = isNull ? null : (byte[])reader.GetValue(i);
                        w.Write(isNull ? ulong.MaxValue : (ulong)data.Length);
                        if (data != null && data.Length > 0)
                        {
                            w.Write(data.Length);
                            w.Write(data);
                        }
                        if (data != null)
                        {
                            w.Write(0);
                        }
                    }
                    else if (type == typeof(int) || type == typeof(long))
                    {
                        w.Write((byte)(isNull ? 0 : 4));
                        if (!isNull)
                        {
                            w.Write(Convert.ToInt32(reader.GetValue(i)));
                        }
                    }
                    else
                    {
                        byte[] text = isNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i)));
                        w.Write((ushort)(isNull ? 0xFFFF : text.Length));
                        w.Write(text ?? new byte[0]);
                    }
                }
            }
            return rows;
        }

        private static void Done(BinaryWriter w, byte token, ushort status, int curCmd, long rows)
        {
            w.Write(token);
            w.Write(status);
            w.Write((ushort)curCmd);
            w.Write(rows);
        }

        private static byte[] Error(Exception e, bool isRpc)
        {
            Console.Error.WriteLine(e.Message);
            MemoryStream answer = new MemoryStream();
            BinaryWriter w = new BinaryWriter(answer);
            byte[] message = Encoding.Unicode.GetBytes(e.Message);
            w.Write((byte)0xAA);
            w.Write((ushort)(14 + message.Length));
            // Every failure is reported as error 50000 with severity 16 and the SQLite message,
            // while SQL Server sends each error's own number.
            w.Write(50000);
            w.Write(new byte[] { 1, 16 });
            w.Write((ushort)(message.Length / 2));
            w.Write(message);
            w.Write(new byte[] { 0, 0, 0, 0, 0, 0 });
            Done(w, (byte)(isRpc ? 0xFE : 0xFD), 0x02, 0, 0);
            return answer.ToArray();
        }
    }
}
