/*
 * Dialog that lets the operator choose how to identify the patient. The caller reads the choice
 * through Dkfs, Yklx and sValue after the dialog returns OK. Radio buttons pick the code, the
 * combo box gives the business type for code 01, and the text box gives the number for code 02. OK
 * checks the field the chosen code needs before closing.
 */
using System;
using System.Windows.Forms;

namespace torvaLorApi
{
    /// <summary>
    /// 读卡方式选择：01电子凭证 02身份证号 03社保卡
    /// </summary>
    public partial class FrmReadCard : Form
    {
        public FrmReadCard()
        {
            InitializeComponent();
            cmbYklx.SelectedIndex = 0;
            // Checking the card option fires rdo_CheckedChanged, which disables both the combo box
            // and the text box until another option is picked.
            rdoSbk.Checked = true;
        }

        /// <summary>
        /// 读卡方式（就诊凭证类型）01电子凭证 02身份证号 03社保卡
        /// </summary>
        public string Dkfs
        {
            // Code 03 is the fallback: any state where neither of the first two buttons is checked
            // reads as 03.
            get { return rdoDzpz.Checked ? "01" : rdoSfz.Checked ? "02" : "03"; }
            set
            {
                rdoDzpz.Checked = value == "01";
                rdoSfz.Checked = value == "02";
                // Any value other than 01 or 02, including null, selects the card option, which
                // matches the getter.
                rdoSbk.Checked = value != "01" && value != "02";
            }
        }

        /// <summary>
        /// 电子凭证业务类型
        /// </summary>
        public string Yklx
        {
            // Returns the code before the first space, so the item "01301 结算" gives "01301".
            get { return cmbYklx.SelectedItem == null ? "" : cmbYklx.SelectedItem.ToString().Split(' ')[0]; }
            set
            {
                // A value that matches no item leaves the current selection unchanged.
                for (int i = 0; i < cmbYklx.Items.Count; i++)
                    if (cmbYklx.Items[i].ToString().Split(' ')[0] == value) cmbYklx.SelectedIndex = i;
            }
        }

        /// <summary>
        /// 输入的证件号码
        /// </summary>
        public string sValue
        {
            get { return txtValue.Text.Trim(); }
            set { txtValue.Text = value; }
        }

        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            // Only the input that belongs to the chosen method stays editable, and any earlier
            // warning is cleared.
            cmbYklx.Enabled = rdoDzpz.Checked;
            txtValue.Enabled = rdoSfz.Checked;
            lblTip.Text = "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Dkfs == "02" && sValue.Length == 0)
            {
                lblTip.Text = "请输入证件号码！";
                txtValue.Focus();
                return;
            }
            if (Dkfs == "01" && Yklx.Length == 0)
            {
                lblTip.Text = "请选择电子凭证业务类型！";
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
