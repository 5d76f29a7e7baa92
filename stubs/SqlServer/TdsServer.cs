// Stand-in for SQL Server (SQL Server can't be had here): the part of TDS 7.4 that
// System.Data.SqlClient uses, on 127.0.0.1, over the SQLite engine in SqlEngine.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public sealed class TdsServer : IDisposable
    {
        const int PacketSize = 4096;
        static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 }; // Chinese_PRC_CI_AS
        static readonly DateTime BaseDate = new DateTime(1900, 1, 1);
        const int DecimalLength = 17; // decimal columns go as precision 38

        readonly TcpListener _listener;
        readonly SqlEngine _engine;

        public TdsServer(int port, string schemaPath)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            _engine = new SqlEngine(schemaPath);
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
            _engine.Dispose();
        }

        void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    while (true)
                    {
                        byte type;
                        byte[] message = ReadMessage(stream, out type);
                        if (message == null) return;
                        byte[] answer;
                        switch (type)
                        {
                            case 0x12: answer = PreloginAnswer(); break;
                            // The login message is never read and every login succeeds, whereas
                            // SQL Server checks the credentials and can refuse them.
                            case 0x10: answer = LoginAnswer(); break;
                            case 0x01: answer = Batch(message); break;
                            case 0x03: answer = Rpc(message); break;
                            case 0x06: answer = Done(0xFD, 0x0020, 0); break;
                            default: return;
                        }
                        WriteMessage(stream, answer);
                    }
                }
                catch (IOException) { }
                catch (SocketException) { }
            }
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            type = 0;
            var payload = new MemoryStream();
            byte[] header = new byte[8];
            while (true)
            {
                if (!ReadFully(stream, header, 8)) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadFully(stream, body, body.Length)) return null;
                payload.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return payload.ToArray();
            }
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        static void WriteMessage(Stream stream, byte[] payload)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int size = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + size >= payload.Length;
                byte[] packet = new byte[size + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((size + 8) >> 8);
                packet[3] = (byte)(size + 8);
                packet[6] = packetId++;
                Buffer.BlockCopy(payload, offset, packet, 8, size);
                stream.Write(packet, 0, packet.Length);
                offset += size;
            } while (offset < payload.Length);
            stream.Flush();
        }

        static byte[] PreloginAnswer()
        {
            // option table: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            byte[][] data = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            var w = new MemoryStream();
            int offset = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                w.WriteByte((byte)i);
                w.WriteByte((byte)(offset >> 8)); w.WriteByte((byte)offset);
                w.WriteByte((byte)(data[i].Length >> 8)); w.WriteByte((byte)data[i].Length);
                offset += data[i].Length;
            }
            w.WriteByte(0xFF);
            foreach (byte[] d in data) w.Write(d, 0, d.Length);
            return w.ToArray();
        }

        static byte[] LoginAnswer()
        {
            var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
            // The database reported is always games, whatever the login names, whereas SQL Server
            // switches to the database the login asks for.
            EnvChange(w, 1, BVarChar("games"), BVarChar("master"));
            byte[] collation = new byte[6];
            collation[0] = 5;
            Buffer.BlockCopy(Collation, 0, collation, 1, 5);
            EnvChange(w, 7, collation, new byte[] { 0 });
            // The packet size is fixed at 4096 whatever the client asked for, whereas SQL Server
            // answers with the size the client requested, within its limits.
            EnvChange(w, 4, BVarChar(PacketSize.ToString()), BVarChar(PacketSize.ToString()));
            byte[] program = BVarChar("SQL Server stand-in");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + program.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write(program);
            w.Write(new byte[] { 16, 0, 0, 0 });
            w.Write(Done(0xFD, 0, 0));
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        static byte[] BVarChar(string s)
        {
            byte[] text = Encoding.Unicode.GetBytes(s);
            byte[] result = new byte[text.Length + 1];
            result[0] = (byte)s.Length;
            Buffer.BlockCopy(text, 0, result, 1, text.Length);
            return result;
        }

        static byte[] Done(byte token, ushort status, long rows)
        {
            var w = new BinaryWriter(new MemoryStream());
            w.Write(token);
            w.Write(status);
            w.Write((ushort)0);
            w.Write(rows);
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        static int SkipAllHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        byte[] Batch(byte[] message)
        {
            int start = SkipAllHeaders(message);
            string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
            return Answer(_engine.Execute(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)), false);
        }

        byte[] Rpc(byte[] message)
        {
            var r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
            r.BaseStream.Position = SkipAllHeaders(message);
            ushort nameLength = r.ReadUInt16();
            string procedure = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : new string(r.ReadChars(nameLength));
            r.ReadUInt16(); // option flags
            var values = new List<KeyValuePair<string, object>>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string name = new string(r.ReadChars(r.ReadByte()));
                r.ReadByte(); // status flags
                values.Add(new KeyValuePair<string, object>(name, ReadParameter(r)));
            }
            // Only sp_executesql is run and any other name gets a not-found error, whereas SQL
            // Server runs any stored procedure that exists.
            if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
                return Answer(new SqlEngine.BatchResult { Error = "Could not find stored procedure '" + procedure + "'." }, true);
            var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < values.Count; i++) parameters[values[i].Key] = values[i].Value;
            return Answer(_engine.Execute((string)values[0].Value, parameters), true);
        }

        static object ReadParameter(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: // INTN
                    {
                        r.ReadByte();
                        int length = r.ReadByte();
                        switch (length)
                        {
                            case 0: return null;
                            case 1: return (long)r.ReadByte();
                            case 4: return (long)r.ReadInt32();
                            default: return r.ReadInt64();
                        }
                    }
                case 0x68: // BITN
                    r.ReadByte();
                    return r.ReadByte() == 0 ? null : (object)(r.ReadByte() != 0);
                case 0x6C: // NUMERICN: SqlClient sends Decimal parameters so
                    {
                        r.ReadByte();
                        r.ReadByte();
                        byte scale = r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        bool positive = r.ReadByte() == 1;
                        var magnitude = new BigInteger(r.ReadBytes(length - 1), isUnsigned: true);
                        decimal value = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
                        return positive ? value : -value;
                    }
                case 0x6F: // DATETIMN
                    {
                        r.ReadByte();
                        int length = r.ReadByte();
                        if (length == 0) return null;
                        int days = r.ReadInt32();
                        uint ticks = r.ReadUInt32();
                        return BaseDate.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
                    }
                case 0xE7: // NVARCHAR
                case 0xA7: // BIGVARCHAR
                    {
                        ushort maxLength = r.ReadUInt16();
                        r.ReadBytes(5);
                        Encoding encoding = type == 0xE7 ? Encoding.Unicode : Encoding.GetEncoding(936);
                        if (maxLength != 0xFFFF)
                        {
                            ushort length = r.ReadUInt16();
                            return length == 0xFFFF ? null : encoding.GetString(r.ReadBytes(length));
                        }
                        if (r.ReadUInt64() == ulong.MaxValue) return null;
                        var bytes = new MemoryStream();
                        for (uint chunk = r.ReadUInt32(); chunk != 0; chunk = r.ReadUInt32())
                            bytes.Write(r.ReadBytes((int)chunk), 0, (int)chunk);
                        return encoding.GetString(bytes.ToArray());
                    }
                case 0x63: // NTEXT
                    {
                        r.ReadUInt32();
                        r.ReadBytes(5);
                        uint length = r.ReadUInt32();
                        if (length == uint.MaxValue) return null;
                        return Encoding.Unicode.GetString(r.ReadBytes((int)length));
                    }
                default:
                    // Parameter types not handled above throw here, whereas SQL Server accepts
                    // them.
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        static byte[] Answer(SqlEngine.BatchResult batch, bool rpc)
        {
            var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            for (int i = 0; i < batch.Statements.Count; i++)
            {
                SqlEngine.StatementResult statement = batch.Statements[i];
                if (statement.Columns != null) WriteResultSet(w, statement);
                bool last = i == batch.Statements.Count - 1 && batch.Error == null && !rpc;
                w.Write(Done(done, (ushort)(0x0010 | (last ? 0 : 0x0001)), statement.RowCount));
            }
            if (batch.Error != null)
            {
                byte[] message = Encoding.Unicode.GetBytes(batch.Error);
                byte[] server = BVarChar("standin");
                w.Write((byte)0xAA);
                w.Write((ushort)(4 + 1 + 1 + 2 + message.Length + server.Length + 1 + 4));
                w.Write(50000);
                w.Write((byte)1);
                w.Write((byte)16);
                w.Write((ushort)batch.Error.Length);
                w.Write(message);
                w.Write(server);
                w.Write((byte)0);
                w.Write(1);
                if (!rpc) w.Write(Done(0xFD, 0x0002, 0));
            }
            if (rpc)
            {
                w.Write((byte)0x79);
                w.Write(0);
                w.Write(Done(0xFE, (ushort)(batch.Error != null ? 0x0002 : 0), 0));
            }
            else if (batch.Statements.Count == 0 && batch.Error == null)
            {
                w.Write(Done(0xFD, 0, 0));
            }
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        static void WriteResultSet(BinaryWriter w, SqlEngine.StatementResult result)
        {
            w.Write((byte)0x81);
            w.Write((ushort)result.Columns.Count);
            foreach (SqlEngine.Column column in result.Columns)
            {
                w.Write(0);           // user type
                w.Write((ushort)0x0001); // nullable
                switch (column.Type)
                {
                    case SqlEngine.ColumnType.Int:
                        w.Write((byte)0x26); w.Write((byte)column.Size); break;
                    case SqlEngine.ColumnType.Bit:
                        w.Write((byte)0x68); w.Write((byte)1); break;
                    case SqlEngine.ColumnType.Float:
                        w.Write((byte)0x6D); w.Write((byte)8); break;
                    case SqlEngine.ColumnType.Decimal:
                        w.Write((byte)0x6A); w.Write((byte)DecimalLength); w.Write((byte)38); w.Write(column.Scale); break;
                    case SqlEngine.ColumnType.DateTime:
                        w.Write((byte)0x6F); w.Write((byte)8); break;
                    default:
                        w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
                }
                w.Write(BVarChar(column.Name));
            }
            foreach (object[] row in result.Rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++) WriteValue(w, result.Columns[i], row[i]);
            }
        }

        static void WriteValue(BinaryWriter w, SqlEngine.Column column, object value)
        {
            switch (column.Type)
            {
                case SqlEngine.ColumnType.Int:
                    if (value == null) { w.Write((byte)0); return; }
                    long n = (long)value;
                    w.Write((byte)column.Size);
                    if (column.Size == 1) w.Write((byte)n);
                    else if (column.Size == 4) w.Write((int)n);
                    else w.Write(n);
                    return;
                case SqlEngine.ColumnType.Bit:
                    if (value == null) { w.Write((byte)0); return; }
                    w.Write((byte)1); w.Write((byte)((bool)value ? 1 : 0));
                    return;
                case SqlEngine.ColumnType.Float:
                    if (value == null) { w.Write((byte)0); return; }
                    w.Write((byte)8); w.Write((double)value);
                    return;
                case SqlEngine.ColumnType.Decimal:
                    {
                        if (value == null) { w.Write((byte)0); return; }
                        decimal d = (decimal)value;
                        int length = DecimalLength;
                        var magnitude = new BigInteger(Math.Round(Math.Abs(d) * (decimal)Math.Pow(10, column.Scale)));
                        byte[] bytes = new byte[length - 1];
                        byte[] raw = magnitude.ToByteArray(isUnsigned: true);
                        Buffer.BlockCopy(raw, 0, bytes, 0, Math.Min(raw.Length, bytes.Length));
                        w.Write((byte)length);
                        w.Write((byte)(d < 0 ? 0 : 1));
                        w.Write(bytes);
                        return;
                    }
                case SqlEngine.ColumnType.DateTime:
                    {
                        if (value == null) { w.Write((byte)0); return; }
                        DateTime t = (DateTime)value;
                        w.Write((byte)8);
                        w.Write((t.Date - BaseDate).Days);
                        w.Write((uint)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3));
                        return;
                    }
                default:
                    {
                        if (value == null) { w.Write(ulong.MaxValue); return; }
                        byte[] text = Encoding.Unicode.GetBytes((string)value);
                        w.Write((ulong)text.Length);
                        if (text.Length > 0) { w.Write((uint)text.Length); w.Write(text); }
                        w.Write(0u);
                        return;
                    }
            }
        }
    }
}
