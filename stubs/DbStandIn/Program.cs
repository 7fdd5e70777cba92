// Stands in for Microsoft SQL Server (the product's ylbxzjj database and the HIS database server): a TDS listener on 127.0.0.1 over SQLite files.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DbStandIn;

public static class Program
{
    public static string DataDir = "/tmp/torvalio/db";
    public static readonly Dictionary<string, string> SchemaFiles = new(StringComparer.OrdinalIgnoreCase);

    public static void Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = 14330;
        bool reset = false;
        var pos = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--reset") reset = true;
            else if (args[i] == "--schema" && i + 1 < args.Length)
            {
                var kv = args[++i].Split('=', 2);
                SchemaFiles[kv[0]] = kv[1];
            }
            else pos.Add(args[i]);
        }
        if (pos.Count > 0) port = int.Parse(pos[0]);
        if (pos.Count > 1) DataDir = pos[1];
        var root = FindRepoRoot();
        if (root != null)
        {
            SchemaFiles.TryAdd("ylbxzjj", Path.Combine(root, "003_TorvaLor", "schema", "ylbxzjj.sql"));
            SchemaFiles.TryAdd("his", Path.Combine(root, "stubs", "DbStandIn", "his.sql"));
        }
        // bind first: a second start on a busy port must not touch the running server's files
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Directory.CreateDirectory(DataDir);
        if (reset)
            foreach (var f in Directory.GetFiles(DataDir, "*.db*")) File.Delete(f);
        Log($"listening on 127.0.0.1:{port}, data in {DataDir}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() =>
            {
                var session = new Session(client.GetStream());
                try { session.Run(); }
                catch (Exception ex) when (ex is IOException || ex is EndOfStreamException || ex is SocketException) { }
                catch (Exception ex) { Log("session error: " + ex); }
                finally { session.Close(); client.Close(); }
            }) { IsBackground = true }.Start();
        }
    }

    static string FindRepoRoot()
    {
        var d = new DirectoryInfo(AppContext.BaseDirectory);
        while (d != null && !Directory.Exists(Path.Combine(d.FullName, "003_TorvaLor"))) d = d.Parent;
        return d?.FullName;
    }

    static readonly object logLock = new();
    public static void Log(string s)
    {
        lock (logLock) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + s);
    }
}

/// <summary>One client connection: TDS framing, prelogin, login, then batches, RPCs, bulk loads and transactions.</summary>
class Session
{
    readonly Stream net;
    int packetSize = 4096;
    byte packetId;
    Db db;
    string loginDb;
    byte lastStatus;
    readonly TokenWriter w = new();

    public void Close() { try { db?.Close(); } catch { } }

    public Session(Stream s) { net = s; }

    (byte type, byte[] data) ReadMessage()
    {
        var ms = new MemoryStream();
        byte type = 0;
        var hdr = new byte[8];
        while (true)
        {
            net.ReadExactly(hdr, 0, 8);
            if (ms.Length == 0) lastStatus = hdr[1];
            type = hdr[0];
            int len = (hdr[2] << 8) | hdr[3];
            var body = new byte[len - 8];
            net.ReadExactly(body, 0, body.Length);
            ms.Write(body);
            if ((hdr[1] & 1) != 0) break;
        }
        return (type, ms.ToArray());
    }

    void Send(byte type = 4)
    {
        var data = w.Take();
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            var hdr = new byte[] { type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, packetId++, 0 };
            net.Write(hdr);
            net.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        net.Flush();
    }

    public void Run()
    {
        while (true)
        {
            var (type, data) = ReadMessage();
            if ((lastStatus & 0x18) != 0 && db != null)
            {
                // RESETCONNECTION: back to the login's database, nothing left open
                if (db.Name != loginDb) { db.Close(); db = Db.Open(loginDb); } else db.Reset();
            }
            switch (type)
            {
                case 0x12: Prelogin(); break;
                case 0x10: Login(data); break;
                case 0x01: Batch(data); break;
                case 0x03: Rpc(data); break;
                case 0x07: BulkLoad(data); break;
                case 0x0E: Transaction(data); break;
                // The attention packet is answered with a DONE carrying the attention flag, but it
                // cancels nothing, because each request here has already run to completion before
                // the next message is read; SQL Server would stop the running batch.
                case 0x06: w.Done(0xFD, 0x20, 0, 0); Send(); break;
                default: Program.Log($"unknown packet type {type:X2}"); return;
            }
        }
    }

    void Prelogin()
    {
        // VERSION, ENCRYPTION (0x02 = not supported), INSTOPT, THREADID, MARS
        var opts = new (byte tok, byte[] val)[] {
            (0, new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, Array.Empty<byte>()), (4, new byte[] { 0 }) };
        int off = opts.Length * 5 + 1;
        var b = new List<byte>();
        foreach (var o in opts) { b.Add(o.tok); b.Add((byte)(off >> 8)); b.Add((byte)off); b.Add(0); b.Add((byte)o.val.Length); off += o.val.Length; }
        b.Add(0xFF);
        foreach (var o in opts) b.AddRange(o.val);
        w.Raw(b.ToArray());
        Send();
    }

    void Login(byte[] d)
    {
        uint tdsVersion = BitConverter.ToUInt32(d, 4);
        int reqPacket = BitConverter.ToInt32(d, 8);
        string Str(int at) { int ib = BitConverter.ToUInt16(d, at), cch = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, ib, cch * 2); }
        string database = Str(68);
        string app = Str(48);
        if (string.IsNullOrEmpty(database)) database = "ylbxzjj";
        // No user name or password is checked, so any login succeeds once the database opens,
        // unlike SQL Server, which rejects a failed login.
        try { db = Db.Open(database); loginDb = db.Name; }
        catch (Exception ex) { w.Error(4060, "Cannot open database \"" + database + "\": " + ex.Message); w.Done(0xFD, 2, 0, 0); Send(); return; }
        Program.Log($"login db={database} app={app}");
        // LOGINACK
        var ack = new TokenWriter();
        ack.U8(1);
        ack.U8((byte)(tdsVersion >> 24)); ack.U8((byte)(tdsVersion >> 16)); ack.U8((byte)(tdsVersion >> 8)); ack.U8((byte)tdsVersion);
        ack.BVarChar("Microsoft SQL Server");
        ack.Raw(new byte[] { 11, 0, 0x0C, 0x38 });
        var a = ack.Take();
        w.U8(0xAD); w.U16((ushort)a.Length); w.Raw(a);
        w.EnvChangeString(1, database, "master");
        w.EnvChangeCollation();
        if (reqPacket >= 512 && reqPacket <= 32767) { w.EnvChangeString(4, reqPacket.ToString(), "4096"); }
        w.Done(0xFD, 0, 0, 0);
        Send();
        if (reqPacket >= 512 && reqPacket <= 32767) packetSize = reqPacket;
    }

    static int SkipAllHeaders(byte[] d)
    {
        // ALL_HEADERS: TotalLength (4 bytes) includes itself
        if (d.Length >= 4) { int total = BitConverter.ToInt32(d, 0); if (total >= 4 && total <= d.Length && total < 1000) return total; }
        return 0;
    }

    void Batch(byte[] d)
    {
        int off = SkipAllHeaders(d);
        string sql = Encoding.Unicode.GetString(d, off, d.Length - off);
        Execute(sql, new List<Param>(), false);
    }

    void Rpc(byte[] d)
    {
        var r = new TdsReader(d, SkipAllHeaders(d));
        ushort nameLen = r.U16();
        string proc;
        if (nameLen == 0xFFFF) { ushort id = r.U16(); proc = id == 10 ? "sp_executesql" : "proc#" + id; }
        else proc = r.Str(nameLen);
        r.U16(); // option flags
        var ps = new List<Param>();
        while (r.Pos < d.Length)
        {
            byte b = d[r.Pos];
            if (b == 0x80 || b == 0xFF) break; // batched RPCs: not used by the product
            string name = r.Str(r.U8());
            r.U8(); // status flags
            var ti = r.TypeInfo(false);
            ps.Add(new Param { Name = name, Type = ti, Value = r.Value(ti, false) });
        }
        // Only sp_executesql is run; any other procedure gets error 2812 here, even where SQL
        // Server would run it.
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count == 0)
        {
            w.Error(2812, "Could not find stored procedure '" + proc + "'.");
            w.Done(0xFE, 2, 0, 0); Send(); return;
        }
        string sql = ps[0].Value as string ?? "";
        var args = ps.Skip(2).ToList();
        for (int i = 0; i < args.Count; i++) if (string.IsNullOrEmpty(args[i].Name)) args[i].Name = "@p" + i;
        Execute(sql, args, true);
    }

    void Execute(string sql, List<Param> ps, bool rpc)
    {
        bool error = false;
        try { error = db.Run(ref db, sql, ps, w, rpc); }
        catch (Exception ex) { Program.Log("error: " + ex.Message + "\n  sql: " + sql); w.Error(50000, ex.Message); error = true; }
        if (rpc) { w.U8(0x79); w.I32(0); w.Done(0xFE, (ushort)(error ? 2 : 0), 0, 0); }
        else w.Done(0xFD, (ushort)(error ? 2 : 0), 0, 0);
        Send();
    }

    void BulkLoad(byte[] d)
    {
        try
        {
            int n = db.BulkInsert(new TdsReader(d, 0));
            w.Done(0xFD, 0x10, 0xF0, n);
        }
        catch (Exception ex) { Program.Log("bulk error: " + ex); w.Error(4861, ex.Message); w.Done(0xFD, 2, 0, 0); }
        Send();
    }

    static long xactId = 1;
    byte[] curXact;

    void Transaction(byte[] d)
    {
        int off = SkipAllHeaders(d);
        ushort req = BitConverter.ToUInt16(d, off);
        try
        {
            if (req == 5)
            {
                db.Exec("BEGIN");
                curXact = BitConverter.GetBytes(Interlocked.Increment(ref xactId));
                w.EnvChangeBytes(8, curXact, Array.Empty<byte>());
            }
            else if (req == 7 || req == 8)
            {
                bool commit = req == 7;
                try { db.Exec(commit ? "COMMIT" : "ROLLBACK"); } catch (Exception ex) { Program.Log("xact: " + ex.Message); }
                w.EnvChangeBytes((byte)(commit ? 9 : 10), Array.Empty<byte>(), curXact ?? new byte[8]);
                curXact = null;
                // a 'begin new' flag follows the name; the product does not use it
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception ex) { w.Error(3902, ex.Message); w.Done(0xFD, 2, 0, 0); }
        Send();
    }
}
