/*
 * Pretty-prints JSON in one pass by tracking nesting depth and whether the scan is inside a string
 * literal; string contents are copied verbatim.
 */
using System.Text;

namespace Utils
{
    /// <summary>
    /// 文本处理
    /// </summary>
    public class TextHelper
    {
        /// <summary>
        /// JSON 缩进排版（字符串内容原样保留）
        /// </summary>
        public static string JsonFormat(string json)
        {
            // Null, empty or blank input is returned as is.
            if (string.IsNullOrWhiteSpace(json)) return json;
            StringBuilder sb = new StringBuilder();
            int indent = 0;
            bool inStr = false;
            for (int i = 0; i < json.Length; i++)
            {
                char c = json[i];
                if (inStr)
                {
                    sb.Append(c);
                    // A backslash copies the next character too, so an escaped quote does not end
                    // the string.
                    if (c == '\\' && i + 1 < json.Length) sb.Append(json[++i]);
                    else if (c == '"') inStr = false;
                    continue;
                }
                switch (c)
                {
                    case '"':
                        inStr = true;
                        sb.Append(c);
                        break;
                    case '{':
                    case '[':
                        // Each opener adds one indent level of two spaces. For example,
                        // {"a":[1,2]} puts 1 and 2 four spaces in.
                        sb.Append(c).Append("\r\n").Append(' ', ++indent * 2);
                        break;
                    case '}':
                    case ']':
                        // Depth is clamped at zero, so an unbalanced closer does not make the
                        // indent count negative.
                        sb.Append("\r\n").Append(' ', (indent = indent > 0 ? indent - 1 : 0) * 2).Append(c);
                        break;
                    case ',':
                        sb.Append(c).Append("\r\n").Append(' ', indent * 2);
                        break;
                    case ':':
                        sb.Append(": ");
                        break;
                    default:
                        // Whitespace outside strings is dropped, so reformatting already-indented
                        // JSON does not double the line breaks.
                        if (!char.IsWhiteSpace(c)) sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
