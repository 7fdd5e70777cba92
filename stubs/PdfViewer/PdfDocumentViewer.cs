// Stands in for the PDF viewer control (Spire.PdfViewer, not served): shows the name, size and page count of the PDF it was given.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PdfViewer
{
    /// <summary>
    /// PDF 预览控件（替身）：显示文件名、大小、页数
    /// </summary>
    public class PdfDocumentViewer : UserControl
    {
        private readonly Label lblInfo;

        /// <summary>显示的文件</summary>
        public string FileName { get; private set; } = "";
        /// <summary>文件大小（字节）</summary>
        public long FileSize { get; private set; }
        /// <summary>页数（按 /Type /Page 对象计）</summary>
        public int PageCount { get; private set; }

        public PdfDocumentViewer()
        {
            lblInfo = new Label();
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            lblInfo.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            lblInfo.Text = "未加载文件";
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lblInfo);
        }

        /// <summary>
        /// 加载 PDF 文件；文件不存在或不是 PDF 时抛出异常
        /// </summary>
        public void LoadFromFile(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            string text = Encoding.GetEncoding(28591).GetString(bytes);
            if (!text.StartsWith("%PDF-")) throw new InvalidDataException("不是PDF文件：" + fileName);
            FileName = fileName;
            FileSize = bytes.LongLength;
            PageCount = Regex.Matches(text, @"/Type\s*/Page(?![a-zA-Z])").Count;
            lblInfo.Text = string.Format("文件：{0}\r\n大小：{1} 字节\r\n页数：{2}", Path.GetFileName(fileName), FileSize, PageCount);
        }
    }
}
