/*
 * Converts loosely typed values, such as database cells, into nullable strings, decimals, ints and
 * dates. Every conversion except an already-typed decimal or DateTime goes through
 * GetNullOrString, so null, DBNull, blank text and unparseable text all end as null (or the given
 * default).
 */
using System;
using System.Globalization;

namespace Utils
{
    /// <summary>
    /// 数据转换：空值（null、DBNull、空串、无法转换）返回 null
    /// </summary>
    public class DataValid
    {
        /// <summary>
        /// 转字符串，null/DBNull 返回 null
        /// </summary>
        public static string GetNullOrString(object value)
        {
            if (value == null || value == DBNull.Value) return null;
            return value.ToString();
        }

        /// <summary>
        /// 转字符串，空时返回默认值
        /// </summary>
        public static string GetStringDefault(object value, string defaultValue)
        {
            string s = GetNullOrString(value);
            // Whitespace-only text also counts as empty here, unlike in GetNullOrString.
            return string.IsNullOrWhiteSpace(s) ? defaultValue : s;
        }

        /// <summary>
        /// 转 decimal?
        /// </summary>
        public static decimal? GetNullOrDecimal(object value)
        {
            if (value is decimal) return (decimal)value;
            string s = GetNullOrString(value);
            decimal d;
            if (string.IsNullOrWhiteSpace(s)) return null;
            // NumberStyles.Any with the invariant culture accepts signs, thousands commas,
            // exponents and '.' as the decimal point; for example " 1,234.5 " gives 1234.5.
            if (decimal.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
            return null;
        }

        /// <summary>
        /// 转 int?（小数截去）
        /// </summary>
        public static int? GetNullOrInt(object value)
        {
            decimal? d = GetNullOrDecimal(value);
            if (d == null) return null;
            // Truncates toward zero, so 3.9 gives 3 and -3.9 gives -3. A value outside the int
            // range throws OverflowException at the cast.
            return (int)decimal.Truncate(d.Value);
        }

        /// <summary>
        /// 转 DateTime?（支持 yyyy-MM-dd HH:mm:ss、yyyyMMdd、yyyyMMddHHmmss 等）
        /// </summary>
        public static DateTime? GetNullOrDateTime(object value)
        {
            if (value is DateTime) return (DateTime)value;
            string s = GetNullOrString(value);
            if (string.IsNullOrWhiteSpace(s)) return null;
            s = s.Trim();
            DateTime dt;
            // Digit-only forms are matched exactly first (8 digits as yyyyMMdd, 14 as
            // yyyyMMddHHmmss). Any other text tries invariant-culture parsing, then
            // current-culture parsing.
            if (DateTime.TryParseExact(s, new[] { "yyyyMMdd", "yyyyMMddHHmmss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
            if (DateTime.TryParse(s, out dt)) return dt;
            return null;
        }
    }
}
