/*
 * Writes tables as delimited text files. WriteTxt dumps a DataTable's raw values tab-separated to
 * a fixed file. DataTableToTxt writes a grid's visible columns with a header row, quoting fields
 * through Field, and logs failures instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// 文本文件输出
    /// </summary>
    public class TxtFileHelper
    {
        /// <summary>
        /// 把表写成对账文本（Application.StartupPath + "\\myfile.txt"，每行一条，字段以制表符分隔，无表头）
        /// </summary>
        public static void WriteTxt(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow row in dt.Rows)
                sb.Append(string.Join("\t", row.ItemArray.Select(v => v == null || v == DBNull.Value ? "" : v.ToString()))).Append("\r\n");
            // The same file is overwritten on every call, as UTF-8 without a BOM.
            File.WriteAllText(Application.StartupPath + "\\myfile.txt", sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// 把表格内容（含表头）按分隔符写到程序目录下的 fileName，成功返回 true
        /// </summary>
        public static bool DataTableToTxt(DataGridView dgv, string fileName, char separator)
        {
            try
            {
                // Visible columns in display order, matching what the user sees.
                List<DataGridViewColumn> cols = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                StringBuilder sb = new StringBuilder();
                sb.Append(string.Join(separator.ToString(), cols.Select(c => Field(c.HeaderText, separator)))).Append("\r\n");
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.IsNewRow) continue;
                    // The grid's placeholder row for new entries is skipped.
                    sb.Append(string.Join(separator.ToString(), cols.Select(c => Field(row.Cells[c.Index].Value, separator)))).Append("\r\n");
                }
                // The file is UTF-8 with a BOM. Path.Combine returns fileName unchanged if it is
                // already absolute.
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), sb.ToString(), new UTF8Encoding(true));
                return true;
            }
            catch (Exception ex)
            {
                Utils.WriteLog("导出文本失败：" + fileName + " " + ex.Message, "");
                return false;
            }
        }

        /// <summary>
        /// 字段含分隔符、引号或换行时加引号
        /// </summary>
        internal static string Field(object value, char separator)
        {
            string s = value == null || value == DBNull.Value ? "" : value.ToString();
            // A field is quoted CSV-style, with inner quotes doubled, e.g. a"b becomes "a""b".
            if (s.IndexOf(separator) >= 0 || s.IndexOf('"') >= 0 || s.IndexOf('\n') >= 0 || s.IndexOf('\r') >= 0)
                s = "\"" + s.Replace("\"", "\"\"") + "\"";
            return s;
        }
    }
}
