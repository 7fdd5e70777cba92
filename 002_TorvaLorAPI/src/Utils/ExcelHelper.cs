/*
 * Writes and reads minimal xlsx packages by building the zip parts and SpreadsheetML by hand.
 * Export lays a DataTable out as one worksheet of inline-string or numeric cells and wraps it with
 * the four fixed package parts. ToDataTable can turn a grid into the table Export takes. Import
 * resolves shared strings first, then walks the first worksheet's rows. It places each value by
 * its cell reference, makes the first row the column names and keeps all later values as text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Utils
{
    /// <summary>
    /// Excel2007（xlsx）导入导出，直接读写 OpenXML 包，不依赖 Office
    /// </summary>
    public class ExcelHelper
    {
        /// <summary>
        /// Export and Import both qualify element names with this SpreadsheetML namespace.
        /// </summary>
        private static readonly XNamespace ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";

        /// <summary>
        /// 表格可见列（按显示顺序，列名取表头文字）转成 DataTable
        /// </summary>
        public static DataTable ToDataTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            // One column list drives both the header names and every row's values, so they stay
            // aligned in display order.
            List<DataGridViewColumn> cols = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            foreach (DataGridViewColumn c in cols)
            {
                string name = string.IsNullOrEmpty(c.HeaderText) ? c.Name : c.HeaderText;
                while (dt.Columns.Contains(name)) name += "_";
                // Object columns keep each cell's runtime type, so Cell can still write numbers as
                // numbers.
                dt.Columns.Add(name, typeof(object));
            }
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The grid's placeholder row for new entries holds no data.
                if (row.IsNewRow) continue;
                // Cells are looked up by Index, not DisplayIndex, so each value matches its
                // column; a null cell becomes DBNull.
                dt.Rows.Add(cols.Select(c => row.Cells[c.Index].Value ?? DBNull.Value).ToArray());
            }
            return dt;
        }

        /// <summary>
        /// 导出为 xlsx（一张工作表，首行为列名）；columns 不为空时只导出这些列
        /// </summary>
        public static void Export(DataTable dt, string sheetName, string fileName, string[] columns = null)
        {
            // Column order follows the table, not the columns array. Names in columns that the
            // table lacks are ignored.
            List<DataColumn> cols = dt.Columns.Cast<DataColumn>().Where(c => columns == null || columns.Contains(c.ColumnName)).ToList();
            // Rows and cells carry no "r" reference, so a reader places them by their order;
            // Import handles this through ColumnIndex's next fallback.
            StringBuilder sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"" + ns.NamespaceName + "\"><sheetData>");
            sheet.Append("<row>");
            foreach (DataColumn c in cols) sheet.Append(Cell(c.ColumnName));
            sheet.Append("</row>");
            foreach (DataRow r in dt.Rows)
            {
                sheet.Append("<row>");
                foreach (DataColumn c in cols) sheet.Append(Cell(r[c]));
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");

            // ZipFile.Open in Create mode opens the path as a new file and fails if it already
            // exists, so an old file is removed first.
            if (File.Exists(fileName)) File.Delete(fileName);
            using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            {
                Part(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Part(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                // A null or empty sheetName falls back to "Sheet1", and the name is XML-escaped
                // for the attribute.
                Part(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"" + ns.NamespaceName + "\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + SecurityElement.Escape(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName) + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Part(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Part(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static string Cell(object v)
        {
            // A null or DBNull value is written as an empty cell element, which still keeps its
            // column position.
            if (v == null || v == DBNull.Value) return "<c/>";
            // Only these numeric types become numeric cells, written with the invariant culture so
            // the decimal point is '.'. Other types, such as bool or byte, are written as text.
            if (v is int || v is long || v is short || v is decimal || v is double || v is float)
                return "<c><v>" + Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) + "</v></c>";
            // A DateTime is written as fixed-format text, not as an Excel date number.
            string s = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : v.ToString();
            // Control characters other than tab, LF and CR are dropped because XML 1.0 does not
            // allow them.
            s = new string(s.Where(ch => ch == '\t' || ch == '\n' || ch == '\r' || ch >= ' ').ToArray());
            // An inline string needs no sharedStrings part. xml:space="preserve" keeps leading and
            // trailing spaces.
            return "<c t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(s) + "</t></is></c>";
        }

        private static void Part(ZipArchive zip, string name, string xml)
        {
            // UTF-8 without a BOM, matching the encoding each part declares.
            using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                w.Write(xml);
        }

        /// <summary>
        /// 读取 xlsx 第一张工作表（首行为列名，值为文本）
        /// </summary>
        public static DataTable Import(string fileName)
        {
            DataTable dt = new DataTable();
            using (ZipArchive zip = ZipFile.OpenRead(fileName))
            {
                List<string> shared = new List<string>();
                // The shared string table is optional. Each entry joins all of its t runs, so
                // rich-text pieces merge into one string.
                ZipArchiveEntry ss = zip.GetEntry("xl/sharedStrings.xml");
                if (ss != null)
                    using (Stream s = ss.Open())
                        shared = XDocument.Load(s).Root.Elements(ns + "si").Select(si => string.Concat(si.Descendants(ns + "t").Select(t => t.Value))).ToList();
                // If sheet1.xml is absent, the alphabetically first worksheet part is used.
                ZipArchiveEntry sheet = zip.GetEntry("xl/worksheets/sheet1.xml")
                    ?? zip.Entries.Where(e => e.FullName.StartsWith("xl/worksheets/") && e.FullName.EndsWith(".xml")).OrderBy(e => e.FullName).FirstOrDefault();
                // A package without any worksheet yields an empty table with no columns.
                if (sheet == null) return dt;
                XDocument doc;
                using (Stream s = sheet.Open()) doc = XDocument.Load(s);
                bool header = true;
                foreach (XElement row in doc.Descendants(ns + "row"))
                {
                    List<string> values = new List<string>();
                    foreach (XElement c in row.Elements(ns + "c"))
                    {
                        // Gaps left by skipped cells are padded with "". For example, a cell "D2"
                        // arriving after "A2" maps to index 3, so B and C get "".
                        int col = ColumnIndex((string)c.Attribute("r"), values.Count);
                        while (values.Count < col) values.Add("");
                        string t = (string)c.Attribute("t");
                        string v = (string)c.Element(ns + "v") ?? "";
                        // A cell of type "s" holds an index into the shared list. Any other type
                        // keeps its raw v text, so dates stay as stored numbers.
                        if (t == "s") v = shared[int.Parse(v)];
                        else if (t == "inlineStr") v = string.Concat(c.Descendants(ns + "t").Select(x => x.Value));
                        values.Add(v);
                    }
                    if (header)
                    {
                        foreach (string h in values)
                        {
                            // An empty header cell is named by position, e.g. the third column
                            // becomes "Column3".
                            string name = string.IsNullOrEmpty(h) ? "Column" + (dt.Columns.Count + 1) : h;
                            while (dt.Columns.Contains(name)) name += "_";
                            dt.Columns.Add(name, typeof(string));
                        }
                        header = false;
                        continue;
                    }
                    while (dt.Columns.Count < values.Count) dt.Columns.Add("Column" + (dt.Columns.Count + 1), typeof(string));
                    dt.Rows.Add(values.Cast<object>().ToArray());
                }
            }
            return dt;
        }

        /// <summary>
        /// 单元格引用（如 AB12）的列序号（从0起），无引用时用 next
        /// </summary>
        private static int ColumnIndex(string r, int next)
        {
            // Letters are read as base 26 until the first digit. For example, "AB12" gives 1*26+2
            // = 28, and subtracting 1 gives index 27.
            if (string.IsNullOrEmpty(r)) return next;
            int n = 0;
            foreach (char ch in r)
            {
                if (!char.IsLetter(ch)) break;
                n = n * 26 + (char.ToUpperInvariant(ch) - 'A' + 1);
            }
            return n - 1;
        }
    }
}
