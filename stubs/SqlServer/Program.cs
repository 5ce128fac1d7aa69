// Stand-in for SQL Server, which can't be had here: a small TDS server on 127.0.0.1:1433 for the
// web parts' SqlClient. It answers PRELOGIN without encryption, takes LOGIN7 as it comes (the
// integrated-security token is not checked: no sign-in service is rebuilt), and runs each SQL batch
// on an in-memory SQLite database loaded from a SQL file. Results go back as COLMETADATA, ROW and
// DONE tokens (integer as INTN, bit as BITN, anything else as NVARCHAR), a statement that SQLite
// refuses as an ERROR token, split into packets of the size the client asked for.
// Usage: dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll db/Student.sql
namespace SqlServer
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using Microsoft.Data.Sqlite;

    public class Program
    {
        private const byte SqlBatch = 0x01, Reply = 0x04, Login7 = 0x10, PreLogin = 0x12;
        private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
        // Latin1_General_CI_AS, the collation sent with every NVARCHAR column.
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static SqliteConnection database;

        public static void Main(string[] args)
        {
            database = new SqliteConnection("Data Source=:memory:");
            database.Open();
            using (SqliteCommand load = new SqliteCommand(File.ReadAllText(args[0]), database))
            {
                load.ExecuteNonQuery();
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, 1433);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:1433, database loaded from " + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            int packetSize = 4096;
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        Tokens reply = new Tokens();
                        if (type == PreLogin)
                        {
                            reply.PreLogin();
                        }
                        else if (type == Login7)
                        {
                            packetSize = BitConverter.ToInt32(message, 8);
                            reply.Login(LoginString(message, 68), packetSize);
                        }
                        else if (type == SqlBatch)
                        {
                            // ALL_HEADERS comes first; its first DWORD is its whole length.
                            int headers = BitConverter.ToInt32(message, 0);
                            Run(Encoding.Unicode.GetString(message, headers, message.Length - headers), reply);
                        }
                        else
                        {
                            // SQL Server also takes RPC requests, which SqlClient sends for
                            // parameterized commands, and attention messages, which it
                            // acknowledges with a DONE; here both get this error.
                            reply.Error(1, "The SQL Server stand-in does not take messages of type " + type);
                            reply.Done(DoneError, 0);
                        }
                        WritePackets(stream, reply.ToArray(), packetSize);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// Runs the batch on SQLite: one COLMETADATA, its ROWs and a DONE per result set, then a
        /// last DONE with the rows that the batch changed. What SQLite refuses ends the batch with
        /// an ERROR.
        /// </summary>
        private static void Run(string sql, Tokens reply)
        {
            // SQL Server runs sessions side by side, but this lock makes every batch from every
            // connection run one at a time on the one shared database.
            lock (database)
            {
                try
                {
                    using (SqliteCommand command = new SqliteCommand(sql, database))
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        do
                        {
                            if (reader.FieldCount > 0)
                            {
                                reply.ResultSet(reader);
                            }
                        }
                        while (reader.NextResult());
                        int changed = reader.RecordsAffected;
                        reply.Done(changed < 0 ? (ushort)0 : DoneCount, Math.Max(changed, 0));
                    }
                }
                catch (SqliteException e)
                {
                    reply.Error(e.SqliteErrorCode, e.Message);
                    reply.Done(DoneError, 0);
                }
            }
        }

        private static string LoginString(byte[] login, int offsetOfPair)
        {
            int offset = BitConverter.ToUInt16(login, offsetOfPair);
            int length = BitConverter.ToUInt16(login, offsetOfPair + 2);
            return Encoding.Unicode.GetString(login, offset, length * 2);
        }

        /// <summary>
        /// Reads the packets of one message up to the one marked end of message; null when the
        /// client has closed the connection.
        /// </summary>
        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(stream, header))
                {
                    return null;
                }
                type = header[0];
                byte[] data = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFully(stream, data))
                {
                    return null;
                }
                message.Write(data, 0, data.Length);
            }
            while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        private static bool ReadFully(Stream stream, byte[] buffer)
        {
            for (int done = 0, n; done < buffer.Length; done += n)
            {
                if ((n = stream.Read(buffer, done, buffer.Length - done)) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        private static void WritePackets(Stream stream, byte[] data, int packetSize)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int length = Math.Min(packetSize - 8, data.Length - offset);
                bool last = offset + length == data.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = Reply;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                // Bytes 4 and 5 stay zero here, where SQL Server puts the session's SPID.
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            }
            while (offset < data.Length);
        }

        /// <summary>
        /// The token stream of one reply, little-endian as TDS sends it.
        /// </summary>
        private class Tokens : BinaryWriter
        {
            public Tokens() : base(new MemoryStream(), Encoding.Unicode)
            {
            }

            public byte[] ToArray()
            {
                return ((MemoryStream)BaseStream).ToArray();
            }

            public void PreLogin()
            {
                // Option headers (token, big-endian offset and length), the terminator, then the data:
                // VERSION, ENCRYPTION "not supported", INSTOPT, MARS off.
                byte[] options = {
                    0x00, 0, 21, 0, 6,
                    0x01, 0, 27, 0, 1,
                    0x02, 0, 28, 0, 1,
                    0x04, 0, 29, 0, 1,
                    0xFF,
                    15, 0, 0x07, 0xD0, 0, 0,
                    0x02,
                    0x00,
                    0x00 };
                Write(options);
            }

            public void Login(string database, int packetSize)
            {
                EnvChange(1, database, "master");
                EnvChange(4, packetSize.ToString(), packetSize.ToString());
                // LOGINACK: SQL interface, TDS 7.4 (big-endian), program name and version.
                string program = "SQL Server stand-in";
                Write((byte)0xAD);
                Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
                Write((byte)1);
                // The version is fixed here, whatever the client offered in LOGIN7, where SQL
                // Server answers with the version the two agree on.
                Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                BVarChar(program);
                Write(new byte[] { 15, 0, 0x07, 0xD0 });
                Done(0, 0);
            }

            private void EnvChange(byte type, string newValue, string oldValue)
            {
                Write((byte)0xE3);
                Write((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
                Write(type);
                BVarChar(newValue);
                BVarChar(oldValue);
            }

            public void ResultSet(SqliteDataReader reader)
            {
                int count = reader.FieldCount;
                byte[] types = new byte[count];
                byte[] sizes = new byte[count];
                Write((byte)0x81);
                Write((ushort)count);
                for (int i = 0; i < count; i++)
                {
                    string declared = reader.GetDataTypeName(i).ToUpperInvariant();
                    types[i] = declared.Contains("BIT") ? (byte)0x68 : declared.Contains("INT") ? (byte)0x26 : (byte)0xE7;
                    // Every column goes out with user type 0 and only the nullable flag set, and
                    // every text column with length 8000, where SQL Server sends each column's own
                    // flags and declared length.
                    Write(0);
                    Write((ushort)0x0001);
                    Write(types[i]);
                    if (types[i] == 0xE7)
                    {
                        Write((ushort)8000);
                        Write(Collation);
                    }
                    else
                    {
                        sizes[i] = (byte)(types[i] == 0x68 ? 1 : declared.Contains("BIGINT") ? 8 : 4);
                        Write(sizes[i]);
                    }
                    BVarChar(reader.GetName(i));
                }
                int rows = 0;
                for (; reader.Read(); rows++)
                {
                    Write((byte)0xD1);
                    for (int i = 0; i < count; i++)
                    {
                        bool isNull = reader.IsDBNull(i);
                        if (types[i] == 0xE7)
                        {
                            byte[] text = isNull ? null : Encoding.Unicode.GetBytes(reader.GetString(i));
                            Write(isNull ? (ushort)0xFFFF : (ushort)text.Length);
                            if (!isNull)
                            {
                                Write(text);
                            }
                        }
                        else
                        {
                            Write(isNull ? (byte)0 : sizes[i]);
                            if (!isNull)
                            {
                                long value = reader.GetInt64(i);
                                Write(BitConverter.GetBytes(value), 0, sizes[i]);
                            }
                        }
                    }
                }
                Done((ushort)(DoneCount | DoneMore), rows);
            }

            public void Error(int number, string message)
            {
                string server = Environment.MachineName;
                Write((byte)0xAA);
                Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
                Write(number);
                Write((byte)1);
                Write((byte)16);
                Write((ushort)message.Length);
                Write(Encoding.Unicode.GetBytes(message));
                BVarChar(server);
                BVarChar("");
                Write(1);
            }

            public void Done(ushort status, long rows)
            {
                Write((byte)0xFD);
                Write(status);
                // The current-command field is always 0 here, where SQL Server names the kind of
                // statement that finished.
                Write((ushort)0);
                Write(rows);
            }

            private void BVarChar(string value)
            {
                Write((byte)value.Length);
                Write(Encoding.Unicode.GetBytes(value));
            }
        }
    }
}
