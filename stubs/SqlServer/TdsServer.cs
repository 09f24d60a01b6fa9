// SQL Server stand-in, protocol half: a TDS 7.4 endpoint on 127.0.0.1, written from the public
// MS-TDS description, speaking the part that System.Data.SqlClient uses with Encrypt=false
// (PRELOGIN without encryption, LOGIN7, SQL batches, RPC calls of sp_executesql and of named
// procedures). It hands the statements to SqlEngine (SQLite), one request at a time.
// Start: dotnet run --project stubs/SqlServer -- <port> <schema.sql>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// Each accepted connection gets its own thread, which reads whole TDS messages, dispatches
    /// them by packet type and answers with one token stream split into packets. Batches and RPCs
    /// of all connections share one lock, so this stub runs statements strictly one after another,
    /// unlike SQL Server, which serves sessions concurrently. A reply that fails partway is thrown
    /// away and replaced by a single ERROR and DONE.
    /// </summary>
    public sealed class TdsServer : IDisposable
    {
        // Chinese_PRC_CI_AS: LCID 0x0804, so varchar text travels in code page 936.
        private static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        private static readonly Encoding Gbk;
        private readonly SqlEngine engine;
        private readonly TcpListener listener;
        private readonly object gate = new object();

        static TdsServer()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Gbk = Encoding.GetEncoding(936);
        }

        public static void Main(string[] args)
        {
            using (TdsServer server = Start(int.Parse(args[0]), args[1]))
            {
                Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>Builds a fresh database from the schema and listens on 127.0.0.1 at the port.</summary>
        public static TdsServer Start(int port, string schemaPath)
        {
            return new TdsServer(new SqlEngine(schemaPath), port);
        }

        private TdsServer(SqlEngine engine, int port)
        {
            this.engine = engine;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Serve(TcpClient client)
        {
            int packetSize = 4096;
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
                        TokenWriter reply = new TokenWriter();
                        try
                        {
                            switch (type)
                            {
                                case 0x12: PreLogin(reply); break;
                                case 0x10: packetSize = Login(message, reply); break;
                                case 0x01: lock (gate) Batch(message, reply); break;
                                case 0x03: lock (gate) Rpc(message, reply); break;
                                case 0x06: reply.Done(0xFD, 0x20, 0, 0); break;
                                default: return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Whatever fails in one request goes back to its caller alone; the stand-in serves on.
                            reply = new TokenWriter();
                            reply.Error(ex.Message, ex is EngineException e ? e.Number : 50000);
                            reply.Done(0xFD, 0x02, 0, 0);
                        }
                        Send(stream, reply.ToArray(), packetSize);
                    }
                }
                catch (IOException) { }
            }
        }

        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadExactly(stream, header)) return null;
                type = header[0];
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(stream, body)) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        private static bool ReadExactly(Stream stream, byte[] buffer)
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

        /// <summary>Splits a reply into packets of the negotiated size.</summary>
        private static void Send(Stream stream, byte[] data, int packetSize)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int chunk = Math.Min(packetSize - 8, data.Length - offset);
                int length = chunk + 8;
                byte status = (byte)(offset + chunk == data.Length ? 0x01 : 0x00);
                byte[] header = { 0x04, status, (byte)(length >> 8), (byte)length, 0x00, 0x33, packetId++, 0x00 };
                stream.Write(header, 0, 8);
                stream.Write(data, offset, chunk);
                offset += chunk;
            }
            while (offset < data.Length);
            stream.Flush();
        }

        private static void PreLogin(TokenWriter reply)
        {
            // VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS; then the terminator.
            byte[][] values = { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                reply.Byte((byte)i);
                reply.UShortBE(offset);
                reply.UShortBE(values[i].Length);
                offset += values[i].Length;
            }
            reply.Byte(0xFF);
            foreach (byte[] v in values) reply.Bytes(v);
        }

        /// <summary>
        /// This stub reads only the packet size from LOGIN7 and accepts every login without
        /// checking user name or password, whereas SQL Server rejects bad credentials with error
        /// 18456. It also always reports master as the database, ignoring any database the client
        /// asked for.
        /// </summary>
        private static int Login(byte[] login, TokenWriter reply)
        {
            int packetSize = BitConverter.ToInt32(login, 8);
            reply.EnvChange(1, "master", "");
            reply.Byte(0xE3);
            reply.UShort(1 + 1 + Collation.Length + 1);
            reply.Byte(7);
            reply.Byte((byte)Collation.Length);
            reply.Bytes(Collation);
            reply.Byte(0);
            reply.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            byte[] name = Encoding.Unicode.GetBytes("SQL Server stand-in");
            reply.Byte(0xAD);
            reply.UShort(1 + 4 + 1 + name.Length + 4);
            reply.Byte(1);
            reply.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            reply.Byte((byte)(name.Length / 2));
            reply.Bytes(name);
            reply.Bytes(new byte[] { 12, 0, 0x07, 0xD0 });
            reply.Done(0xFD, 0, 0, 0);
            return packetSize;
        }

        private static int SkipAllHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        private void Batch(byte[] message, TokenWriter reply)
        {
            int start = SkipAllHeaders(message);
            string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
            List<Result> results = new List<Result>();
            try
            {
                engine.ExecuteBatch(sql, new Dictionary<string, object>(), results);
                WriteResults(reply, results, 0xFD, true);
            }
            catch (EngineException ex)
            {
                WriteResults(reply, results, 0xFD, false);
                reply.Error(ex.Message, ex.Number);
                reply.Done(0xFD, 0x02, 0, 0);
            }
        }

        private sealed class RpcParameter
        {
            public string Name;
            public bool Output;
            public bool NotSupplied;
            public byte Type;
            public byte[] TypeInfo;
            public object Value;
        }

        private void Rpc(byte[] message, TokenWriter reply)
        {
            TdsReader r = new TdsReader(message, SkipAllHeaders(message));
            int nameLength = r.UShort();
            // Of the well-known procedure IDs only 10 (sp_executesql) is recognised here; any
            // other ID becomes the name "?", whereas SQL Server also serves IDs such as sp_prepare
            // and sp_execute.
            string procedure = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Unicode(nameLength);
            r.UShort();
            List<RpcParameter> parameters = new List<RpcParameter>();
            while (!r.End)
            {
                RpcParameter p = new RpcParameter { Name = r.Unicode(r.Byte()) };
                byte status = r.Byte();
                p.Output = (status & 0x01) != 0;
                p.NotSupplied = (status & 0x02) != 0;
                int typeStart = r.Position;
                p.Type = r.Byte();
                p.Value = r.Value(p.Type, out p.TypeInfo, typeStart);
                parameters.Add(p);
            }
            List<Result> results = new List<Result>();
            Dictionary<string, object> vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            try
            {
                if (procedure == "sp_executesql")
                {
                    for (int i = 2; i < parameters.Count; i++)
                    {
                        if (parameters[i].NotSupplied)
                            throw new EngineException("The parameterized query '(" + parameters[1].Value + ")" + parameters[0].Value + "' expects the parameter '" + parameters[i].Name + "', which was not supplied.", 8178);
                        vars[parameters[i].Name] = parameters[i].Value;
                    }
                    engine.ExecuteBatch((string)parameters[0].Value, vars, results);
                }
                else
                {
                    foreach (RpcParameter p in parameters)
                        if (!p.NotSupplied) vars[p.Name] = p.Value;
                    vars = engine.ExecuteProcedure(procedure, vars, results);
                }
                WriteResults(reply, results, 0xFF, false);
                // The RETURNSTATUS token always carries 0 in this stub; SQL Server sends the
                // procedure's own RETURN value.
                reply.Byte(0x79);
                reply.Int(0);
                for (int i = 0; i < parameters.Count; i++)
                {
                    RpcParameter p = parameters[i];
                    // Output parameters of sp_executesql are never sent back here, whereas SQL
                    // Server returns them as RETURNVALUE tokens.
                    if (!p.Output || procedure == "sp_executesql") continue;
                    reply.Byte(0xAC);
                    reply.UShort(i);
                    reply.BVarChar(p.Name);
                    reply.Byte(0x01);
                    reply.Int(0);
                    reply.UShort(0);
                    reply.Bytes(p.TypeInfo);
                    reply.TypedValue(p.Type, p.TypeInfo, vars.TryGetValue(p.Name, out object v) ? v : null);
                }
                reply.Done(0xFE, 0, 0, 0);
            }
            catch (EngineException ex)
            {
                WriteResults(reply, results, 0xFF, false);
                reply.Error(ex.Message, ex.Number);
                reply.Done(0xFE, 0x02, 0, 0);
            }
        }

        /// <summary>Each result set as COLMETADATA and ROWs, each statement closed by a DONE with its count.</summary>
        private static void WriteResults(TokenWriter reply, List<Result> results, byte doneToken, bool last)
        {
            for (int i = 0; i < results.Count; i++)
            {
                Result result = results[i];
                int more = last && i == results.Count - 1 ? 0 : 0x01;
                if (result.IsQuery)
                {
                    reply.Byte(0x81);
                    reply.UShort(result.Names.Length);
                    for (int c = 0; c < result.Names.Length; c++)
                    {
                        reply.Int(0);
                        reply.UShort(0x0001);
                        reply.Bytes(TypeInfoOf(result.Types[c]));
                        reply.BVarChar(result.Names[c]);
                    }
                    foreach (object[] row in result.Rows)
                    {
                        reply.Byte(0xD1);
                        for (int c = 0; c < row.Length; c++)
                        {
                            byte[] info = TypeInfoOf(result.Types[c]);
                            reply.TypedValue(info[0], info, row[c]);
                        }
                    }
                }
                reply.Done(doneToken, 0x10 | more, result.IsQuery ? 0xC1 : 0xC3, result.Count);
            }
            if (last && results.Count == 0) reply.Done(doneToken, 0, 0, 0);
        }

        private static byte[] TypeInfoOf(ColType type)
        {
            switch (type)
            {
                case ColType.Int: return new byte[] { 0x26, 4 };
                case ColType.BigInt: return new byte[] { 0x26, 8 };
                case ColType.DateTime: return new byte[] { 0x6F, 8 };
                case ColType.Money: return new byte[] { 0x6E, 8 };
                case ColType.Float: return new byte[] { 0x6D, 8 };
                case ColType.Bit: return new byte[] { 0x68, 1 };
                case ColType.VarChar: return new byte[] { 0xA7, 0xFF, 0xFF, Collation[0], Collation[1], Collation[2], Collation[3], Collation[4] };
                default: return new byte[] { 0xE7, 0xFF, 0xFF, Collation[0], Collation[1], Collation[2], Collation[3], Collation[4] };
            }
        }

        /// <summary>Reads the parts of a request.</summary>
        private sealed class TdsReader
        {
            private readonly byte[] data;
            public int Position;
            public TdsReader(byte[] data, int position) { this.data = data; Position = position; }
            public bool End => Position >= data.Length;
            public byte Byte() => data[Position++];
            public int UShort() { int v = BitConverter.ToUInt16(data, Position); Position += 2; return v; }
            public int Int() { int v = BitConverter.ToInt32(data, Position); Position += 4; return v; }
            public byte[] Bytes(int n) { byte[] b = new byte[n]; Array.Copy(data, Position, b, 0, n); Position += n; return b; }
            public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

            /// <summary>A parameter's TYPE_INFO (its bytes given back) and value.</summary>
            public object Value(byte type, out byte[] typeInfo, int typeStart)
            {
                int maxLength = 0;
                switch (type)
                {
                    case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: maxLength = Byte(); break;
                    case 0x6A: case 0x6C: Byte(); Byte(); Byte(); break;
                    case 0xA7: case 0xAF: case 0xE7: case 0xEF: maxLength = UShort(); Bytes(5); break;
                    case 0xA5: case 0xAD: maxLength = UShort(); break;
                    case 0x23: case 0x63: Int(); Bytes(5); break;
                    case 0x22: Int(); break;
                    // Only the types listed above are read. A parameter of any other type, such as
                    // uniqueidentifier, date or datetime2, fails the request, although SQL Server
                    // accepts them.
                    default: throw new EngineException("The stand-in does not read parameters of TDS type 0x" + type.ToString("X2") + ".");
                }
                typeInfo = new byte[Position - typeStart];
                Array.Copy(data, typeStart, typeInfo, 0, typeInfo.Length);
                byte[] bytes;
                if (type == 0x23 || type == 0x63 || type == 0x22)
                {
                    int length = Int();
                    if (length == -1) return null;
                    bytes = Bytes(length);
                }
                else if (maxLength == 0xFFFF)
                {
                    ulong total = BitConverter.ToUInt64(data, Position);
                    Position += 8;
                    if (total == ulong.MaxValue) return null;
                    MemoryStream plp = new MemoryStream();
                    for (int chunk = Int(); chunk != 0; chunk = Int()) plp.Write(Bytes(chunk), 0, chunk);
                    bytes = plp.ToArray();
                }
                else if (type >= 0xA5)
                {
                    int length = UShort();
                    if (length == 0xFFFF) return null;
                    bytes = Bytes(length);
                }
                else
                {
                    int length = Byte();
                    if (length == 0) return null;
                    bytes = Bytes(length);
                }
                return Decode(type, typeInfo, bytes);
            }

            private static object Decode(byte type, byte[] typeInfo, byte[] b)
            {
                switch (type)
                {
                    case 0x26:
                        return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                    case 0x68: return b[0] != 0;
                    case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                    case 0x6E:
                        return b.Length == 4 ? BitConverter.ToInt32(b, 0) / 10000m
                            : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                    case 0x6F:
                        if (b.Length == 4)
                            return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                        return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
                    case 0x6A: case 0x6C:
                        decimal magnitude = 0;
                        for (int i = b.Length - 1; i >= 1; i--) magnitude = magnitude * 256 + b[i];
                        for (int i = 0; i < typeInfo[3]; i++) magnitude /= 10;
                        return b[0] == 1 ? magnitude : -magnitude;
                    case 0xA7: case 0xAF: case 0x23: return Gbk.GetString(b);
                    case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(b);
                    default: return b;
                }
            }
        }

        /// <summary>Builds the tokens of a reply.</summary>
        private sealed class TokenWriter
        {
            private readonly MemoryStream s = new MemoryStream();
            public byte[] ToArray() => s.ToArray();
            public void Byte(byte b) => s.WriteByte(b);
            public void Bytes(byte[] b) => s.Write(b, 0, b.Length);
            public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
            public void UShortBE(int v) { Byte((byte)(v >> 8)); Byte((byte)v); }
            public void Int(int v) => Bytes(BitConverter.GetBytes(v));
            public void Long(long v) => Bytes(BitConverter.GetBytes(v));

            public void BVarChar(string text)
            {
                Byte((byte)text.Length);
                Bytes(Encoding.Unicode.GetBytes(text));
            }

            public void EnvChange(byte type, string newValue, string oldValue)
            {
                Byte(0xE3);
                UShort(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
                Byte(type);
                BVarChar(newValue);
                BVarChar(oldValue);
            }

            public void Done(byte token, int status, int command, long count)
            {
                Byte(token);
                UShort(status);
                UShort(command);
                Long(count);
            }

            public void Error(string message, int number)
            {
                byte[] text = Encoding.Unicode.GetBytes(message);
                byte[] server = Encoding.Unicode.GetBytes("stand-in");
                Byte(0xAA);
                UShort(4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4);
                Int(number);
                Byte(1);
                Byte(16);
                UShort(message.Length);
                Bytes(text);
                Byte((byte)(server.Length / 2));
                Bytes(server);
                Byte(0);
                Int(1);
            }

            /// <summary>A value in the TDS type whose TYPE_INFO is given.</summary>
            public void TypedValue(byte type, byte[] typeInfo, object value)
            {
                bool plp = (type == 0xA7 || type == 0xE7 || type == 0xA5) && typeInfo[1] == 0xFF && typeInfo[2] == 0xFF;
                if (value == null)
                {
                    if (plp) Long(-1);
                    else if (type >= 0xA5) UShort(0xFFFF);
                    else Byte(0);
                    return;
                }
                switch (type)
                {
                    case 0x26:
                        long l = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                        Byte(typeInfo[1]);
                        Bytes(BitConverter.GetBytes(l).AsSpan(0, typeInfo[1]).ToArray());
                        return;
                    case 0x68:
                        Byte(1);
                        Byte((byte)(Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0 ? 1 : 0));
                        return;
                    case 0x6D:
                        Byte(8);
                        Bytes(BitConverter.GetBytes(Convert.ToDouble(value, CultureInfo.InvariantCulture)));
                        return;
                    case 0x6E:
                        long money = (long)Math.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture) * 10000m);
                        Byte(8);
                        Int((int)(money >> 32));
                        Int((int)(money & 0xFFFFFFFF));
                        return;
                    case 0x6F:
                        DateTime t = value is DateTime d ? d : DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
                        TimeSpan since = t - new DateTime(1900, 1, 1);
                        Byte(8);
                        Int((int)Math.Floor(since.TotalDays));
                        Int((int)Math.Round(since.Subtract(TimeSpan.FromDays(Math.Floor(since.TotalDays))).Ticks / (TimeSpan.TicksPerSecond / 300.0)));
                        return;
                    default:
                        string text = value is DateTime dt ? dt.ToString(SqlEngine.DateFormat, CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
                        byte[] bytes = type == 0xA7 || type == 0xAF ? Gbk.GetBytes(text) : Encoding.Unicode.GetBytes(text);
                        if (plp)
                        {
                            Long(bytes.Length);
                            if (bytes.Length > 0)
                            {
                                Int(bytes.Length);
                                Bytes(bytes);
                            }
                            Int(0);
                        }
                        else
                        {
                            UShort(bytes.Length);
                            Bytes(bytes);
                        }
                        return;
                }
            }
        }
    }
}
