// Stands in for Microsoft SQL Server for this program's SQL_works class: a small TDS 7.4 server on
// 127.0.0.1 that answers what System.Data.SqlClient sends (PRELOGIN without encryption, LOGIN7,
// SQL batches, ATTENTION) and runs each batch in one SQLite database through Mono.Data.Sqlite.
// Result columns go back as NVARCHAR, SQLite's errors as ERROR tokens.
// Usage: mono TdsStandIn.exe [port, 0 = a free one] [SQLite database file, default in memory]
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

class TdsStandIn
{
    static SqliteConnection db;

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 0;
        db = new SqliteConnection("Data Source=" + (args.Length > 1 ? args[1] : ":memory:"));
        db.Open();
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    // One connection: read a message, answer it, until the client closes.
    static void Serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            try
            {
                byte type;
                byte[] message;
                while ((message = ReadMessage(stream, out type)) != null)
                {
                    MemoryStream reply = new MemoryStream();
                    BinaryWriter w = new BinaryWriter(reply);
                    if (type == 0x12) PreLogin(w);
                    else if (type == 0x10) Login(w);
                    else if (type == 0x01) Batch(w, message);
                    else if (type == 0x06) Done(w, 0x0020, 0);            // ATTENTION: DONE_ATTN
                    else { Error(w, "request type " + type + " is not supported"); Done(w, 0x0002, 0); }
                    Send(stream, reply.ToArray());
                }
            }
            catch (IOException) { }
        }
    }

    // A message is one or more packets; status bit 0x01 marks the last.
    static byte[] ReadMessage(Stream s, out byte type)
    {
        MemoryStream message = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        do
        {
            if (!ReadFully(s, header)) return null;
            type = header[0];
            byte[] data = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadFully(s, data)) return null;
            message.Write(data, 0, data.Length);
        } while ((header[1] & 0x01) == 0);
        return message.ToArray();
    }

    static bool ReadFully(Stream s, byte[] buffer)
    {
        for (int got = 0, n; got < buffer.Length; got += n)
            if ((n = s.Read(buffer, got, buffer.Length - got)) == 0) return false;
        return true;
    }

    // Replies go out as tabular-result packets (type 0x04) of at most 4096 bytes.
    static void Send(Stream s, byte[] data)
    {
        int offset = 0;
        byte id = 1;
        do
        {
            int size = Math.Min(4096 - 8, data.Length - offset);
            bool last = offset + size == data.Length;
            byte[] packet = new byte[size + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)(packet.Length >> 8);
            packet[3] = (byte)packet.Length;
            packet[6] = id++;
            Buffer.BlockCopy(data, offset, packet, 8, size);
            s.Write(packet, 0, packet.Length);
            offset += size;
        } while (offset < data.Length);
    }

    // Options VERSION (14.0) and ENCRYPTION = NOT_SUP, so the client sends everything in clear.
    static void PreLogin(BinaryWriter w)
    {
        w.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 14, 0, 0, 0, 0, 0, 0x02 });
    }

    // Any login is accepted: LOGINACK for TDS 7.4, then DONE. SqlClient needs no ENVCHANGE here.
    static void Login(BinaryWriter w)
    {
        byte[] name = Encoding.Unicode.GetBytes("TdsStandIn");
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + 1 + name.Length + 4));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        w.Write((byte)(name.Length / 2));
        w.Write(name);
        w.Write(new byte[] { 14, 0, 0, 0 });
        Done(w, 0, 0);
    }

    // SQL_BATCH: ALL_HEADERS (its first DWORD is its length), then the text in UTF-16.
    static void Batch(BinaryWriter w, byte[] message)
    {
        int headers = BitConverter.ToInt32(message, 0);
        string sql = Encoding.Unicode.GetString(message, headers, message.Length - headers);
        // The T-SQL that SQL_works.create_table_qurey_builder_for_new_device emits, made SQLite's.
        sql = sql.Replace("[dbo].", "").Replace("INT  IDENTITY (1, 1)", "INTEGER").Replace("PRIMARY KEY CLUSTERED", "PRIMARY KEY");
        lock (db)
        {
            try
            {
                using (SqliteCommand command = new SqliteCommand(sql, db))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount > 0) Rows(w, reader);
                    } while (reader.NextResult());
                    Done(w, reader.RecordsAffected < 0 ? 0 : 0x0010, Math.Max(reader.RecordsAffected, 0));
                }
            }
            catch (Exception e)
            {
                Error(w, e.Message);
                Done(w, 0x0002, 0);
            }
        }
    }

    // COLMETADATA with nullable NVARCHAR(4000) columns, a ROW per row, DONE (MORE | COUNT).
    static void Rows(BinaryWriter w, SqliteDataReader reader)
    {
        w.Write((byte)0x81);
        w.Write((ushort)reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            w.Write(0);
            w.Write((ushort)0x0001);
            w.Write((byte)0xE7);
            w.Write((ushort)8000);
            w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
            BVarChar(w, reader.GetName(i));
        }
        long count = 0;
        for (; reader.Read(); count++)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.IsDBNull(i)) { w.Write((ushort)0xFFFF); continue; }
                byte[] value = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
                w.Write((ushort)value.Length);
                w.Write(value);
            }
        }
        Done(w, 0x0011, count);
    }

    static void Done(BinaryWriter w, int status, long count)
    {
        w.Write((byte)0xFD);
        w.Write((ushort)status);
        w.Write((ushort)0);
        w.Write(count);
    }

    // Class 16, so SqlClient raises a SqlException carrying the text.
    static void Error(BinaryWriter w, string text)
    {
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + text.Length * 2 + 1 + 1 + 4));
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)text.Length);
        w.Write(Encoding.Unicode.GetBytes(text));
        w.Write((byte)0);
        w.Write((byte)0);
        w.Write(1);
    }

    static void BVarChar(BinaryWriter w, string value)
    {
        w.Write((byte)value.Length);
        w.Write(Encoding.Unicode.GetBytes(value));
    }
}
