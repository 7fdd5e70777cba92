// Stands in for Microsoft SQL Server / the HIS database server: one SQLite file per database, statements executed and answered as TDS result sets.
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace DbStandIn;

class Db
{
    static readonly object initLock = new();
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public readonly string Name;
    readonly SqliteConnection conn;
    HashSet<string> tables;
    Dictionary<string, string> colDecl;           // column name (lower) -> declared type, first table wins
    readonly Dictionary<string, List<(string name, string type, bool pk)>> tableInfo = new(StringComparer.OrdinalIgnoreCase);
    bool fmtOnly;
    string bulkTable;

    Db(string name, SqliteConnection c) { Name = name; conn = c; }

    public static Db Open(string name)
    {
        name = name.Trim().Trim('[', ']').ToLowerInvariant();
        if (name.Length == 0 || name.Any(ch => !(char.IsLetterOrDigit(ch) || ch == '_'))) throw new ArgumentException("bad database name");
        string path = Path.Combine(Program.DataDir, name + ".db");
        lock (initLock)
        {
            bool fresh = !File.Exists(path);
            var db = new Db(name, Connect(path));
            if (fresh)
            {
                db.Exec("PRAGMA journal_mode=WAL");
                if (Program.SchemaFiles.TryGetValue(name, out var f) && File.Exists(f)) db.LoadSchema(f);
                else Program.Log($"database {name}: no schema file, created empty");
            }
            return db;
        }
    }

    static SqliteConnection Connect(string path)
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, DefaultTimeout = 30, Pooling = false }.ToString());
        c.Open();
        Functions.Register(c);
        using var cmd = c.CreateCommand(); cmd.CommandText = "PRAGMA busy_timeout=30000"; cmd.ExecuteNonQuery();
        return c;
    }

    bool inTx;
    public void Exec(string sql)
    {
        using var cmd = conn.CreateCommand(); cmd.CommandText = sql == "BEGIN" ? "BEGIN IMMEDIATE" : sql; cmd.ExecuteNonQuery();
        if (sql == "BEGIN") inTx = true; else if (sql is "COMMIT" or "ROLLBACK") inTx = false;
    }

    /// <summary>Connection reset (pooled reuse) or end of session: roll back what is open.</summary>
    public void Reset() { if (inTx) try { Exec("ROLLBACK"); } catch { inTx = false; } fmtOnly = false; bulkTable = null; }
    public void Close() { Reset(); conn.Dispose(); }

    void LoadSchema(string file)
    {
        var text = File.ReadAllText(file);
        int ok = 0, bad = 0;
        Exec("BEGIN");
        foreach (var chunk in Regex.Split(text, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            foreach (var st in Sql.Split(Sql.Tokenize(chunk)))
            {
                var first = st.First(x => x.K != K.WS).Low;
                if (first is "set" or "use" or "exec" or "execute" or "print") continue;
                string tr = null;
                try { tr = Sql.Translate(st, IsTable, null); Exec(tr); ok++; if (first is "create" or "drop" or "alter") tables = null; }
                catch (Exception ex) { bad++; Program.Log($"schema {Path.GetFileName(file)}: {ex.Message}\n  in: {Short(tr ?? string.Concat(st.Select(x => x.T)))}"); }
            }
        Exec("COMMIT");
        Program.Log($"database {Name}: loaded {Path.GetFileName(file)} ({ok} statements, {bad} failed)");
    }

    static string Short(string s) => s.Length > 300 ? s[..300] + "..." : s;

    bool IsTable(string n)
    {
        if (tables == null)
        {
            tables = new(StringComparer.OrdinalIgnoreCase);
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "select name from sqlite_master where type in ('table','view')";
            using var r = cmd.ExecuteReader();
            while (r.Read()) tables.Add(r.GetString(0));
            colDecl = null; tableInfo.Clear();
        }
        return tables.Contains(n);
    }

    List<(string name, string type, bool pk)> TableInfo(string table)
    {
        if (tableInfo.TryGetValue(table, out var l)) return l;
        l = new();
        using var cmd = conn.CreateCommand();
        cmd.CommandText = "PRAGMA table_info(\"" + table.Replace("\"", "\"\"") + "\")";
        using (var r = cmd.ExecuteReader()) while (r.Read()) l.Add((r.GetString(1), r.IsDBNull(2) ? "" : r.GetString(2), r.GetInt64(5) > 0));
        return tableInfo[table] = l;
    }

    string DeclOfColumn(string col)
    {
        if (colDecl == null)
        {
            IsTable("x");
            colDecl = new(StringComparer.OrdinalIgnoreCase);
            foreach (var t in tables) foreach (var c in TableInfo(t)) colDecl.TryAdd(c.name, c.type);
        }
        return colDecl.TryGetValue(col, out var d) ? d : null;
    }

    /// <summary>Runs a batch; writes result sets and DONE tokens. Returns true when a statement failed (an ERROR token was written).</summary>
    public bool Run(ref Db current, string batch, List<Param> ps, TokenWriter w, bool rpc)
    {
        var pmap = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in ps) pmap.TryAdd(p.Name.StartsWith("@") ? p.Name : "@" + p.Name, p);
        foreach (var p in ps) if (!p.Name.StartsWith("@")) p.Name = "@" + p.Name;
        byte doneTok = rpc ? (byte)0xFF : (byte)0xFD;
        foreach (var st in Sql.Split(Sql.Tokenize(batch)))
        {
            var sig = st.Where(x => x.K != K.WS).ToList();
            string first = sig[0].Low;
            string tr = null;
            try
            {
                if (first == "set")
                {
                    // Only SET FMTONLY changes anything here; every other SET option is answered
                    // with DONE and ignored, whereas SQL Server applies options such as NOCOUNT or
                    // DATEFORMAT.
                    if (sig.Count >= 3 && sig[1].Low == "fmtonly") fmtOnly = sig[2].Low == "on";
                    w.Done(doneTok, 1, 0xC1, 0); continue;
                }
                if (first == "use" && sig.Count >= 2)
                {
                    // A database name with no file is created here, loaded from its schema file
                    // when one is configured. SQL Server's USE fails for a database that does not
                    // exist.
                    var ndb = Open(sig[1].T);
                    Close();
                    current = ndb;
                    w.EnvChangeString(1, ndb.Name, Name);
                    w.Done(doneTok, 1, 0, 0); continue;
                }
                if (first is "exec" or "execute")
                {
                    string proc = sig.Skip(1).LastOrDefault(x => x.IsName).T;
                    var procTok = sig.Skip(1).Where(x => x.IsName).FirstOrDefault(x => x.Low.StartsWith("sp_"));
                    if (procTok.T != null && procTok.Low.StartsWith("sp_tablecollations"))
                    {
                        var arg = sig.LastOrDefault(x => x.K == K.Str).T ?? "";
                        string table = arg.Trim('\'').Split('.').Last().Trim('[', ']', '"');
                        TableCollations(table, w);
                        w.Done(doneTok, 0x11, 0xC1, TableInfo(table).Count); continue;
                    }
                    // Any stored procedure call other than the sp_tablecollations variants fails
                    // here, while SQL Server runs any procedure that exists.
                    throw new NotSupportedException("EXEC " + (procTok.T ?? proc) + " is not supported by the stand-in");
                }
                if (first == "insert" && sig.Count > 2 && sig[1].Low == "bulk")
                {
                    int j = 2; var name = sig[j].T;
                    while (j + 2 < sig.Count && sig[j + 1].Is(".")) { j += 2; name = sig[j].T; }
                    bulkTable = name;
                    w.Done(doneTok, 1, 0, 0); continue;
                }
                // BEGIN TRAN while a transaction is already open fails here because SQLite cannot
                // nest BEGIN. SQL Server accepts it and only raises the transaction count.
                if (first == "begin" && sig.Count >= 2 && sig[1].Low is "tran" or "transaction") { Exec("BEGIN"); w.Done(doneTok, 1, 0, 0); continue; }
                if ((first == "commit" || first == "rollback") && sig.Count <= 3) { Exec(first == "commit" ? "COMMIT" : "ROLLBACK"); w.Done(doneTok, 1, 0, 0); continue; }

                tr = Sql.Translate(st, IsTable, pmap);
                using var cmd = conn.CreateCommand();
                cmd.CommandText = tr;
                foreach (var tok in Sql.Tokenize(tr).Where(x => x.K == K.Param).Select(x => x.T).Distinct(StringComparer.OrdinalIgnoreCase))
                    if (pmap.TryGetValue(tok, out var p)) cmd.Parameters.AddWithValue(p.Name, Bind(p.Value));
                if (first is "select" or "with" or "values" or "pragma")
                {
                    long n = Query(cmd, tr, w);
                    w.Done(doneTok, 0x11, 0xC1, n);
                }
                else
                {
                    int n = cmd.ExecuteNonQuery();
                    if (first is "create" or "drop" or "alter") { tables = null; w.Done(doneTok, 1, 0, 0); }
                    else w.Done(doneTok, 0x11, first switch { "insert" => 0xC3, "delete" => 0xC4, _ => 0xC5 }, Math.Max(n, 0));
                }
            }
            catch (Exception ex)
            {
                Program.Log("error: " + ex.Message + "\n  sql: " + Short(string.Concat(st.Select(x => x.T))) + (tr != null ? "\n  as: " + Short(tr) : ""));
                w.Error(ex is SqliteException ? 50000 : 2812, ex.Message);
                w.Done(doneTok, 3, 0, 0);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Decimal parameters are stored as double, which keeps about 15–17 significant digits, where
    /// SQL Server keeps the exact decimal. Dates are stored as text.
    /// </summary>
    static object Bind(object v) => v switch
    {
        null => DBNull.Value,
        DateTime d => DateText(d),
        bool b => b ? 1L : 0L,
        decimal m => (double)m,
        _ => v
    };

    public static string DateText(DateTime d) => d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", Inv);

    void TableCollations(string table, TokenWriter w)
    {
        var cols = new List<Col> { new() { Name = "colid", Kind = 'I', Size = 4 }, new() { Name = "name", Kind = 'S', Size = 128 }, new() { Name = "tds_collation", Kind = 'Y', Size = 5 }, new() { Name = "collation_name", Kind = 'S', Size = 128 } };
        w.ColMetadata(cols);
        int id = 1;
        foreach (var c in TableInfo(table))
        {
            bool str = ColFromDecl(c.type)?.Kind == 'S';
            w.U8(0xD1);
            w.Value(cols[0], (long)id++); w.Value(cols[1], c.name);
            // Every string column reports Chinese_PRC_CI_AS and the fixed TokenWriter.Collation,
            // whatever the table declares; SQL Server reports each column's own collation.
            w.Value(cols[2], str ? TokenWriter.Collation : null); w.Value(cols[3], str ? "Chinese_PRC_CI_AS" : null);
        }
    }

    /// <summary>Maps a declared SQL type to the TDS column sent back; null when there is none.</summary>
    static Col ColFromDecl(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        decl = decl.Replace("\"", "").Replace("[", "").Replace("]", "");
        var m = Regex.Match(decl.ToLowerInvariant(), @"^\s*([a-z0-9_ ]+?)\s*(?:\(\s*(-?\d+|max)\s*(?:,\s*(\d+)\s*)?\))?\s*$");
        if (!m.Success) return null;
        string t = m.Groups[1].Value; string a = m.Groups[2].Value, b = m.Groups[3].Value;
        if (t.EndsWith(" real")) t = t[..^5];  // decimal REAL: see Sql.CreateTable
        int n = a == "" ? 0 : a == "max" ? -1 : int.Parse(a);
        if (t.Contains("char") || t.Contains("text") || t.Contains("clob") || t is "xml" or "sysname" or "uniqueidentifier" or "string")
            return new Col { Kind = 'S', Size = t.Contains("text") || t.Contains("clob") || t == "xml" || n < 0 ? -1 : n == 0 ? (t == "sysname" ? 128 : t == "uniqueidentifier" ? 36 : 4000) : n };
        if (t == "bigint") return new Col { Kind = 'I', Size = 8 };
        if (t is "int" or "integer") return new Col { Kind = 'I', Size = 4 };
        if (t == "smallint") return new Col { Kind = 'I', Size = 2 };
        if (t == "tinyint") return new Col { Kind = 'I', Size = 1 };
        if (t is "decimal" or "numeric" or "number")
        {
            byte p = (byte)(n <= 0 ? 18 : Math.Min(n, 38)); byte s = (byte)(b == "" ? 0 : Math.Min(int.Parse(b), p));
            if (t == "number" && a == "") { p = 38; s = 6; }
            return new Col { Kind = 'D', Prec = p, Scale = s };
        }
        if (t is "money" or "smallmoney") return new Col { Kind = 'M' };
        if (t is "float" or "double" or "double precision") return new Col { Kind = 'F', Size = 8 };
        if (t == "real") return new Col { Kind = 'F', Size = 4 };
        if (t.StartsWith("date") || t == "smalldatetime" || t == "time") return new Col { Kind = 'T' };
        if (t == "bit" || t == "boolean") return new Col { Kind = 'B' };
        if (t.Contains("binary") || t is "image" or "blob") return new Col { Kind = 'Y', Size = t == "image" || n <= 0 ? -1 : n };
        return null;
    }

    static readonly Regex dateRx = new(@"^\d{4}-\d{2}-\d{2}([ T]\d{2}:\d{2}(:\d{2}(\.\d+)?)?)?$");
    static readonly string[] dateFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyyMMddHHmmss", "yyyy/M/d H:mm:ss", "yyyy/M/d" };

    public static bool TryDate(string s, out DateTime d)
    {
        s = s.Trim();
        return DateTime.TryParseExact(s, dateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d) || DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d);
    }

    /// <summary>Converts a SQLite value to the CLR value the column's TDS type writes; false when it does not fit.</summary>
    static bool Conv(Col c, object raw, out object v)
    {
        v = null;
        if (raw == null || raw is DBNull) return true;
        string s = raw as string;
        switch (c.Kind)
        {
            case 'S':
                v = raw switch { byte[] b => Convert.ToBase64String(b), double d => d.ToString("R", Inv), _ => Convert.ToString(raw, Inv) };
                return true;
            case 'I':
                {
                    long l;
                    if (raw is long x) l = x;
                    else if (raw is double d && d == Math.Floor(d) && Math.Abs(d) < 9e18) l = (long)d;
                    else if (s != null && s.Trim() == "") return true;
                    else if (s != null && long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var y)) l = y;
                    else if (s != null && decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out var z) && z == decimal.Truncate(z)) l = (long)z;
                    else return false;
                    long max = c.Size switch { 1 => 255, 2 => short.MaxValue, 4 => int.MaxValue, _ => long.MaxValue };
                    long min = c.Size switch { 1 => 0, 2 => short.MinValue, 4 => int.MinValue, _ => long.MinValue };
                    if (l > max || l < min) return false;
                    v = l; return true;
                }
            case 'D':
            case 'M':
                {
                    decimal m;
                    try
                    {
                        if (raw is long x) m = x;
                        else if (raw is double d) m = (decimal)d;
                        else if (s != null && s.Trim() == "") return true;
                        else if (s != null && decimal.TryParse(s.Trim(), NumberStyles.Float, Inv, out var y)) m = y;
                        else return false;
                    }
                    catch (OverflowException) { return false; }
                    if (c.Kind == 'D')
                    {
                        m = Math.Round(m, c.Scale, MidpointRounding.AwayFromZero);
                        if (Math.Abs(m) >= (decimal)Math.Pow(10, Math.Min(28, c.Prec - c.Scale))) return false;
                    }
                    v = m; return true;
                }
            case 'F':
                if (raw is double f) { v = f; return true; }
                if (raw is long li) { v = (double)li; return true; }
                if (s != null && s.Trim() == "") return true;
                if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var g)) { v = g; return true; }
                return false;
            case 'T':
                if (s == null) return false;
                if (s.Trim() == "") return true;
                // Earlier dates are raised to this minimum instead of failing. SQL Server's
                // datetime type has the same lower bound and cannot hold earlier values.
                if (TryDate(s, out var dt)) { v = dt < new DateTime(1753, 1, 1) ? new DateTime(1753, 1, 1) : dt; return true; }
                return false;
            case 'B':
                if (raw is long bl) { v = bl != 0; return true; }
                if (raw is double bd) { v = bd != 0; return true; }
                if (s != null) { var t = s.Trim().ToLowerInvariant(); if (t == "") return true; if (t is "1" or "true" or "是" or "y") { v = true; return true; } if (t is "0" or "false" or "否" or "n") { v = false; return true; } }
                return false;
            case 'Y':
                if (raw is byte[] bb) { v = bb; return true; }
                if (s != null) { v = System.Text.Encoding.UTF8.GetBytes(s); return true; }
                return false;
        }
        return false;
    }

    /// <summary>Type of an expression column from its text: the declared type of the column it is built on.</summary>
    Col ColFromExpr(string expr)
    {
        if (expr == null) return null;
        if (Regex.IsMatch(expr, @"\b(to_char|tsql_convert|length|substr|instr|replace|upper|lower|trim|ltrim|rtrim)\b|\|\||'")) return null;
        if (Regex.IsMatch(expr, @"^count\s*\(")) return new Col { Kind = 'I', Size = 4 };
        if (Regex.IsMatch(expr, @"\badd_months\b|\bto_date\b|datetime\s*\(\s*'now'")) return new Col { Kind = 'T' };
        foreach (Match m in Regex.Matches(expr, @"(?<![\w.""])(?:\w+\s*\.\s*)?(""[^""]+""|[\p{L}_][\p{L}\p{N}_$#]*)(?!\s*\()"))
        {
            var name = m.Groups[1].Value.Trim('"');
            if (name is "ifnull" or "as" or "null" or "case" or "when" or "then" or "else" or "end" or "and" or "or" or "not" or "is") continue;
            var c = ColFromDecl(DeclOfColumn(name));
            if (c != null)
            {
                if (c.Kind == 'I' && Regex.IsMatch(expr, @"\b(avg|round)\s*\(|/")) return new Col { Kind = 'D', Prec = 38, Scale = 6 };
                return c;
            }
        }
        return null;
    }

    static Col Infer(List<object[]> rows, int i)
    {
        bool any = false, allLong = true, str = false, bytes = false; bool fitsInt = true; int scale = 0; int maxLen = 0; bool dbl = false;
        foreach (var r in rows)
        {
            var v = r[i];
            if (v == null || v is DBNull) continue;
            any = true;
            switch (v)
            {
                case long l: if (l > int.MaxValue || l < int.MinValue) fitsInt = false; break;
                case double d:
                    allLong = false; dbl = true;
                    try { scale = Math.Max(scale, (int)((decimal.GetBits((decimal)d)[3] >> 16) & 0xFF)); } catch (OverflowException) { return new Col { Kind = 'F', Size = 8 }; }
                    break;
                case byte[]: bytes = true; allLong = false; break;
                default: str = true; allLong = false; maxLen = Math.Max(maxLen, ((string)v).Length); break;
            }
        }
        if (!any) return new Col { Kind = 'S', Size = 4000 };
        if (str) return new Col { Kind = 'S', Size = maxLen > 4000 ? -1 : 4000 };
        if (bytes) return new Col { Kind = 'Y', Size = -1 };
        if (dbl) return new Col { Kind = 'D', Prec = 38, Scale = (byte)Math.Min(scale, 10) };
        return new Col { Kind = 'I', Size = allLong && fitsInt ? 4 : 8 };
    }

    long Query(SqliteCommand cmd, string sql, TokenWriter w)
    {
        using var r = cmd.ExecuteReader();
        int n = r.FieldCount;
        var cols = new Col[n];
        var schema = r.GetSchemaTable();
        var items = Sql.SelectItems(sql);
        for (int i = 0; i < n; i++)
        {
            var row = schema.Rows[i];
            string bt = row["BaseTableName"] as string, bc = row["BaseColumnName"] as string;
            Col c = null;
            if (!string.IsNullOrEmpty(bt) && !string.IsNullOrEmpty(bc))
            {
                var info = TableInfo(bt).FirstOrDefault(x => x.name.Equals(bc, StringComparison.OrdinalIgnoreCase));
                c = ColFromDecl(info.type);
                if (c != null && c.Kind == 'I' && info.pk && info.type.Equals("INTEGER", StringComparison.OrdinalIgnoreCase)) c.Identity = true;
            }
            if (c == null)
            {
                string name = r.GetName(i).ToLowerInvariant();
                var item = items.Count == n ? items[i] : items.FirstOrDefault(x => x.alias == name);
                var e = ColFromExpr(item.expr ?? name);
                if (e != null) { c = e; c.Name = "?"; }  // marked: expression-typed, may fall back
            }
            cols[i] = c;
        }
        var data = new List<object[]>();
        if (!fmtOnly)
            while (r.Read()) { var row = new object[n]; r.GetValues(row); data.Add(row); }
        for (int i = 0; i < n; i++)
        {
            var c = cols[i];
            bool fromExpr = c?.Name == "?";
            if (c != null && data.Any(row => !Conv(c, row[i], out _))) c = null;
            if (c != null && fromExpr && c.Kind == 'D')
            {
                var inf = Infer(data, i);
                if (inf.Kind == 'D') c.Scale = Math.Max(c.Scale, inf.Scale);
                c.Prec = 38;
            }
            // When a stored value does not fit the declared type, or no type is found, the column
            // type is inferred from the returned rows. A column with no non-null values, as under
            // FMTONLY, becomes a string of size 4000. The metadata can therefore change with the
            // data, while SQL Server's depends only on the query and schema.
            c ??= Infer(data, i);
            c.Name = r.GetName(i);
            cols[i] = c;
        }
        w.ColMetadata(cols);
        foreach (var row in data)
        {
            w.U8(0xD1);
            for (int i = 0; i < n; i++) { Conv(cols[i], row[i], out var v); w.Value(cols[i], v); }
        }
        return data.Count;
    }

    /// <summary>BULKLOADBCP message: COLMETADATA + ROW tokens (+ DONE) for the table named by the preceding INSERT BULK.</summary>
    public int BulkInsert(TdsReader rd)
    {
        if (bulkTable == null) throw new InvalidOperationException("bulk load without INSERT BULK");
        var names = new List<string>(); var types = new List<TypeInfo>();
        int count = 0;
        bool own = !inTx;
        if (own) Exec("BEGIN");
        SqliteCommand cmd = null;
        try
        {
        while (rd.More)
        {
            byte tok = rd.U8();
            if (tok == 0x81)
            {
                int nc = rd.U16();
                for (int i = 0; i < nc; i++) { rd.I32(); rd.U16(); types.Add(rd.TypeInfo(true)); names.Add(rd.Str(rd.U8())); }
                cmd = conn.CreateCommand();
                cmd.CommandText = $"INSERT INTO \"{bulkTable}\" ({string.Join(",", names.Select(x => "\"" + x.Replace("\"", "\"\"") + "\""))}) VALUES ({string.Join(",", names.Select((_, i) => "@p" + i))})";
                for (int i = 0; i < nc; i++) cmd.Parameters.Add(new SqliteParameter("@p" + i, null));
            }
            else if (tok == 0xD1)
            {
                for (int i = 0; i < types.Count; i++) cmd.Parameters[i].Value = Bind(rd.Value(types[i], true));
                cmd.ExecuteNonQuery();
                count++;
            }
            else if (tok == 0xFD) break;
            else throw new NotSupportedException($"bulk token 0x{tok:X2}");
        }
        }
        catch { if (own) Exec("ROLLBACK"); bulkTable = null; throw; }
        if (own) Exec("COMMIT");
        bulkTable = null;
        return count;
    }
}
