/*
 * Maps each character of a string to an uppercase pinyin initial. It encodes the character to
 * GB2312 and finds which range of the areaCode table its two-byte code falls in. ASCII is only
 * uppercased and anything else passes through, so the output always has the input's length. A
 * separate check reports whether any character lies in U+4E00..U+9FA5.
 */
using System;
using System.Text;

namespace Utils
{
    /// <summary>
    /// 汉字处理：拼音首字母
    /// </summary>
    public class ChineseHelper
    {
        //GB2312 一级汉字按拼音排序，各声母起始区位码
        private static readonly int[] areaCode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private static readonly string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private static Encoding gb2312;

        private static Encoding Gb2312
        {
            // The encoding is created on first use and cached in gb2312 for later calls.
            get { return gb2312 ?? (gb2312 = Encoding.GetEncoding("gb2312")); }
        }

        /// <summary>
        /// 取拼音首字母（大写）；字母数字及无法识别的字符原样保留，输出与输入等长
        /// </summary>
        public static string ConvertToHead(string str)
        {
            if (string.IsNullOrEmpty(str)) return "";
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
                sb.Append(HeadOf(c));
            return sb.ToString();
        }

        private static char HeadOf(char c)
        {
            if (c < 128) return char.ToUpperInvariant(c);
            byte[] b = Gb2312.GetBytes(c.ToString());
            // A character that GB2312 cannot encode as exactly two bytes comes back unchanged.
            if (b.Length != 2) return c;
            int code = b[0] * 256 + b[1];
            for (int i = 0; i < letters.Length; i++)
                if (code >= areaCode[i] && code < areaCode[i + 1]) return letters[i];
            return c;
        }

        /// <summary>
        /// 是否含有汉字
        /// </summary>
        public static bool isChineseChar(string str)
        {
            if (string.IsNullOrEmpty(str)) return false;
            foreach (char c in str)
                if (c >= 0x4e00 && c <= 0x9fa5) return true;
            return false;
        }
    }
}
