// Stands in for Microsoft SQL Server / the HIS database server: the T-SQL and Oracle functions the product's SQL calls, as SQLite functions.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace DbStandIn;

static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static bool Null(object o) => o == null || o is DBNull;
    static string Text(object o) => o switch { null or DBNull => null, double d => d.ToString("R", Inv), _ => Convert.ToString(o, Inv) };

    static DateTime? Date(object o)
    {
        if (Null(o)) return null;
        return Db.TryDate(Text(o), out var d) ? d : null;
    }

    static bool Same(object a, object b)
    {
        if (Null(a) || Null(b)) return Null(a) && Null(b);
        if ((a is long or double) || (b is long or double))
        {
            if (double.TryParse(Text(a), NumberStyles.Float, Inv, out var x) && double.TryParse(Text(b), NumberStyles.Float, Inv, out var y)) return x == y;
        }
        return Text(a) == Text(b);
    }

    /// <summary>Oracle date format (yyyy-mm-dd hh24:mi:ss) -> .NET format.</summary>
    static string NetFormat(string f)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < f.Length;)
        {
            string rest = f[i..].ToLowerInvariant();
            if (rest.StartsWith("yyyy")) { sb.Append("yyyy"); i += 4; }
            else if (rest.StartsWith("hh24")) { sb.Append("HH"); i += 4; }
            else if (rest.StartsWith("hh")) { sb.Append("HH"); i += 2; }
            else if (rest.StartsWith("mi")) { sb.Append("mm"); i += 2; }
            else if (rest.StartsWith("mm")) { sb.Append("MM"); i += 2; }
            else if (rest.StartsWith("dd")) { sb.Append("dd"); i += 2; }
            else if (rest.StartsWith("ss")) { sb.Append("ss"); i += 2; }
            else if (char.IsLetter(f[i])) { sb.Append('\'').Append(f[i]).Append('\''); i++; }
            else { sb.Append(f[i] == ':' || f[i] == '/' ? "'" + f[i] + "'" : f[i].ToString()); i++; }
        }
        return sb.ToString();
    }

    static int StyleOf(object o) => Null(o) ? 0 : Convert.ToInt32(o, Inv);

    public static void Register(SqliteConnection c)
    {
        c.CreateFunction("decode", (object[] a) =>
        {
            for (int i = 1; i + 1 < a.Length; i += 2) if (Same(a[0], a[i])) return Null(a[i + 1]) ? null : a[i + 1];
            return a.Length % 2 == 0 && !Null(a[^1]) ? a[^1] : null;
        });
        c.CreateFunction("add_months", (object d, object n) =>
        {
            var x = Date(d); if (x == null || Null(n)) return null;
            // Unlike Oracle ADD_MONTHS, a last day of month is not moved to the new month's last
            // day: .NET AddMonths only clamps, so 2023-02-28 plus 1 gives 2023-03-28 here, where
            // Oracle gives 2023-03-31.
            return Db.DateText(x.Value.AddMonths(Convert.ToInt32(n, Inv)));
        });
        c.CreateFunction("to_char", (object[] a) =>
        {
            if (a.Length == 0 || Null(a[0])) return null;
            if (a.Length > 1 && !Null(a[1]) && a[0] is string && Date(a[0]) is DateTime d) return d.ToString(NetFormat(Text(a[1])), Inv);
            return Text(a[0]);
        });
        c.CreateFunction("to_date", (object[] a) =>
        {
            if (a.Length == 0 || Null(a[0])) return null;
            string s = Text(a[0]);
            // Text that does not match the format falls back to the general date parse and then to
            // null, where Oracle TO_DATE raises an error.
            if (a.Length > 1 && DateTime.TryParseExact(s, NetFormat(Text(a[1])), Inv, DateTimeStyles.AllowWhiteSpaces, out var d)) return Db.DateText(d);
            return Date(s) is DateTime e ? Db.DateText(e) : null;
        });
        // Text that is not a number gives null here, where Oracle TO_NUMBER raises an error.
        c.CreateFunction("to_number", (object a) => Null(a) ? null : double.TryParse(Text(a), NumberStyles.Float, Inv, out var d) ? (d == Math.Floor(d) && Math.Abs(d) < 9e15 ? (object)(long)d : d) : null);
        c.CreateFunction("trunc", (object[] a) =>
        {
            if (a.Length == 0 || Null(a[0])) return null;
            if (a[0] is long) return a[0];
            if (a[0] is double d) { int p = a.Length > 1 ? StyleOf(a[1]) : 0; double f = Math.Pow(10, p); return Math.Truncate(d * f) / f; }
            return Date(a[0]) is DateTime x ? Db.DateText(x.Date) : a[0];
        });
        c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        c.CreateFunction("charindex", (object a, object b) => Null(a) || Null(b) ? null : (object)(long)(Text(b).IndexOf(Text(a), StringComparison.OrdinalIgnoreCase) + 1));
        c.CreateFunction("year", (object a) => Date(a)?.Year);
        c.CreateFunction("month", (object a) => Date(a)?.Month);
        c.CreateFunction("day", (object a) => Date(a)?.Day);
        c.CreateFunction("datediff", (string part, object a, object b) =>
        {
            var x = Date(a); var y = Date(b); if (x == null || y == null) return null;
            // Hours, minutes and seconds are elapsed time cut to whole units, not boundaries
            // crossed as in SQL Server DATEDIFF: from 10:59 to 11:01 the hour count is 0 here and
            // 1 there.
            return (object)(long)(part.ToLowerInvariant() switch
            {
                "year" or "yy" or "yyyy" => y.Value.Year - x.Value.Year,
                "month" or "mm" or "m" => (y.Value.Year - x.Value.Year) * 12 + y.Value.Month - x.Value.Month,
                "hour" or "hh" => (long)(y.Value - x.Value).TotalHours,
                "minute" or "mi" or "n" => (long)(y.Value - x.Value).TotalMinutes,
                "second" or "ss" or "s" => (long)(y.Value - x.Value).TotalSeconds,
                _ => (y.Value.Date - x.Value.Date).Days
            });
        });
        c.CreateFunction("dateadd", (string part, object n, object a) =>
        {
            var x = Date(a); if (x == null || Null(n)) return null;
            int k = Convert.ToInt32(n, Inv);
            var r = part.ToLowerInvariant() switch
            {
                "year" or "yy" or "yyyy" => x.Value.AddYears(k),
                "month" or "mm" or "m" => x.Value.AddMonths(k),
                "hour" or "hh" => x.Value.AddHours(k),
                "minute" or "mi" or "n" => x.Value.AddMinutes(k),
                "second" or "ss" or "s" => x.Value.AddSeconds(k),
                _ => x.Value.AddDays(k)
            };
            return Db.DateText(r);
        });
        c.CreateFunction("datepart", (string part, object a) =>
        {
            var x = Date(a); if (x == null) return null;
            return (object)(long)(part.ToLowerInvariant() switch
            {
                "year" or "yy" or "yyyy" => x.Value.Year, "month" or "mm" or "m" => x.Value.Month, "hour" or "hh" => x.Value.Hour,
                "minute" or "mi" or "n" => x.Value.Minute, "second" or "ss" or "s" => x.Value.Second, "weekday" or "dw" => (int)x.Value.DayOfWeek + 1, _ => x.Value.Day
            });
        });
        // convert(type, expr[, style]): the type comes as text
        c.CreateFunction("tsql_convert", (object[] a) =>
        {
            if (a.Length < 2 || Null(a[1])) return null;
            string type = Text(a[0]).ToLowerInvariant(); object v = a[1];
            int style = a.Length > 2 ? StyleOf(a[2]) : 0;
            if (type.Contains("char") || type.Contains("text"))
            {
                if (v is string s && style != 0 && Date(s) is DateTime d)
                {
                    string f = style switch { 23 or 120 or 121 => style == 23 ? "yyyy-MM-dd" : style == 121 ? "yyyy-MM-dd HH:mm:ss.fff" : "yyyy-MM-dd HH:mm:ss", 112 => "yyyyMMdd", 108 => "HH:mm:ss", 111 => "yyyy/MM/dd", 102 => "yyyy.MM.dd", _ => "yyyy-MM-dd HH:mm:ss" };
                    s = d.ToString(f, Inv);
                    var m = System.Text.RegularExpressions.Regex.Match(type, @"\((\d+)\)");
                    if (m.Success && int.Parse(m.Groups[1].Value) < s.Length) s = s[..int.Parse(m.Groups[1].Value)];
                    return s;
                }
                return Text(v);
            }
            // Text such as '1.5' becomes 1 and non-numeric text becomes null, where SQL Server
            // CONVERT to int raises a conversion error for both.
            if (type.StartsWith("int") || type == "bigint" || type == "smallint") return double.TryParse(Text(v), NumberStyles.Float, Inv, out var i) ? (long)i : null;
            if (type.StartsWith("decimal") || type.StartsWith("numeric") || type.StartsWith("float") || type == "money") return double.TryParse(Text(v), NumberStyles.Float, Inv, out var f2) ? f2 : null;
            if (type.StartsWith("date")) return Date(v) is DateTime dd ? Db.DateText(type == "date" ? dd.Date : dd) : null;
            return v;
        });
    }
}
