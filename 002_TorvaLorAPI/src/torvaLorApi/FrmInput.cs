/*
 * Dialog that lists diagnoses from local catalog tables matching the typed text and returns the
 * chosen row's code and name. The constructor stores the catalog number and initial text, and Load
 * runs the first query. The query button reruns it. Confirming by button or double-click sets
 * DiagCode and diagName, then closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValnoLio;

namespace torvaLorApi
{
    /// <summary>
    /// 诊断选择：从本地已下载的目录（1307西医诊断、1309门诊慢特病种、1314中医疾病、1315中医证候）按输入码或名称选择
    /// </summary>
    public partial class FrmInput : Form
    {
        /// <summary>
        /// 诊断名称
        /// </summary>
        public string diagName { get; set; }
        /// <summary>
        /// 诊断编码
        /// </summary>
        public string DiagCode { get; set; }

        private string catalogCode;

        public FrmInput(DataTable dt, string catalogCode, string text)
        {
            InitializeComponent();
            this.catalogCode = catalogCode;
            txtInput.Text = text;
        }

        private void FrmInput_Load(object sender, EventArgs e)
        {
            Query();
        }

        /// <summary>
        /// 按目录编号查询本地诊断目录
        /// </summary>
        private void Query()
        {
            int sbj = Convert.ToInt32(Constant.sbj);
            string input = txtInput.Text.Trim();
            DataTable dtDiag;
            // 1309 and the 1314/1315 pair each have their own source, and 1314 and 1315 differ
            // only in the second argument. Any other code, including 1307 or null, falls through
            // to YLPTDiagBiz.
            switch (catalogCode)
            {
                case "1309":
                    dtDiag = new OpspdiselistbBiz().GetByInput(sbj, input);
                    break;
                case "1314":
                    dtDiag = new YLPT_Dict_ZYDiagBiz().GetByInput(Constant.sbj, "ZD", input);
                    break;
                case "1315":
                    dtDiag = new YLPT_Dict_ZYDiagBiz().GetByInput(Constant.sbj, "ZH", input);
                    break;
                default:
                    dtDiag = new YLPTDiagBiz().GetByInput(sbj, input);
                    break;
            }
            dgvDiag.DataSource = dtDiag;
        }

        private void txtInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Query();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no current row, the dialog stays open and both properties stay unset.
            if (dgvDiag.CurrentRow == null) return;
            DataRowView row = (DataRowView)dgvDiag.CurrentRow.DataBoundItem;
            // Every source table must supply code and mc columns, or this lookup throws.
            DiagCode = row["code"].ToString();
            diagName = row["mc"].ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvDiag_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicks on the header are ignored.
            if (e.RowIndex >= 0) btnOk_Click(sender, e);
        }
    }
}
