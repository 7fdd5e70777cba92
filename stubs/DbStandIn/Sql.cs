// Stands in for Microsoft SQL Server / the HIS database server: translates the T-SQL and Oracle-style SQL the product sends into SQLite SQL.
using System.Text;

namespace DbStandIn;

enum K { WS, Ident, QIdent, Str, Num, Param, Var, Op }

record struct Tok(K K, string T)
{
    public string Low => T.ToLowerInvariant();
    public bool Is(string s) => (K == K.Ident || K == K.Op) && string.Equals(T, s, StringComparison.OrdinalIgnoreCase);
    public bool IsName => K == K.Ident || K == K.QIdent;
}

static class Sql
{
    public static List<Tok> Tokenize(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            int st = i;
            if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(s[i])) i++; r.Add(new(K.WS, s[st..i])); }
            else if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; r.Add(new(K.WS, s[st..i])); }
            else if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; r.Add(new(K.WS, " ")); }
            else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                int b = i; i++;
                while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { i += 2; continue; } i++; break; } i++; }
                r.Add(new(K.Str, s[b..i]));
            }
            else if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new(K.QIdent, sb.ToString()));
            }
            else if (c == '@')
            {
                i++; if (i < n && s[i] == '@') i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                r.Add(new(s[st..i].StartsWith("@@") ? K.Var : K.Param, s[st..i]));
            }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new(K.Num, s[st..i]));
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                r.Add(new(K.Ident, s[st..i]));
            }
            else
            {
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two is "||" or "<>" or "!=" or "<=" or ">=") { i += 2; r.Add(new(K.Op, two)); }
                else { i++; r.Add(new(K.Op, c.ToString())); }
            }
        }
        return r;
    }

    static Tok? FirstSig(List<Tok> t) { foreach (var x in t) if (x.K != K.WS) return x; return null; }

    /// <summary>Splits a T-SQL batch into statements: on ';' and where T-SQL starts a new statement without one (SET, EXEC, USE, a SELECT after SET).</summary>
    public static List<List<Tok>> Split(List<Tok> toks)
    {
        var res = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        void Flush() { if (cur.Any(x => x.K != K.WS)) res.Add(cur); cur = new List<Tok>(); }
        foreach (var t in toks)
        {
            if (t.Is("(")) depth++;
            else if (t.Is(")")) depth--;
            if (depth == 0 && t.Is(";")) { Flush(); continue; }
            if (depth == 0 && t.K == K.Ident && cur.Any(x => x.K != K.WS))
            {
                string first = FirstSig(cur)?.Low;
                string low = t.Low;
                bool split = (low == "set" && first != "update" && first != "create" && first != "alter")
                    || ((low == "exec" || low == "execute") && first != "create")
                    || (low == "use" && first != "create")
                    || ((low == "select" || low == "insert" || low == "update" || low == "delete") && (first == "set" || first == "use" || first == "exec"));
                if (split) Flush();
            }
            cur.Add(t);
        }
        Flush();
        return res;
    }

    static readonly HashSet<string> tableContext = new() { "from", "join", "into", "update", "table", "view", "exists" };

    /// <summary>Translates one statement to SQLite.</summary>
    public static string Translate(List<Tok> t, Func<string, bool> isTable, Dictionary<string, Param> ps)
    {
        if (FirstSig(t)?.Low == "create") t = CreateTable(t);
        var sb = new StringBuilder();
        int depth = 0;
        var limits = new List<(int depth, string n)>();
        string prev = null;  // previous significant input token, lower case
        int Next(int i) { i++; while (i < t.Count && t[i].K == K.WS) i++; return i; }
        bool NextIs(int i, string s) { int j = Next(i); return j < t.Count && t[j].Is(s); }
        string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        string Name(Tok x) => x.K == K.QIdent ? Q(x.T) : x.T;

        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.K == K.WS) { sb.Append(k.T); continue; }
            string low = k.Low;
            string emit = null;
            if (k.Is("(")) { depth++; emit = "("; }
            else if (k.Is(")"))
            {
                for (int li = limits.Count - 1; li >= 0; li--) if (limits[li].depth == depth) { sb.Append(" LIMIT " + limits[li].n + " "); limits.RemoveAt(li); }
                depth--; emit = ")";
            }
            else if (k.IsName)
            {
                // dotted names: db..table, [db].[dbo].[table], schema.table, alias.column
                var parts = new List<Tok?> { k }; int j = i;
                while (j + 2 < t.Count && t[j + 1].Is("."))
                {
                    if (t[j + 2].IsName) { parts.Add(t[j + 2]); j += 2; }
                    else if (t[j + 2].Is(".")) { parts.Add(null); j += 1; }
                    else break;
                }
                if (parts.Count > 1 && parts[^1] != null)
                {
                    var last = parts[^1].Value;
                    bool strip = parts.Contains(null) || parts.Count >= 3 || parts[0].Value.Low == "dbo"
                        || (isTable(last.T) && !isTable(parts[0].Value.T)) || (prev != null && tableContext.Contains(prev));
                    if (strip) { sb.Append(Name(last)); i = j; prev = last.Low; continue; }
                }
                // Unlike the real servers: rownum becomes the constant 1, so WHERE rownum <= 5
                // keeps every row where Oracle keeps five; len maps to SQLite length, which counts
                // trailing spaces that SQL Server LEN ignores.
                if (k.K == K.QIdent) emit = Q(k.T);
                else if (low == "top" && (prev == "select" || prev == "distinct"))
                {
                    int a = Next(i);
                    if (a < t.Count && t[a].K == K.Num) { limits.Add((depth, t[a].T)); i = a; continue; }
                    if (a < t.Count && t[a].Is("(")) { int b = Next(a), c = Next(b); limits.Add((depth, t[b].T)); i = c; continue; }
                    emit = k.T;
                }
                else if ((low == "isnull" || low == "nvl") && NextIs(i, "(")) emit = "ifnull";
                else if (low == "len" && NextIs(i, "(")) emit = "length";
                else if (low == "substring" && NextIs(i, "(")) emit = "substr";
                else if (low == "getdate" && NextIs(i, "(")) { int a = Next(i); i = Next(a); emit = "datetime('now','localtime')"; }
                else if (low == "sysdate") emit = "datetime('now','localtime')";
                else if (low == "scope_identity" && NextIs(i, "(")) emit = "last_insert_rowid";
                else if (low == "rownum") emit = "1";
                else if (low == "from" && Next(i) < t.Count && t[Next(i)].K == K.Ident && t[Next(i)].Low == "dual") { i = Next(i); continue; }
                else if (low == "delete" && Next(i) < t.Count && t[Next(i)].IsName && t[Next(i)].Low != "from") emit = "delete from";
                else if ((low == "convert" || low == "datediff" || low == "dateadd" || low == "datepart") && NextIs(i, "("))
                {
                    // first argument is a type or date part: pass it as a string
                    int a = Next(i), b = a + 1, d = 0; var arg = new StringBuilder();
                    for (; b < t.Count; b++) { if (t[b].Is("(")) d++; else if (t[b].Is(")")) { if (d == 0) break; d--; } else if (t[b].Is(",") && d == 0) break; arg.Append(t[b].K == K.QIdent ? t[b].T : t[b].T); }
                    sb.Append((low == "convert" ? "tsql_convert" : low) + "('" + arg.ToString().Trim().Replace("'", "''") + "'");
                    depth++; i = b - 1; prev = "("; if (b < t.Count && t[b].Is(",")) { sb.Append(','); i = b; }
                    continue;
                }
                else emit = k.T;
            }
            else if (k.K == K.Param)
            {
                var name = k.T;
                if (ps != null && ps.TryGetValue(name, out var p)) name = p.Name;
                emit = name;
            }
            else if (k.K == K.Var)
            {
                // @@trancount and @@error are always 0 here, whatever transaction is open or error
                // has occurred, and @@spid is always 1, unlike SQL Server.
                emit = low switch { "@@identity" => "last_insert_rowid()", "@@trancount" => "0", "@@rowcount" => "changes()", "@@error" => "0", "@@version" => "'Microsoft SQL Server (DbStandIn)'", "@@spid" => "1", _ => k.T };
            }
            else if (k.Is("+"))
            {
                // + becomes || only when a neighbouring token is a string literal or a string
                // parameter; adding two text columns therefore gives numeric addition in SQLite,
                // where SQL Server concatenates them.
                int a = Next(i);
                bool StrTok(Tok x) => x.K == K.Str || (x.K == K.Param && ps != null && ps.TryGetValue(x.T, out var p) && p.Value is string);
                Tok? pv = null; for (int b = i - 1; b >= 0; b--) if (t[b].K != K.WS) { pv = t[b]; break; }
                emit = (pv != null && StrTok(pv.Value)) || (a < t.Count && StrTok(t[a])) ? "||" : "+";
            }
            else emit = k.T;
            sb.Append(emit);
            prev = low;
        }
        foreach (var l in limits) sb.Append(" LIMIT " + l.n);
        return sb.ToString();
    }

    /// <summary>CREATE TABLE in SQL Server form -> SQLite: IDENTITY -> INTEGER PRIMARY KEY AUTOINCREMENT, (max) -> (-1), drops CLUSTERED, WITH(...), ON [PRIMARY], COLLATE.</summary>
    static List<Tok> CreateTable(List<Tok> t)
    {
        var sig = t.Where(x => x.K != K.WS).ToList();
        // generic removals for every CREATE
        var o = new List<Tok>();
        for (int i = 0; i < sig.Count; i++)
        {
            var x = sig[i];
            if (x.Is("clustered") || x.Is("nonclustered")) continue;
            if (x.Is("collate") && i + 1 < sig.Count) { i++; continue; }
            if ((x.Is("on") || x.Is("textimage_on")) && i + 1 < sig.Count && (sig[i + 1].T.Equals("primary", StringComparison.OrdinalIgnoreCase)) && !(i > 0 && sig[i - 1].Is("key"))) { i++; continue; }
            if (x.Is("with") && i + 1 < sig.Count && sig[i + 1].Is("(") && i + 2 < sig.Count && sig[i + 2].K == K.Ident && sig[i + 2].Low is "pad_index" or "statistics_norecompute" or "ignore_dup_key" or "allow_row_locks" or "allow_page_locks" or "fillfactor" or "optimize_for_sequential_key" or "data_compression")
            {
                int d = 0; for (i++; i < sig.Count; i++) { if (sig[i].Is("(")) d++; else if (sig[i].Is(")") && --d == 0) break; }
                continue;
            }
            if (x.Is("(") && i + 2 < sig.Count && sig[i + 1].Is("max") && sig[i + 2].Is(")")) { o.Add(x); o.Add(new(K.Num, "-1")); o.Add(sig[i + 2]); i += 2; continue; }
            if (x.Is("not") && i + 2 < sig.Count && sig[i + 1].Is("for") && sig[i + 2].Is("replication")) { i += 2; continue; }
            o.Add(x);
        }
        if (o.Count < 3 || !o[1].Is("table")) return Spaced(o);
        int open = o.FindIndex(x => x.Is("("));
        if (open < 0) return Spaced(o);
        int close = -1, dep = 0;
        for (int i = open; i < o.Count; i++) { if (o[i].Is("(")) dep++; else if (o[i].Is(")") && --dep == 0) { close = i; break; } }
        if (close < 0) return Spaced(o);
        var segs = new List<List<Tok>> { new() };
        dep = 0;
        for (int i = open + 1; i < close; i++)
        {
            if (o[i].Is("(")) dep++; else if (o[i].Is(")")) dep--;
            if (dep == 0 && o[i].Is(",")) { segs.Add(new()); continue; }
            segs[^1].Add(o[i]);
        }
        bool identity = segs.Any(s => s.Any(x => x.Is("identity")));
        var outSegs = new List<List<Tok>>();
        foreach (var s in segs)
        {
            if (s.Count == 0) continue;
            if (s.Count > 1 && s[1].K == K.QIdent) s[1] = new(K.Ident, s[1].T); // [varchar](50) -> varchar(50)
            bool tablePk = (s[0].Is("constraint") && s.Count > 2 && s[2].Is("primary")) || s[0].Is("primary");
            // A separate PRIMARY KEY clause is dropped whenever any column is IDENTITY, because
            // that column becomes the INTEGER PRIMARY KEY; a key declared on other columns is then
            // not enforced as SQL Server would enforce it.
            if (tablePk && identity) continue;
            int id = s.FindIndex(x => x.Is("identity"));
            if (id > 0)
            {
                var ns = new List<Tok> { s[0], new(K.Ident, "INTEGER"), new(K.Ident, "PRIMARY"), new(K.Ident, "KEY"), new(K.Ident, "AUTOINCREMENT") };
                // The seed and increment of IDENTITY are skipped, so IDENTITY(100,5) numbers rows
                // 1, 2, 3 the way AUTOINCREMENT does, where SQL Server starts at 100 and steps by
                // 5.
                int k2 = id + 1;
                if (k2 < s.Count && s[k2].Is("(")) { while (k2 < s.Count && !s[k2].Is(")")) k2++; k2++; }
                for (; k2 < s.Count; k2++)
                {
                    if (s[k2].Is("primary") && k2 + 1 < s.Count && s[k2 + 1].Is("key")) { k2++; continue; }
                    ns.Add(s[k2]);
                }
                outSegs.Add(ns);
            }
            else
            {
                // exact numerics keep their name (answered as decimal) but get REAL affinity: whole values stay REAL, so costs/amount divides as decimal
                if (s.Count > 1 && s[1].K == K.Ident && s[1].Low is "decimal" or "numeric" or "number" or "money" or "smallmoney") s[1] = new(K.Ident, s[1].T + " REAL");
                outSegs.Add(s);
            }
        }
        var r = o.Take(open + 1).ToList();
        for (int i = 0; i < outSegs.Count; i++) { if (i > 0) r.Add(new(K.Op, ",")); r.AddRange(outSegs[i]); }
        r.Add(new(K.Op, ")"));
        return Spaced(r);
    }

    static List<Tok> Spaced(List<Tok> sig)
    {
        var r = new List<Tok>();
        for (int i = 0; i < sig.Count; i++)
        {
            // no space inside dotted names so they stay one chain
            if (i > 0 && !sig[i].Is(".") && !sig[i - 1].Is(".")) r.Add(new(K.WS, " "));
            r.Add(sig[i]);
        }
        return r;
    }

    /// <summary>Top-level select list items: alias (lower case) -> expression text, in order.</summary>
    public static List<(string alias, string expr)> SelectItems(string sql)
    {
        var t = Tokenize(sql).Where(x => x.K != K.WS).ToList();
        var res = new List<(string, string)>();
        int i = t.FindIndex(x => x.Is("select"));
        if (i < 0) return res;
        int d = 0; var cur = new List<Tok>();
        void Item()
        {
            if (cur.Count == 0) return;
            string alias = null; var e = cur;
            if (cur.Count >= 2 && cur[^1].IsName && !cur[^2].Is("."))
            {
                alias = cur[^1].T; e = cur.Take(cur.Count - 1).ToList();
                if (e.Count > 0 && e[^1].Is("as")) e = e.Take(e.Count - 1).ToList();
            }
            else if (cur[^1].IsName) alias = cur[^1].T;
            res.Add((alias?.ToLowerInvariant(), string.Join(" ", e.Select(x => x.T)).ToLowerInvariant()));
            cur = new List<Tok>();
        }
        for (i++; i < t.Count; i++)
        {
            var x = t[i];
            if (x.Is("(")) d++; else if (x.Is(")")) d--;
            if (d == 0 && (x.Is("from") || x.Is("union") || x.Is("where") || x.Is("order") || x.Is("group") || x.Is("limit"))) break;
            if (d == 0 && x.Is(",")) { Item(); continue; }
            if (d == 0 && cur.Count == 0 && (x.Is("distinct") || x.Is("all"))) continue;
            cur.Add(x);
        }
        Item();
        return res;
    }
}
