// Stand-in for Microsoft SQL Server, for Front Office's runs and tests only (not a product).
// This file: the TDS 7.4 server side that Mono's System.Data.SqlClient (CoreFX managed SqlClient) needs:
// PRELOGIN (no encryption, no MARS), LOGIN7 (any login accepted), SQL batches, RPC (named procedures and
// sp_executesql, table-valued and output parameters), transaction-manager requests and attention.
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

sealed class Rd
{
    readonly byte[] b; public int P; public readonly int End;
    public Rd(byte[] b, int p = 0) { this.b = b; P = p; End = b.Length; }
    void Need(int n) { if (P + n > End) throw new SqlError(50000, "SQL Server stand-in: malformed TDS request."); }
    public byte U8() { Need(1); return b[P++]; }
    public ushort U16() { Need(2); var v = BitConverter.ToUInt16(b, P); P += 2; return v; }
    public uint U32() { Need(4); var v = BitConverter.ToUInt32(b, P); P += 4; return v; }
    public int I32() { Need(4); var v = BitConverter.ToInt32(b, P); P += 4; return v; }
    public long I64() { Need(8); var v = BitConverter.ToInt64(b, P); P += 8; return v; }
    public ulong U64() { Need(8); var v = BitConverter.ToUInt64(b, P); P += 8; return v; }
    public byte[] Bytes(int n) { Need(n); var r = new byte[n]; Array.Copy(b, P, r, 0, n); P += n; return r; }
    public void Skip(int n) { Need(n); P += n; }
    public string Ucs(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BVarchar() => Ucs(U8());
    public string UsVarchar() => Ucs(U16());
    public byte[] Slice(int from, int to) { var r = new byte[to - from]; Array.Copy(b, from, r, 0, r.Length); return r; }
}

/// <summary>A TYPE_INFO as the client sent it (raw bytes kept to echo it in RETURNVALUE).</summary>
sealed class TI { public byte Type; public int Len; public byte Prec, Scale; public bool Plp, Default; public List<TI> Cols; public byte[] Raw; }

sealed class WCol { public byte Type; public int Len; public byte P, S; public TT T; public string Name; public object[] Vals; }

public sealed class TdsConnection : ISink
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static int spids = 50;
    static long tranIds = 1;
    readonly Socket sock; readonly NetworkStream ns; readonly string dataDir;
    Session sess; int pktSize = 4096; byte pktId; readonly int spid = Interlocked.Increment(ref spids);
    MemoryStream buf = new(); BinaryWriter w;
    (byte Tok, ushort St, ushort Cmd, long Cnt)? pending;
    long tranId;

    public TdsConnection(Socket s, string dataDir) { sock = s; ns = new NetworkStream(s, true); this.dataDir = dataDir; w = new BinaryWriter(buf); }

    public void Run()
    {
        try
        {
            while (true)
            {
                var msg = ReadMessage();
                if (msg == null) break;
                var (type, status, data) = msg.Value;
                if ((status & 0x18) != 0 && sess != null) { if ((status & 0x10) == 0) tranId = 0; sess.Reset(); }
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: Batch(data); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: TransactionManager(data); break;
                    // The attention request is only read after the previous request's reply has
                    // been sent, so it never interrupts a running batch as it does in SQL Server;
                    // the stub simply answers with a DONE marked as an attention acknowledgement.
                    case 0x06: Token(0xFD, 0x0020, 0, 0); Send(); break;
                    default: Error(new SqlError(50000, $"SQL Server stand-in: TDS packet type {type} is not supported."), false); EndBatch(); break;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine("connection error: " + e); }
        finally { try { sess?.Dispose(); } catch { } try { sock.Close(); } catch { } }
    }

    // ------------------------------------------------------------------ packets
    byte[] ReadExact(int n)
    {
        var b = new byte[n]; int got = 0;
        while (got < n) { int k = ns.Read(b, got, n - got); if (k == 0) throw new EndOfStreamException(); got += k; }
        return b;
    }
    (byte, byte, byte[])? ReadMessage()
    {
        var ms = new MemoryStream(); byte type = 0, first = 0; bool firstPkt = true;
        while (true)
        {
            byte[] h;
            try { h = ReadExact(8); } catch (EndOfStreamException) when (firstPkt) { return null; }
            int len = (h[2] << 8) | h[3];
            if (firstPkt) { type = h[0]; first = h[1]; firstPkt = false; }
            ms.Write(ReadExact(len - 8));
            if ((h[1] & 0x01) != 0) break;
        }
        return (type, first, ms.ToArray());
    }
    void Send()
    {
        var data = buf.ToArray(); buf.SetLength(0);
        int max = pktSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off); bool last = off + n >= data.Length;
            var p = new byte[n + 8];
            p[0] = 0x04; p[1] = (byte)(last ? 0x01 : 0x00); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = ++pktId; p[7] = 0;
            Array.Copy(data, off, p, 8, n);
            ns.Write(p);
            off += n;
        } while (off < data.Length);
        ns.Flush();
    }

    // ------------------------------------------------------------------ token writing
    void BVarchar(string s) { s ??= ""; if (s.Length > 255) s = s.Substring(0, 255); w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
    void UsVarchar(string s) { s ??= ""; w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
    void Token(byte tok, ushort status, ushort cmd, long count) { w.Write(tok); w.Write(status); w.Write(cmd); w.Write((ulong)count); }
    void FlushPending(bool more)
    {
        if (pending is { } p) Token(p.Tok, (ushort)(p.St | (more ? 0x01 : 0)), p.Cmd, p.Cnt);
        pending = null;
    }
    void EnvChange(byte type, string nv, string ov)
    {
        var n = Encoding.Unicode.GetBytes(nv); var o = Encoding.Unicode.GetBytes(ov);
        w.Write((byte)0xE3); w.Write((ushort)(3 + n.Length + o.Length)); w.Write(type);
        w.Write((byte)nv.Length); w.Write(n); w.Write((byte)ov.Length); w.Write(o);
    }
    void EnvChangeBytes(byte type, byte[] nv, byte[] ov)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + nv.Length + ov.Length)); w.Write(type);
        w.Write((byte)nv.Length); w.Write(nv); w.Write((byte)ov.Length); w.Write(ov);
    }
    void Msg(byte tok, int number, byte state, byte cls, string msg, string proc, int line)
    {
        // Every message carries this fixed server name, whereas SQL Server reports its own server
        // name.
        var srv = "stand-in";
        w.Write(tok);
        w.Write((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + srv.Length * 2 + 1 + Math.Min(255, proc.Length) * 2 + 4));
        w.Write(number); w.Write(state); w.Write(cls); UsVarchar(msg); BVarchar(srv); BVarchar(proc); w.Write(line);
    }

    public void Result(List<OutCol> cols, List<object[]> rows)
    {
        var wc = cols.Select((c, i) => Wire(c, rows, i)).ToList(); // converts first, so a bad value fails before any byte is written
        FlushPending(true);
        w.Write((byte)0x81); w.Write((ushort)wc.Count);
        foreach (var c in wc) { w.Write(0u); w.Write((ushort)0x0009); TypeInfo(c); BVarchar(c.Name); }
        for (int r = 0; r < rows.Count; r++)
        {
            w.Write((byte)0xD1);
            foreach (var c in wc) Value(c, c.Vals[r]);
        }
    }
    public void Done(bool inProc, ushort curCmd, long count, bool hasCount)
    {
        FlushPending(true);
        pending = ((byte)(inProc ? 0xFF : 0xFD), (ushort)(hasCount ? 0x10 : 0), curCmd, hasCount ? count : 0);
    }
    public void Message(string msg, int number, byte cls) { FlushPending(true); Msg(0xAB, number, 1, cls, msg, "", 1); }
    public void DbChanged(string oldDb, string newDb) { FlushPending(true); EnvChange(1, newDb, oldDb); }
    void Error(SqlError e, bool inProc)
    {
        FlushPending(true);
        Msg(0xAA, e.Number, e.State, e.Class, e.Message, e.Proc ?? "", e.Line);
        pending = ((byte)(inProc ? 0xFF : 0xFD), 0x02, 0, 0);
    }
    void EndBatch() { if (pending == null) pending = (0xFD, 0, 0, 0); FlushPending(false); Send(); }

    // ------------------------------------------------------------------ result typing and values
    static WCol Wire(OutCol c, List<object[]> rows, int i)
    {
        var t = c.T;
        if (!t.Known) t = Infer(rows, i);
        var wc = new WCol { Name = c.Name, T = t, Vals = new object[rows.Count] };
        for (int r = 0; r < rows.Count; r++) wc.Vals[r] = ToNet(rows[r][i], t);
        switch (t.K)
        {
            case K.Int: wc.Type = 0x26; wc.Len = 4; break;
            case K.BigInt: wc.Type = 0x26; wc.Len = 8; break;
            case K.SmallInt: wc.Type = 0x26; wc.Len = 2; break;
            case K.TinyInt: wc.Type = 0x26; wc.Len = 1; break;
            case K.Bit: wc.Type = 0x68; wc.Len = 1; break;
            case K.Float: wc.Type = 0x6D; wc.Len = 8; break;
            case K.Real: wc.Type = 0x6D; wc.Len = 4; break;
            // Money columns are described to the client as decimal here, so a reader sees a
            // numeric column where SQL Server would report money.
            case K.Decimal: case K.Money: wc.Type = 0x6A; wc.Len = 17; wc.S = (byte)Math.Min(t.S, 28); wc.P = (byte)Math.Clamp(Math.Max(t.P, wc.S), 1, 38); break;
            // Every string column goes out as nvarchar, 4000 characters or max, whatever length or
            // char/varchar type it was declared with; SQL Server reports the declared type.
            case K.Str: wc.Type = 0xE7; wc.Len = wc.Vals.Any(v => v is string s && s.Length > 4000) ? 0xFFFF : 8000; break; // (max) only when needed
            case K.Bin: wc.Type = 0xA5; wc.Len = t.Len < 0 || t.Len > 8000 || wc.Vals.Any(v => v is byte[] b && b.Length > 8000) ? 0xFFFF : 8000; break;
            // Date columns are sent as datetime with a time part, unlike SQL Server, which returns
            // the date type.
            case K.DateTime: case K.Date: wc.Type = 0x6F; wc.Len = 8; break;
            case K.Time: wc.Type = 0x29; wc.S = 7; break;
            case K.Guid: wc.Type = 0x24; wc.Len = 16; break;
            default: wc.Type = 0xE7; wc.Len = 8000; break;
        }
        return wc;
    }
    /// <summary>
    /// SQL Server types a result column from its expression, but here a column of unknown type
    /// takes the widest kind seen among its values. For example, 1 and 3000000000 give bigint, and
    /// 1 and "a" give a string. A column holding only nulls becomes int.
    /// </summary>
    static TT Infer(List<object[]> rows, int i)
    {
        bool str = false, dbl = false, big = false, bin = false, any = false;
        foreach (var r in rows)
        {
            switch (r[i])
            {
                case null: continue;
                case string: str = true; break;
                case double: dbl = true; break;
                case long l: if (l is > int.MaxValue or < int.MinValue) big = true; break;
                case byte[]: bin = true; break;
            }
            any = true;
        }
        if (!any) return TT.Int;
        return str ? TT.Str : bin ? TT.Bin : dbl ? TT.Float : big ? TT.BigInt : TT.Int;
    }
    static object ToNet(object v, TT t)
    {
        if (v == null) return null;
        switch (t.K)
        {
            case K.Int: return (int)(long)Conv.To(v, TT.Unknown, t);
            case K.BigInt: return (long)Conv.To(v, TT.Unknown, t);
            case K.SmallInt: return (short)(long)Conv.To(v, TT.Unknown, t);
            case K.TinyInt: return (byte)(long)Conv.To(v, TT.Unknown, t);
            case K.Bit: return (long)Conv.To(v, TT.Unknown, t) != 0;
            case K.Float: return Conv.ToDouble(v);
            case K.Real: return (float)Conv.ToDouble(v);
            case K.Decimal: case K.Money:
                {
                    // The value passes through a double, so only about 15 to 17 significant digits
                    // survive, whereas SQL Server's numeric keeps up to 38 exact digits.
                    var d = Conv.ToDouble(v);
                    if (double.IsNaN(d) || double.IsInfinity(d) || Math.Abs(d) > 7.9e27) throw new SqlError(8115, "Arithmetic overflow error converting expression to data type numeric.");
                    return Math.Round((decimal)d, Math.Min(t.S, 28), MidpointRounding.AwayFromZero);
                }
            case K.Str: return Conv.ToStr(v, null);
            case K.Bin: return v as byte[] ?? (byte[])Conv.To(v, TT.Str, TT.Bin);
            case K.DateTime: case K.Date: return Conv.ToDate(v);
            case K.Time: return Conv.ToDate(v).TimeOfDay;
            case K.Guid: return Guid.Parse(Conv.ToStr(v, null));
        }
        return Conv.ToStr(v, null);
    }
    void TypeInfo(WCol c)
    {
        w.Write(c.Type);
        switch (c.Type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: w.Write((byte)c.Len); break;
            case 0x6A: w.Write((byte)17); w.Write(c.P); w.Write(c.S); break;
            case 0x29: w.Write(c.S); break;
            case 0xE7: w.Write((ushort)c.Len); w.Write(Collation); break;
            case 0xA5: w.Write((ushort)c.Len); break;
        }
    }
    void Value(WCol c, object v)
    {
        switch (c.Type)
        {
            case 0x26:
                if (v == null) { w.Write((byte)0); break; }
                w.Write((byte)c.Len);
                switch (c.Len) { case 1: w.Write((byte)v); break; case 2: w.Write((short)v); break; case 4: w.Write((int)v); break; default: w.Write((long)v); break; }
                break;
            case 0x68: if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)((bool)v ? 1 : 0)); } break;
            case 0x6D:
                if (v == null) w.Write((byte)0);
                else if (c.Len == 4) { w.Write((byte)4); w.Write((float)v); }
                else { w.Write((byte)8); w.Write((double)v); }
                break;
            case 0x6A: if (v == null) w.Write((byte)0); else { w.Write((byte)17); Dec((decimal)v, c.S); } break;
            case 0x6F: if (v == null) w.Write((byte)0); else { w.Write((byte)8); DateTime8((DateTime)v); } break;
            case 0x29:
                if (v == null) w.Write((byte)0);
                else { w.Write((byte)5); var t = ((TimeSpan)v).Ticks; for (int i = 0; i < 5; i++) w.Write((byte)(t >> (8 * i))); }
                break;
            case 0x24: if (v == null) w.Write((byte)0); else { w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); } break;
            case 0xE7: VarLen(v == null ? null : Encoding.Unicode.GetBytes((string)v), c.Len == 0xFFFF); break;
            case 0xA5: VarLen((byte[])v, c.Len == 0xFFFF); break;
        }
    }
    void VarLen(byte[] b, bool plp)
    {
        if (!plp) { if (b == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)b.Length); w.Write(b); } return; }
        if (b == null) { w.Write(ulong.MaxValue); return; }
        w.Write((ulong)b.Length);
        if (b.Length > 0) { w.Write((uint)b.Length); w.Write(b); }
        w.Write(0u);
    }
    void Dec(decimal m, int scale)
    {
        w.Write((byte)(m < 0 ? 0 : 1));
        var bi = BigInteger.Abs(new BigInteger(m * (decimal)Math.Pow(10, Math.Min(scale, 28)) is var x ? decimal.Truncate(x) : 0));
        var bytes = bi.ToByteArray(); var o = new byte[16];
        Array.Copy(bytes, o, Math.Min(16, bytes.Length));
        w.Write(o);
    }
    void DateTime8(DateTime d)
    {
        int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
        long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3, MidpointRounding.AwayFromZero);
        if (ticks >= 300L * 86400) { days++; ticks = 0; }
        w.Write(days); w.Write((uint)ticks);
    }

    // ------------------------------------------------------------------ login
    void PreLogin()
    {
        // The client's PRELOGIN options are never read. The reply always states that encryption is
        // not supported and MARS is off, where SQL Server negotiates both with the client.
        var opts = new (byte Tok, byte[] Data)[] { (0x00, new byte[] { 16, 0, 0x0F, 0xA0, 0, 0 }), (0x01, new byte[] { 0x02 }), (0x02, new byte[] { 0 }), (0x03, Array.Empty<byte>()), (0x04, new byte[] { 0 }) };
        int off = opts.Length * 5 + 1;
        foreach (var (tok, data) in opts) { w.Write(tok); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)(data.Length >> 8)); w.Write((byte)data.Length); off += data.Length; }
        w.Write((byte)0xFF);
        foreach (var (_, data) in opts) w.Write(data);
        Send();
    }

    bool Login(byte[] d)
    {
        var r = new Rd(d);
        // Only the requested packet size and the database name are read from LOGIN7; user name and
        // password are never checked, unlike SQL Server, which authenticates the login.
        r.P = 8; int wanted = (int)r.U32();
        r.P = 68; int ib = r.U16(), cch = r.U16();
        string db = Encoding.Unicode.GetString(d, ib, cch * 2);
        // An empty Initial Catalog falls back to master here, while SQL Server uses the login's
        // default database.
        if (db == "") db = "master";
        try { sess = new Session(dataDir, db, spid) { Out = this }; }
        catch (SqlError e)
        {
            Msg(0xAA, e.Number, 1, 14, e.Message, "", 1); Token(0xFD, 0x02, 0, 0); Send();
            return false;
        }
        EnvChange(1, db, "master");
        EnvChangeBytes(7, Collation, Array.Empty<byte>());
        EnvChange(2, "us_english", "");
        const string prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
        w.Write((byte)1); w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); BVarchar(prog); w.Write(new byte[] { 16, 0, 0x0F, 0xA0 });
        int size = wanted is >= 512 and <= 32767 ? wanted : 4096;
        EnvChange(4, size.ToString(), "4096");
        Token(0xFD, 0, 0, 0);
        Send();
        pktSize = size;
        return true;
    }

    // ------------------------------------------------------------------ requests
    static int SkipHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    void Batch(byte[] d)
    {
        int h = SkipHeaders(d);
        var sql = Encoding.Unicode.GetString(d, h, d.Length - h);
        try { sess.RunBatchText(sql, new Frame()); }
        catch (SqlError e) { Error(e, false); }
        catch (ReturnSignal) { }
        catch (Exception e) when (e is BreakSignal or ContinueSignal) { }
        catch (Exception e) { Error(new SqlError(50000, "SQL Server stand-in: " + e.Message), false); }
        EndBatch();
    }

    sealed class RpcParam { public string Name; public byte Status; public TI Ti; public object Value; }

    void Rpc(byte[] d)
    {
        // The ALL_HEADERS block is skipped by its total length without being parsed, so a
        // transaction descriptor sent in it has no effect here.
        var r = new Rd(d, SkipHeaders(d));
        while (r.P < r.End)
        {
            int nameLen = r.U16(); string name = null; int procId = 0;
            if (nameLen == 0xFFFF) procId = r.U16(); else name = r.Ucs(nameLen);
            // The option flags are read and dropped, so a request such as no-metadata is not
            // honoured the way SQL Server would honour it.
            r.U16(); // option flags
            var ps = new List<RpcParam>();
            SqlError parseErr = null;
            try
            {
                while (r.P < r.End && d[r.P] != 0x80 && d[r.P] != 0xFF && d[r.P] != 0xFE)
                {
                    var p = new RpcParam { Name = r.BVarchar(), Status = r.U8() };
                    p.Ti = ReadTI(r);
                    p.Value = ReadVal(r, p.Ti);
                    ps.Add(p);
                }
            }
            catch (SqlError e) { parseErr = e; r.P = r.End; }
            if (r.P < r.End) r.U8(); // batch separator
            RunRpc(name, procId, ps, parseErr, r.P >= r.End);
        }
    }

    void RunRpc(string name, int procId, List<RpcParam> ps, SqlError parseErr, bool last)
    {
        int status = 0; bool failed = false;
        var args = new List<Arg>();
        try
        {
            if (parseErr != null) throw parseErr;
            // Only special procedure id 10, sp_executesql, is run; SQL Server also serves the
            // other well-known ids, such as those for cursors and prepared statements.
            if (name == null && procId != 10) throw new SqlError(50000, $"SQL Server stand-in: system procedure id {procId} is not supported.");
            name ??= "sp_executesql";
            // Only the last part of a multi-part name is kept, so a schema or database prefix is
            // ignored; SQL Server resolves the procedure in the named schema.
            name = name.Split('.').Last().Trim('[', ']');
            foreach (var p in ps)
                args.Add(new Arg
                {
                    Name = string.IsNullOrEmpty(p.Name) ? null : p.Name, T = MapType(p.Ti), Output = (p.Status & 0x01) != 0, IsDefault = (p.Status & 0x02) != 0,
                    V = p.Value is List<object[]> ? null : Conv.FromNet(p.Value),
                    Rows = p.Value is List<object[]> rows ? rows.Select(x => x.Select(Conv.FromNet).ToArray()).ToList() : p.Ti.Type == 0xF3 ? new List<object[]>() : null
                });
            status = sess.ExecProc(name, args, null);
        }
        catch (SqlError e) { Error(e, true); failed = true; }
        catch (ReturnSignal) { }
        catch (Exception e) when (e is BreakSignal or ContinueSignal) { }
        catch (Exception e) { Error(new SqlError(50000, "SQL Server stand-in: " + e.Message), true); failed = true; }
        FlushPending(true);
        if (!failed)
        {
            w.Write((byte)0x79); w.Write(status);
            for (int i = 0; i < ps.Count && i < args.Count; i++)
            {
                var p = ps[i]; var a = args[i];
                if (!a.Output) continue;
                w.Write((byte)0xAC); w.Write((ushort)i); BVarchar(p.Name); w.Write((byte)0x01); w.Write(0u); w.Write((ushort)0x0009);
                w.Write(p.Ti.Raw);
                ParamValue(p.Ti, a.OutT == null ? null : a.OutV, a.OutT ?? TT.Unknown);
            }
        }
        Token(0xFE, (ushort)((failed ? 0x02 : 0) | (last ? 0 : 0x01)), 0, 0);
        if (last) Send();
    }

    void TransactionManager(byte[] d)
    {
        var r = new Rd(d, SkipHeaders(d));
        int type = r.U16();
        var desc = new byte[8];
        try
        {
            switch (type)
            {
                case 5: // begin
                    // The isolation level and name that follow the request type in a begin request
                    // are not read, so they have no effect here, unlike in SQL Server.
                    sess.Begin(); tranId = Interlocked.Increment(ref tranIds);
                    EnvChangeBytes(8, BitConverter.GetBytes(tranId), Array.Empty<byte>());
                    break;
                case 7: case 8: // commit, rollback
                    {
                        if (r.P < r.End) r.BVarchar();
                        byte flags = r.P < r.End ? r.U8() : (byte)0;
                        var old = BitConverter.GetBytes(tranId);
                        if (type == 7) { if (sess.TranCount > 0) sess.Commit(); } else if (sess.TranCount > 0) sess.Rollback();
                        EnvChangeBytes((byte)(type == 7 ? 9 : 10), Array.Empty<byte>(), old);
                        tranId = 0;
                        if ((flags & 1) != 0) { sess.Begin(); tranId = Interlocked.Increment(ref tranIds); EnvChangeBytes(8, BitConverter.GetBytes(tranId), Array.Empty<byte>()); }
                        break;
                    }
                // A save request does nothing here, whereas SQL Server sets a savepoint.
                case 9: break; // save
                default: throw new SqlError(50000, $"SQL Server stand-in: transaction request {type} is not supported.");
            }
        }
        catch (SqlError e) { Error(e, false); }
        EndBatch();
    }

    // ------------------------------------------------------------------ parameter decoding
    static TI ReadTI(Rd r)
    {
        int start = r.P;
        var t = new TI { Type = r.U8() };
        switch (t.Type)
        {
            case 0x1F: case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B: case 0x3C: case 0x3D: case 0x3E: case 0x7A: case 0x7F: break;
            case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: t.Len = r.U8(); break;
            case 0x6A: case 0x6C: t.Len = r.U8(); t.Prec = r.U8(); t.Scale = r.U8(); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: t.Scale = r.U8(); break;
            case 0xA5: case 0xAD: t.Len = r.U16(); t.Plp = t.Len == 0xFFFF; break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: t.Len = r.U16(); t.Plp = t.Len == 0xFFFF; r.Skip(5); break;
            case 0x22: t.Len = r.I32(); break;
            case 0x23: case 0x63: t.Len = r.I32(); r.Skip(5); break;
            case 0xF1: { if (r.U8() != 0) { r.BVarchar(); r.BVarchar(); r.UsVarchar(); } t.Plp = true; break; }
            case 0xF3:
                {
                    // The table type's database, schema and name are read and thrown away, so a
                    // table-valued parameter is not checked against any user-defined table type as
                    // SQL Server would check it.
                    r.BVarchar(); r.BVarchar(); r.BVarchar();
                    int n = r.U16(); t.Cols = new List<TI>();
                    if (n != 0xFFFF)
                        for (int i = 0; i < n; i++)
                        {
                            r.U32(); ushort flags = r.U16();
                            var ct = ReadTI(r); ct.Default = (flags & 0x200) != 0; r.BVarchar();
                            t.Cols.Add(ct);
                        }
                    while (true)
                    {
                        byte tok = r.U8();
                        if (tok == 0) break;
                        if (tok == 0x10) r.Skip(r.U16() * 3);
                        else if (tok == 0x11) r.Skip(r.U16() * 2);
                        else throw new SqlError(50000, "SQL Server stand-in: malformed table-valued parameter.");
                    }
                    break;
                }
            default: throw new SqlError(50000, $"SQL Server stand-in: parameter type 0x{t.Type:X2} is not supported.");
        }
        t.Raw = r.Slice(start, r.P);
        return t;
    }

    static byte[] Plp(Rd r)
    {
        ulong total = r.U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { uint n = r.U32(); if (n == 0) break; ms.Write(r.Bytes((int)n)); }
        return ms.ToArray();
    }
    static decimal Money(long v) => v / 10000m;
    static DateTime Date3(Rd r) { var b = r.Bytes(3); return new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16)); }
    static long TimeUnits(Rd r, int n) { long v = 0; var b = r.Bytes(n); for (int i = n - 1; i >= 0; i--) v = (v << 8) | b[i]; return v; }
    static TimeSpan Time(long units, int scale) => TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));

    static object ReadVal(Rd r, TI t)
    {
        switch (t.Type)
        {
            case 0x1F: return null;
            case 0x30: return r.U8();
            case 0x32: return r.U8() != 0;
            case 0x34: return (short)r.U16();
            case 0x38: return r.I32();
            case 0x7F: return r.I64();
            case 0x3B: return (double)BitConverter.ToSingle(r.Bytes(4));
            case 0x3E: return BitConverter.ToDouble(r.Bytes(8));
            case 0x3C: { long hi = r.I32(); long lo = r.U32(); return Money((hi << 32) | lo); }
            case 0x7A: return Money(r.I32());
            case 0x3D: { int days = r.I32(); uint ticks = r.U32(); return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0)); }
            case 0x3A: { int days = r.U16(); int mins = r.U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
            case 0x26:
                {
                    int n = r.U8();
                    return n switch { 0 => null, 1 => r.U8(), 2 => (short)r.U16(), 4 => r.I32(), _ => r.I64() };
                }
            case 0x68: { int n = r.U8(); return n == 0 ? null : r.U8() != 0; }
            case 0x6D: { int n = r.U8(); return n == 0 ? null : n == 4 ? (double)BitConverter.ToSingle(r.Bytes(4)) : BitConverter.ToDouble(r.Bytes(8)); }
            case 0x6E: { int n = r.U8(); if (n == 0) return null; if (n == 4) return Money(r.I32()); long hi = r.I32(); long lo = r.U32(); return Money((hi << 32) | lo); }
            case 0x6F:
                {
                    int n = r.U8();
                    if (n == 0) return null;
                    if (n == 4) { int dd = r.U16(); int mins = r.U16(); return new DateTime(1900, 1, 1).AddDays(dd).AddMinutes(mins); }
                    int days = r.I32(); uint ticks = r.U32();
                    return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
                }
            case 0x6A: case 0x6C:
                {
                    int n = r.U8();
                    if (n == 0) return null;
                    bool pos = r.U8() == 1;
                    var mag = new BigInteger(r.Bytes(n - 1).Concat(new byte[] { 0 }).ToArray());
                    var v = (decimal)mag / (decimal)BigInteger.Pow(10, t.Scale);
                    return pos ? v : -v;
                }
            case 0x24: { int n = r.U8(); return n == 0 ? null : new Guid(r.Bytes(16)); }
            case 0x28: { int n = r.U8(); return n == 0 ? null : Date3(r); }
            case 0x29: { int n = r.U8(); return n == 0 ? null : Time(TimeUnits(r, n), t.Scale); }
            case 0x2A: { int n = r.U8(); if (n == 0) return null; var tm = Time(TimeUnits(r, n - 3), t.Scale); return Date3(r) + tm; }
            case 0x2B:
                {
                    int n = r.U8(); if (n == 0) return null;
                    var tm = Time(TimeUnits(r, n - 5), t.Scale); var dt = Date3(r) + tm; short off = (short)r.U16();
                    return new DateTimeOffset(dt.AddMinutes(off), TimeSpan.FromMinutes(off));
                }
            case 0xA5: case 0xAD: return t.Plp ? Plp(r) : (r.U16() is var n1 && n1 == 0xFFFF ? null : r.Bytes(n1));
            // varchar and char parameters are decoded as Latin-1 whatever collation came with
            // them, while SQL Server uses the collation's code page.
            case 0xA7: case 0xAF: { var b = t.Plp ? Plp(r) : (r.U16() is var n2 && n2 == 0xFFFF ? null : r.Bytes(n2)); return b == null ? null : Encoding.Latin1.GetString(b); }
            case 0xE7: case 0xEF: case 0xF1: { var b = t.Plp ? Plp(r) : (r.U16() is var n3 && n3 == 0xFFFF ? null : r.Bytes(n3)); return b == null ? null : Encoding.Unicode.GetString(b); }
            case 0x22: case 0x23: case 0x63:
                {
                    int n = r.I32();
                    if (n < 0) return null;
                    var b = r.Bytes(n);
                    return t.Type == 0x22 ? b : t.Type == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                }
            case 0xF3:
                {
                    var rows = new List<object[]>();
                    while (r.U8() == 0x01)
                    {
                        var row = new object[t.Cols.Count];
                        for (int i = 0; i < row.Length; i++) row[i] = t.Cols[i].Default ? null : ReadVal(r, t.Cols[i]);
                        rows.Add(row);
                    }
                    return rows;
                }
        }
        throw new SqlError(50000, $"SQL Server stand-in: parameter type 0x{t.Type:X2} is not supported.");
    }

    static TT MapType(TI t) => t.Type switch
    {
        0x30 => new TT(K.TinyInt), 0x34 => new TT(K.SmallInt), 0x38 => TT.Int, 0x7F => TT.BigInt,
        0x26 => t.Len switch { 1 => new TT(K.TinyInt), 2 => new TT(K.SmallInt), 4 => TT.Int, _ => TT.BigInt },
        0x32 or 0x68 => TT.Bit, 0x3B => new TT(K.Real), 0x3E => TT.Float, 0x6D => t.Len == 4 ? new TT(K.Real) : TT.Float,
        0x6A or 0x6C => new TT(K.Decimal, 0, t.Prec, t.Scale), 0x3C or 0x7A or 0x6E => new TT(K.Money, 0, 19, 4),
        0xE7 or 0xEF => new TT(K.Str, t.Plp ? -1 : t.Len / 2), 0xA7 or 0xAF => new TT(K.Str, t.Plp ? -1 : t.Len),
        0x23 or 0x63 or 0xF1 => TT.StrMax, 0xA5 or 0xAD or 0x22 => new TT(K.Bin, t.Plp ? -1 : t.Len),
        0x3A or 0x3D or 0x6F or 0x2A or 0x2B => TT.DateTime, 0x28 => TT.Date, 0x29 => new TT(K.Time),
        0x24 => new TT(K.Guid), 0xF3 => new TT(K.Table), _ => TT.Unknown
    };

    /// <summary>Writes an output parameter's value in the TYPE_INFO the client declared for it.</summary>
    void ParamValue(TI t, object stored, TT from)
    {
        var target = MapType(t);
        object v = stored == null ? null : Conv.To(stored, from, target, true);
        switch (t.Type)
        {
            case 0x26:
                if (v == null) { w.Write((byte)0); return; }
                w.Write((byte)t.Len); long l = (long)v;
                switch (t.Len) { case 1: w.Write((byte)l); break; case 2: w.Write((short)l); break; case 4: w.Write((int)l); break; default: w.Write(l); break; }
                return;
            case 0x68: if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)((long)v != 0 ? 1 : 0)); } return;
            case 0x6D:
                if (v == null) w.Write((byte)0); else if (t.Len == 4) { w.Write((byte)4); w.Write((float)(double)v); } else { w.Write((byte)8); w.Write((double)v); }
                return;
            case 0x6A: case 0x6C: if (v == null) w.Write((byte)0); else { w.Write((byte)17); Dec(Math.Round((decimal)(double)v, Math.Min((int)t.Scale, 28)), t.Scale); } return;
            case 0x6E: if (v == null) w.Write((byte)0); else { long m = (long)Math.Round((double)v * 10000); w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m); } return;
            case 0x6F: if (v == null) w.Write((byte)0); else { w.Write((byte)8); DateTime8(Conv.ToDate(v)); } return;
            case 0x28:
                if (v == null) w.Write((byte)0);
                else { w.Write((byte)3); int days = (int)(Conv.ToDate(v).Date - new DateTime(1, 1, 1)).TotalDays; w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16)); }
                return;
            case 0x24: if (v == null) w.Write((byte)0); else { w.Write((byte)16); w.Write(Guid.Parse((string)v).ToByteArray()); } return;
            case 0xE7: case 0xEF:
                {
                    var s = (string)v;
                    if (s != null && !t.Plp && s.Length * 2 > t.Len) s = s.Substring(0, t.Len / 2);
                    VarLen(s == null ? null : Encoding.Unicode.GetBytes(s), t.Plp); return;
                }
            case 0xA7: case 0xAF:
                {
                    var s = (string)v;
                    if (s != null && !t.Plp && s.Length > t.Len) s = s.Substring(0, t.Len);
                    VarLen(s == null ? null : Encoding.Latin1.GetBytes(s), t.Plp); return;
                }
            case 0xA5: case 0xAD: VarLen((byte[])v, t.Plp); return;
            case 0x38: w.Write((int)(long)(v ?? 0L)); return;
            case 0x7F: w.Write((long)(v ?? 0L)); return;
            case 0x3E: w.Write((double)(v ?? 0.0)); return;
        }
        throw new SqlError(50000, $"SQL Server stand-in: output parameter type 0x{t.Type:X2} is not supported.");
    }
}
