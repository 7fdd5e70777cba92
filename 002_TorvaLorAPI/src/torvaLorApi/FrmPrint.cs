/*
 * Shows tmp.pdf from the application's base directory in an embedded PDF viewer, with a button
 * that closes the form.
 */
using System;
using System.Windows.Forms;

namespace torvaLorApi
{
    /// <summary>
    /// 结算单预览：显示程序目录下的 tmp.pdf
    /// </summary>
    public partial class FrmPrint : Form
    {
        public FrmPrint()
        {
            InitializeComponent();
            // The file name is fixed, so the form shows whatever tmp.pdf holds when it is
            // constructed, and the title shows that path.
            string fileName = AppDomain.CurrentDomain.BaseDirectory + "tmp.pdf";
            pdfViewer1.LoadFromFile(fileName);
            this.Text = "结算单预览 - " + fileName;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
