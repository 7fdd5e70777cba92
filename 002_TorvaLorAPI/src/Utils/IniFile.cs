/*
 * Reads and writes INI files as plain text lines without caching: every call rereads the whole
 * file, and every successful write rewrites it. IsSection and IsKey classify one line at a time
 * while callers track the current section. Lines before any section header are never matched.
 * Comment lines starting with ';' or '#' are only recognized where a key is expected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Utils
{
    /// <summary>
    /// INI 配置文件读写（托管实现，UTF-8；节名、键名不区分大小写，值去首尾空白）
    /// </summary>
    public class IniFile
    {
        private readonly string fileName;

        public IniFile(string fileName)
        {
            this.fileName = fileName;
        }

        private List<string> ReadLines()
        {
            List<string> lines = new List<string>();
            // A missing file acts as empty, so reads return their defaults and WriteString creates
            // the file.
            if (File.Exists(fileName))
                lines.AddRange(File.ReadAllLines(fileName, Encoding.UTF8));
            return lines;
        }

        private static bool IsSection(string line, out string name)
        {
            string t = line.Trim();
            name = null;
            // A header must start with '[' and contain ']'. Text after the first ']' is ignored,
            // and "[ Main ]" yields "Main".
            if (t.Length < 2 || t[0] != '[' || t.IndexOf(']') < 0) return false;
            name = t.Substring(1, t.IndexOf(']') - 1).Trim();
            return true;
        }

        private static bool IsKey(string line, out string key, out string value)
        {
            string t = line.Trim();
            key = value = null;
            int eq = t.IndexOf('=');
            // eq <= 0 rejects lines without '=' and lines that start with '='.
            if (eq <= 0 || t[0] == ';' || t[0] == '#') return false;
            key = t.Substring(0, eq).Trim();
            value = t.Substring(eq + 1).Trim();
            // One pair of matching outer quotes is stripped, so "\"a b\"" reads as a b.
            if (value.Length >= 2 && value[0] == value[value.Length - 1] && (value[0] == '"' || value[0] == '\''))
                value = value.Substring(1, value.Length - 2);
            return true;
        }

        private static bool Same(string a, string b)
        {
            // Null counts as empty, and both sides are trimmed before the case-insensitive
            // compare.
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 读取 [Section] 中 Ident 的值，没有时返回 Default
        /// </summary>
        public string ReadString(string Section, string Ident, string Default)
        {
            string current = null, key, value;
            foreach (string line in ReadLines())
            {
                // The first matching key wins; a later duplicate key or a repeated section is not
                // reached for that key.
                if (IsSection(line, out string name)) current = name;
                else if (current != null && Same(current, Section) && IsKey(line, out key, out value) && Same(key, Ident))
                    return value;
            }
            return Default;
        }

        /// <summary>
        /// 写入 [Section] 中 Ident 的值（无节、无键时追加），成功返回 true
        /// </summary>
        public bool WriteString(string Section, string Ident, string Value)
        {
            try
            {
                List<string> lines = ReadLines();
                string current = null, key, value;
                // Holds the insertion index: the line after the header or after the last non-blank
                // line of the matching section. With repeated sections, the last one wins.
                int sectionEnd = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    if (IsSection(lines[i], out string name))
                    {
                        current = name;
                        if (Same(name, Section)) sectionEnd = i + 1;
                    }
                    else if (current != null && Same(current, Section))
                    {
                        if (IsKey(lines[i], out key, out value) && Same(key, Ident))
                        {
                            // Only the first matching key is replaced. It keeps its original
                            // spelling, and the new Value is written unquoted.
                            lines[i] = key + "=" + Value;
                            File.WriteAllLines(fileName, lines, new UTF8Encoding(false));
                            return true;
                        }
                        // Blank lines do not move sectionEnd, so blank separators stay after an
                        // inserted key. For example, in "[A]","x=1","","[B]" a new A key goes to
                        // index 2, before the blank line.
                        if (lines[i].Trim().Length > 0) sectionEnd = i + 1;
                    }
                }
                // If the section does not exist, the header is appended at the end and the key
                // follows it.
                if (sectionEnd < 0)
                {
                    lines.Add("[" + Section.Trim() + "]");
                    sectionEnd = lines.Count;
                }
                lines.Insert(sectionEnd, Ident.Trim() + "=" + Value);
                // Files are written as UTF-8 without a BOM; reading with Encoding.UTF8 accepts
                // either form.
                File.WriteAllLines(fileName, lines, new UTF8Encoding(false));
                return true;
            }
            catch (Exception)
            {
                // Any I/O or access error is reported only through the false return.
                return false;
            }
        }

        /// <summary>
        /// 读取全部节名
        /// </summary>
        public void ReadSections(List<string> Sections)
        {
            // Duplicate section headers are listed once per occurrence, in file order.
            Sections.Clear();
            foreach (string line in ReadLines())
                if (IsSection(line, out string name)) Sections.Add(name);
        }

        /// <summary>
        /// 读取 [Section] 中的全部键名
        /// </summary>
        public void ReadSection(string Section, List<string> Idents)
        {
            Idents.Clear();
            string current = null, key, value;
            foreach (string line in ReadLines())
            {
                if (IsSection(line, out string name)) current = name;
                else if (current != null && Same(current, Section) && IsKey(line, out key, out value))
                    Idents.Add(key);
            }
        }
    }
}
