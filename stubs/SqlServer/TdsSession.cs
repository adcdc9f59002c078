// Stand-in for the host ERP's Microsoft SQL Server: one client connection speaking TDS 7.4 (PRELOGIN, LOGIN7,
// SQL batch, RPC, transaction manager request, attention), answered from the data file's rules.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub
{
    /// <summary>Reads the little-endian fields of one client message.</summary>
    sealed class PayloadReader
    {
        readonly byte[] b;
        public int Pos;
        public PayloadReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
        public bool End => Pos >= b.Length;
        public byte Peek() => b[Pos];
        public byte U8() => b[Pos++];
        public ushort U16() { ushort v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
        public uint U32() { uint v = BitConverter.ToUInt32(b, Pos); Pos += 4; return v; }
        public ulong U64() { ulong v = BitConverter.ToUInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n)
        {
            if (n < 0 || Pos + n > b.Length) throw new InvalidDataException("message too short");
            var r = new byte[n]; Buffer.BlockCopy(b, Pos, r, 0, n); Pos += n; return r;
        }
        public string Chars(int n) => Encoding.Unicode.GetString(Bytes(2 * n));
        public string BString() => Chars(U8());
        public string UsString() => Chars(U16());
        public string Rest() => Encoding.Unicode.GetString(b, Pos, b.Length - Pos);

        /// <summary>A PLP value (null for PLP_NULL), all chunks joined.</summary>
        public byte[] Plp()
        {
            ulong total = U64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = (int)U32();
                if (n == 0) break;
                ms.Write(b, Pos, n);
                Pos += n;
            }
            return ms.ToArray();
        }

        /// <summary>Skips the ALL_HEADERS block that TDS 7.2+ puts before batches, RPCs and TM requests.</summary>
        public void SkipAllHeaders()
        {
            int start = Pos;
            uint total = U32();
            Pos = start + (int)total;
        }
    }

    /// <summary>Collects response tokens (little-endian).</summary>
    sealed class TokenWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        public void U8(byte v) => ms.WriteByte(v);
        public void U16(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
        public void U32(uint v) { for (int i = 0; i < 4; i++) ms.WriteByte((byte)(v >> (8 * i))); }
        public void U64(ulong v) { for (int i = 0; i < 8; i++) ms.WriteByte((byte)(v >> (8 * i))); }
        public void Bytes(byte[] v) => ms.Write(v, 0, v.Length);
        public void BString(string s) { U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsString(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public byte[] ToArray() => ms.ToArray();

        public const int DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;

        public void Done(byte token, int status, int curCmd, long count)
        {
            U8(token); U16(status); U16(curCmd); U64((ulong)count);
        }

        /// <summary>ENVCHANGE with string values (database, language, packet size).</summary>
        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var body = new TokenWriter();
            body.U8(type); body.BString(newValue); body.BString(oldValue);
            var bytes = body.ToArray();
            U8(0xE3); U16(bytes.Length); Bytes(bytes);
        }

        /// <summary>ENVCHANGE with binary values (collation, transaction descriptors).</summary>
        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            U8(0xE3); U16(3 + newValue.Length + oldValue.Length);
            U8(type); U8((byte)newValue.Length); Bytes(newValue); U8((byte)oldValue.Length); Bytes(oldValue);
        }

        public void Error(int number, string message)
        {
            var body = new TokenWriter();
            body.U32((uint)number); body.U8(1); body.U8(16);
            body.UsString(message); body.BString("SqlServer stand-in"); body.BString(""); body.U32(1);
            var bytes = body.ToArray();
            U8(0xAA); U16(bytes.Length); Bytes(bytes);
        }

        /// <summary>COLMETADATA, one ROW per row, then the DONE/DONEINPROC that ends the set.</summary>
        public void ResultSet(ResultSet set, byte doneToken, int doneStatus)
        {
            int n = set.Columns.Count;
            var max = new bool[n];
            for (int i = 0; i < n; i++)
                foreach (var row in set.Rows)
                {
                    set.Columns[i].Type.FitScale(row[i]);
                    max[i] |= set.Columns[i].Type.NeedsMax(row[i]);
                }
            U8(0x81); U16(n);
            for (int i = 0; i < n; i++)
            {
                U32(0); U16(0x0001 | 0x0008);          // user type; flags: nullable, updateable-unknown
                set.Columns[i].Type.WriteTypeInfo(this, max[i]);
                BString(set.Columns[i].Name ?? "");
            }
            foreach (var row in set.Rows)
            {
                U8(0xD1);
                for (int i = 0; i < n; i++)
                    set.Columns[i].Type.WriteValue(this, row[i], max[i]);
            }
            Done(doneToken, TokenWriter.DONE_COUNT | doneStatus, 0xC1, set.Rows.Count);
        }
    }

    /// <summary>One RPC parameter as received.</summary>
    sealed class RpcParam
    {
        public string Name;
        public byte Status;
        public TdsTypeInfo Type;
        public object Value;
        public bool IsOutput => (Status & 0x01) != 0;
    }

    sealed class TdsSession
    {
        const byte PT_BATCH = 0x01, PT_RPC = 0x03, PT_REPLY = 0x04, PT_ATTENTION = 0x06, PT_LOGIN7 = 0x10,
            PT_TM = 0x0E, PT_PRELOGIN = 0x12;

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly int spid;
        int packetSize = 4096;
        byte packetId;
        long transaction;                 // current transaction descriptor, 0 = none
        static long nextTransaction;
        int nextHandle;
        readonly Dictionary<int, string> prepared = new Dictionary<int, string>();

        public TdsSession(TcpClient client, int spid)
        {
            this.client = client;
            this.spid = spid;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] message = ReadMessage(out type, out status);
                    if (message == null) break;
                    if ((status & 0x02) != 0 && type != PT_ATTENTION) continue;   // the client dropped this message
                    var w = new TokenWriter();
                    try
                    {
                        switch (type)
                        {
                            case PT_PRELOGIN: Send(PreLoginResponse()); continue;
                            case PT_LOGIN7: Login(message); continue;
                            case PT_BATCH: Batch(message, w); break;
                            case PT_RPC: Rpc(message, w); break;
                            case PT_TM: TransactionRequest(message, w); break;
                            case PT_ATTENTION: w.Done(TokenWriter.DONE, TokenWriter.DONE_ATTN, 0, 0); break;
                            default: throw new NotSupportedException("TDS message type 0x" + type.ToString("X2") + " is not supported by the stand-in");
                        }
                    }
                    catch (Exception e) when (!(e is IOException))
                    {
                        Console.Error.WriteLine("SqlServer stand-in: " + e);
                        w = new TokenWriter();
                        // Any exception from handling a message becomes error 50000, severity 16,
                        // carrying the .NET exception text. SQL Server sends its own error numbers
                        // and messages.
                        w.Error(50000, "SqlServer stand-in: " + e.Message);
                        w.Done(TokenWriter.DONE, TokenWriter.DONE_ERROR, 0, 0);
                    }
                    Send(w.ToArray());
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SqlServer stand-in: connection dropped: " + e.Message);
            }
            finally
            {
                client.Close();
            }
        }

        /// <summary>Reads packets up to the one marked end-of-message; null when the client has gone.</summary>
        byte[] ReadMessage(out byte type, out byte status)
        {
            type = 0; status = 0;
            var ms = new MemoryStream();
            var header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                if (first) { type = header[0]; status = header[1]; first = false; }
                else status |= (byte)(header[1] & 0x02);
                int length = (header[2] << 8) | header[3];
                if (length < 8) throw new InvalidDataException("bad TDS packet length " + length);
                var body = new byte[length - 8];
                if (!ReadExactly(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        bool ReadExactly(byte[] buffer, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buffer, got, count - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        /// <summary>Sends a reply message, split into packets of the negotiated size.</summary>
        void Send(byte[] data)
        {
            int chunk = packetSize - 8;
            int offset = 0;
            do
            {
                int n = Math.Min(chunk, data.Length - offset);
                bool last = offset + n >= data.Length;
                var packet = new byte[n + 8];
                packet[0] = PT_REPLY;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
                packet[4] = (byte)(spid >> 8); packet[5] = (byte)spid;
                packet[6] = ++packetId; packet[7] = 0;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            stream.Flush();
        }

        /// <summary>PRELOGIN reply: version 15.0, encryption not supported, instance OK, no MARS.</summary>
        static byte[] PreLoginResponse()
        {
            // Encryption is never offered here, although SQL Server supports it. MARS is reported
            // off whatever the client asked.
            var options = new List<KeyValuePair<byte, byte[]>>
            {
                new KeyValuePair<byte, byte[]>(0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),  // VERSION
                new KeyValuePair<byte, byte[]>(0x01, new byte[] { 0x02 }),                     // ENCRYPTION: NOT_SUP
                new KeyValuePair<byte, byte[]>(0x02, new byte[] { 0x00 }),                     // INSTOPT: OK
                new KeyValuePair<byte, byte[]>(0x03, new byte[0]),                             // THREADID
                new KeyValuePair<byte, byte[]>(0x04, new byte[] { 0x00 }),                     // MARS: off
            };
            var ms = new MemoryStream();
            int offset = options.Count * 5 + 1;
            foreach (var o in options)
            {
                ms.WriteByte(o.Key);
                ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(o.Value.Length >> 8)); ms.WriteByte((byte)o.Value.Length);
                offset += o.Value.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var o in options) ms.Write(o.Value, 0, o.Value.Length);
            return ms.ToArray();
        }

        /// <summary>LOGIN7: any SQL login is accepted.</summary>
        void Login(byte[] m)
        {
            // No login name, password or database is checked, so every login succeeds, whereas SQL
            // Server rejects bad credentials and unknown databases. With no database named,
            // "master" is reported rather than the login's default database.
            var w = new TokenWriter();
            int requested = BitConverter.ToInt32(m, 8);
            int dbOffset = BitConverter.ToUInt16(m, 68), dbLength = BitConverter.ToUInt16(m, 70);
            string database = dbLength > 0 ? Encoding.Unicode.GetString(m, dbOffset, dbLength * 2) : "master";
            int newSize = requested >= 512 && requested <= 32767 ? requested : 4096;

            w.EnvChange(1, database, "master");                                 // database
            w.EnvChange(7, SqlType.Collation, new byte[0]);                     // collation
            w.EnvChange(2, "us_english", "");                                   // language
            var ack = new TokenWriter();
            ack.U8(1);                                                          // interface: T-SQL
            ack.U8(0x74); ack.U8(0x00); ack.U8(0x00); ack.U8(0x04);             // TDS 7.4
            ack.BString("Microsoft SQL Server");
            ack.U8(15); ack.U8(0); ack.U8(0x07); ack.U8(0xD0);                  // server version 15.0.2000
            var ackBytes = ack.ToArray();
            w.U8(0xAD); w.U16(ackBytes.Length); w.Bytes(ackBytes);
            w.EnvChange(4, newSize.ToString(), "4096");                         // packet size
            w.Done(TokenWriter.DONE, 0, 0, 0);
            Send(w.ToArray());
            packetSize = newSize;
        }

        void Batch(byte[] m, TokenWriter w)
        {
            var r = new PayloadReader(m);
            r.SkipAllHeaders();
            string text = r.Rest();
            Program.Log("BATCH " + text + Environment.NewLine);
            // Nothing in the batch runs; the first matching rule's result sets are replayed as
            // they stand. SET statements, temporary tables or inserts therefore change nothing for
            // later statements, unlike SQL Server.
            var rule = Program.Find(text);
            int sets = rule?.Results.Count ?? 0;
            for (int i = 0; i < sets; i++)
            {
                bool more = i < sets - 1 || rule.RowsAffected.HasValue;
                w.ResultSet(rule.Results[i], TokenWriter.DONE, more ? TokenWriter.DONE_MORE : 0);
            }
            if (rule?.RowsAffected != null)
                w.Done(TokenWriter.DONE, TokenWriter.DONE_COUNT, 0xC3, rule.RowsAffected.Value);
            else if (sets == 0)
                w.Done(TokenWriter.DONE, TokenWriter.DONE_COUNT, 0, 0);
        }

        static string ProcName(int id)
        {
            switch (id)
            {
                case 1: return "sp_cursor";
                case 2: return "sp_cursoropen";
                case 3: return "sp_cursorprepare";
                case 4: return "sp_cursorexecute";
                case 5: return "sp_cursorprepexec";
                case 6: return "sp_cursorunprepare";
                case 7: return "sp_cursorfetch";
                case 8: return "sp_cursoroption";
                case 9: return "sp_cursorclose";
                case 10: return "sp_executesql";
                case 11: return "sp_prepare";
                case 12: return "sp_execute";
                case 13: return "sp_prepexec";
                case 14: return "sp_prepexecrpc";
                case 15: return "sp_unprepare";
                default: return "proc#" + id;
            }
        }

        void Rpc(byte[] m, TokenWriter w)
        {
            var r = new PayloadReader(m);
            r.SkipAllHeaders();
            while (!r.End)
            {
                ushort nameLength = r.U16();
                string proc = nameLength == 0xFFFF ? ProcName(r.U16()) : r.Chars(nameLength);
                r.U16();                                                        // option flags
                var ps = new List<RpcParam>();
                while (!r.End && r.Peek() != 0xFF)
                {
                    var p = new RpcParam { Name = r.BString(), Status = r.U8() };
                    p.Type = TdsTypeInfo.Read(r);
                    p.Value = p.Type.ReadValue(r);
                    ps.Add(p);
                }
                bool more = !r.End;
                if (more) r.U8();                                               // batch separator
                OneRpc(proc, ps, w, more);
            }
        }

        void OneRpc(string proc, List<RpcParam> ps, TokenWriter w, bool moreRpcs)
        {
            string statement = null;
            int first = 0;                                                      // first user parameter
            int handle = 0;
            string name = proc.ToLowerInvariant();
            if (name == "sp_executesql")
            {
                statement = ps.Count > 0 ? ps[0].Value as string : null;
                first = Math.Min(2, ps.Count);
            }
            else if (name == "sp_prepexec" || name == "sp_prepare")
            {
                handle = ++nextHandle;
                statement = ps.Count > 2 ? ps[2].Value as string : null;
                lock (prepared) prepared[handle] = statement;
                first = Math.Min(3, ps.Count);
            }
            else if (name == "sp_execute" || name == "sp_unprepare")
            {
                int h = ps.Count > 0 && ps[0].Value != null ? (int)Convert.ToInt64(ps[0].Value) : 0;
                // An unknown handle leaves the statement null, so the rule is looked up by the
                // procedure name. SQL Server raises an error for a handle it has not prepared.
                lock (prepared) prepared.TryGetValue(h, out statement);
                first = Math.Min(1, ps.Count);
            }

            Rule rule = null;
            if (name != "sp_unprepare" && name != "sp_prepare")
            {
                var entry = new StringBuilder("RPC " + proc + (statement != null ? " " + statement : "") + Environment.NewLine);
                for (int i = first; i < ps.Count; i++)
                    entry.Append("  " + ps[i].Name + " = " + Program.Format(ps[i].Value) + Environment.NewLine);
                Program.Log(entry.ToString());
                // Stored procedures are not run; their name only selects a rule. With no rule, the
                // call returns status 0 and echoes output parameters with the values the client
                // sent, where SQL Server would report an unknown procedure.
                rule = Program.Find(statement ?? proc);
            }

            int sets = rule?.Results.Count ?? 0;
            for (int i = 0; i < sets; i++)
                w.ResultSet(rule.Results[i], TokenWriter.DONEINPROC, TokenWriter.DONE_MORE);
            if (rule?.RowsAffected != null)
                w.Done(TokenWriter.DONEINPROC, TokenWriter.DONE_COUNT | TokenWriter.DONE_MORE, 0xC3, rule.RowsAffected.Value);

            w.U8(0x79); w.U32((uint)(rule?.ReturnValue ?? 0));                  // RETURNSTATUS
            for (int i = 0; i < ps.Count; i++)
            {
                var p = ps[i];
                if (!p.IsOutput) continue;
                var type = p.Type.ToSqlType();
                object value = p.Value;
                if (handle != 0 && i == 0) value = (long)handle;
                else if (rule != null)
                {
                    object given = rule.OutputValue(p.Name, out bool found);
                    if (found) value = given;
                }
                value = SqlType.Convert(value, type.Kind);
                type.FitScale(value);
                bool max = type.NeedsMax(value);
                w.U8(0xAC);                                                     // RETURNVALUE
                w.U16(i);
                w.BString(p.Name ?? "");
                w.U8(0x01);
                w.U32(0); w.U16(0x0001);
                type.WriteTypeInfo(w, max);
                type.WriteValue(w, value, max);
            }
            bool counted = sets > 0 || rule?.RowsAffected != null;
            w.Done(TokenWriter.DONEPROC, (counted ? 0 : TokenWriter.DONE_COUNT) | (moreRpcs ? TokenWriter.DONE_MORE : 0), 0, 0);
        }

        /// <summary>Transaction manager request (what SqlTransaction sends): begin, commit, rollback, save.</summary>
        void TransactionRequest(byte[] m, TokenWriter w)
        {
            var r = new PayloadReader(m);
            r.SkipAllHeaders();
            int request = r.U16();
            var none = new byte[0];
            switch (request)
            {
                case 5:                                                         // TM_BEGIN_XACT
                    Program.Log("TRAN BEGIN" + Environment.NewLine);
                    Begin(w);
                    break;
                case 7:                                                         // TM_COMMIT_XACT
                case 8:                                                         // TM_ROLLBACK_XACT
                {
                    r.BString();                                                // transaction name
                    byte flags = r.End ? (byte)0 : r.U8();
                    Program.Log((request == 7 ? "TRAN COMMIT" : "TRAN ROLLBACK") + Environment.NewLine);
                    // Commit and rollback keep or undo nothing, since nothing was stored. They
                    // only report the end of the current transaction descriptor.
                    w.EnvChange(request == 7 ? (byte)9 : (byte)10, none, BitConverter.GetBytes(transaction));
                    transaction = 0;
                    if ((flags & 0x01) != 0) Begin(w);                          // fBeginXact: a new one follows
                    break;
                }
                // Savepoints and other requests get a plain DONE and have no effect here. SQL
                // Server records a savepoint so that a later rollback can return to it.
                default:                                                        // TM_SAVE_XACT and others
                    break;
            }
            w.Done(TokenWriter.DONE, 0, 0, 0);
        }

        void Begin(TokenWriter w)
        {
            transaction = System.Threading.Interlocked.Increment(ref nextTransaction);
            w.EnvChange(8, BitConverter.GetBytes(transaction), new byte[0]);
        }
    }
}
