// Stand-in for SQL Server, which can't run here; it is not SQL Server. It speaks just enough of
// SQL Server's protocol (TDS) for System.Data.SqlClient, accepts any SQL login, runs each SQL batch
// on one in-memory SQLite database loaded from the .sql files named on its command line, and sends
// the rows back, every value as text.
// Usage: SqlServer [--port N] file.sql ...   (it listens on 127.0.0.1, port 1433 by default)
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public class Program
    {
        private static readonly SqliteConnection Database = new SqliteConnection("Data Source=:memory:");

        // PRELOGIN reply: VERSION and ENCRYPTION options, then their data; encryption not supported
        private static readonly byte[] Prelogin = { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02 };

        public static void Main(string[] args)
        {
            int port = 1433;
            Database.Open();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port")
                    port = int.Parse(args[++i]);
                else
                    new SqliteCommand(File.ReadAllText(args[i]), Database).ExecuteNonQuery();
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:{0}", port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    byte[] header = new byte[8];
                    while (true)
                    {
                        // A message may span packets; its last one has status bit 0x01
                        MemoryStream message = new MemoryStream();
                        do
                        {
                            stream.ReadExactly(header, 0, 8);
                            byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                            stream.ReadExactly(body, 0, body.Length);
                            message.Write(body, 0, body.Length);
                        }
                        while ((header[1] & 0x01) == 0);

                        // 0x12 PRELOGIN, 0x10 LOGIN7 (any login), else an SQL batch
                        Send(stream, header[0] == 0x12 ? Prelogin : header[0] == 0x10 ? LoginAck() : RunBatch(message.ToArray()));
                    }
                }
            }
            catch (EndOfStreamException)
            {
            }
            catch (Exception e)
            {
                // A failing SQL batch ends up here and closes the connection, whereas SQL Server
                // sends an error token and keeps the connection open.
                Console.WriteLine("Connection failed: {0}", e.Message);
            }
        }

        private static void Send(Stream stream, byte[] message)
        {
            int offset = 0;
            byte packet = 1;
            do
            {
                int length = Math.Min(4088, message.Length - offset);
                byte status = (byte)(offset + length == message.Length ? 0x01 : 0x00);
                stream.Write(new byte[] { 0x04, status, (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packet++, 0 }, 0, 8);
                stream.Write(message, offset, length);
                offset += length;
            }
            while (offset < message.Length);
        }

        private static byte[] LoginAck()
        {
            byte[] name = Encoding.Unicode.GetBytes("SQL Server stand-in");
            BinaryWriter writer = new BinaryWriter(new MemoryStream());
            writer.Write((byte)0xAD);
            writer.Write((ushort)(10 + name.Length));
            writer.Write(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04, (byte)(name.Length / 2) });
            writer.Write(name);
            writer.Write(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
            return Done(writer, 0, 0);
        }

        private static byte[] RunBatch(byte[] message)
        {
            // Skip the headers block; the rest is the SQL text
            int headers = BitConverter.ToInt32(message, 0);
            string sql = Encoding.Unicode.GetString(message, headers, message.Length - headers);
            BinaryWriter writer = new BinaryWriter(new MemoryStream());
            long rows = 0;
            lock (Database)
            {
                using (SqliteDataReader reader = new SqliteCommand(sql, Database).ExecuteReader())
                {
                    writer.Write((byte)0x81);
                    writer.Write((ushort)reader.FieldCount);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // user type, nullable, NVARCHAR(4000) with a collation, the name's length and the name
                        writer.Write(0);
                        writer.Write(new byte[] { 0x01, 0x00, 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34, (byte)reader.GetName(i).Length });
                        writer.Write(Encoding.Unicode.GetBytes(reader.GetName(i)));
                    }
                    for (; reader.Read(); rows++)
                    {
                        writer.Write((byte)0xD1);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
                            writer.Write(reader.IsDBNull(i) ? (ushort)0xFFFF : (ushort)text.Length);
                            writer.Write(text);
                        }
                    }
                }
            }
            return Done(writer, 0x10, rows);
        }

        private static byte[] Done(BinaryWriter writer, ushort status, long rows)
        {
            writer.Write((byte)0xFD);
            writer.Write(status);
            writer.Write((ushort)0xC1);
            writer.Write(rows);
            return ((MemoryStream)writer.BaseStream).ToArray();
        }
    }
}
