/*
 * Edits the local extension record for one settlement in a property grid; the record is keyed by
 * sbj, person number and settlement ID. The constructor finds the settlement in the passed list,
 * then either loads the existing record or prepares a blank one. The save button then adds or
 * updates the record, depending on which case the constructor took.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorvaLorModel;

namespace torvaLorApi
{
    /// <summary>
    /// 结算清单扩展信息编辑：选中结算记录的本地 ylpt_jj_ext 数据（上传结算清单4101/4101A时补充的字段）
    /// </summary>
    public partial class FrmQd_Ext : Form
    {
        private ValnoLio.ylpt_jj_ext biz = new ValnoLio.ylpt_jj_ext();
        private TorvaLorModel.ylpt_jj_ext model;
        private bool isNew;

        /// <param name="list">结算查询列表</param>
        /// <param name="serialNo">选中记录的流水号</param>
        /// <param name="medType">医疗类别</param>
        public FrmQd_Ext(List<YLPTMZMaster> list, int serialNo, string medType)
        {
            InitializeComponent();
            // A null list or an unmatched serial number leaves the grid empty and save disabled,
            // so nothing can be written.
            YLPTMZMaster master = list == null ? null : list.Find(m => m.Serail_No == serialNo);
            if (master == null)
            {
                btnSave.Enabled = false;
                return;
            }
            this.Text = "结算清单扩展信息 - " + master.psn_name + " " + medType;
            model = biz.Get(Constant.sbj, master.psn_no, master.setl_id);
            isNew = model == null;
            if (isNew)
                model = new TorvaLorModel.ylpt_jj_ext { sbj = Constant.sbj, psn_no = master.psn_no, setl_id = master.setl_id, bill_code = "", bill_no = "" };
            pgExt.SelectedObject = model;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int n = isNew ? biz.Add(model) : biz.Update(model);
            if (n > 0)
            {
                // After the first successful insert, later saves in the same dialog go through
                // Update instead of adding a duplicate.
                isNew = false;
                Utils.MessageBoxHelper.ShowInformationMsg("保存成功！", true);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                Utils.MessageBoxHelper.ShowErrorMsg("保存失败！", true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
