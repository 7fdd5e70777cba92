/*
 * Lists hospital-to-insurance item mappings, filtered by upload flag, and lets the operator upload
 * or withdraw the selected ones through the API. Each selected row is sent in its own call. Only
 * rows whose call returns 0 have their Upload flag set or cleared and saved locally. The grid is
 * then reloaded, so processed rows move to the other filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace torvaLorApi
{
    /// <summary>
    /// 目录对照：医院项目（YLPT_VS_His）与医保目录的对照上传（3301）与撤销（3302）
    /// </summary>
    public partial class FrmYbdz : Form
    {
        private string oper;
        private string operName;
        private DaldatiaApi api = new DaldatiaApi();
        private ValnoLio.YLPT_VS_His vsHis = new ValnoLio.YLPT_VS_His();

        public FrmYbdz(string oper, string operName)
        {
            InitializeComponent();
            this.oper = oper;
            this.operName = operName;
        }

        private void FrmYbdz_Load(object sender, EventArgs e)
        {
            Constant.GetConfig("兵团设置");
            // Load runs the same query as the button, so the grid opens on the not-uploaded list,
            // which the designer checks by default.
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// 目录类别：按医院项目编码首字母
        /// </summary>
        private static string ListType(string yycode)
        {
            if (yycode.StartsWith("I")) return "301";
            if (yycode.StartsWith("A")) return "101";
            if (yycode.StartsWith("B")) return "102";
            return "201";
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Uploaded rows are queried with flag "1" and the rest with an empty flag.
            dgvYbdz.DataSource = vsHis.GetAllbyFLag(Constant.sbj, rdUploaded.Checked ? "1" : "");
            lblCount.Text = "共计：" + dgvYbdz.RowCount.ToString();
        }

        private List<TorvaLorModel.YLPT_VS_His> Selected()
        {
            List<TorvaLorModel.YLPT_VS_His> l = new List<TorvaLorModel.YLPT_VS_His>();
            // The order of SelectedRows sets the order in which rows are sent.
            foreach (DataGridViewRow r in dgvYbdz.SelectedRows)
                l.Add((TorvaLorModel.YLPT_VS_His)r.DataBoundItem);
            return l;
        }

        /// <summary>
        /// 上传选中项目的对照（3301）
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            foreach (TorvaLorModel.YLPT_VS_His ylpt in Selected())
            {
                mldzscInput3301_data d = new mldzscInput3301_data();
                d.fixmedins_hilist_id = ylpt.YYSCCode;
                d.fixmedins_hilist_name = ylpt.YBName;
                d.list_type = ListType(ylpt.YYCode);
                d.med_list_codg = ylpt.YBCode;
                // The start time is sent date-only in yyyy-MM-dd form, dropping any time part.
                d.begndate = Convert.ToDateTime((object)ylpt.StartTime).ToString("yyyy-MM-dd");
                d.aprvno = ylpt.PZWH;
                d.dosform = ylpt.YYJX;
                d.exct_cont = ylpt.ItemCont;
                d.prcunt = ylpt.YYUnit;
                d.spec = ylpt.YYSpec;
                d.pacspec = ylpt.YYPackSpec;
                // Each item goes in a one-element list, so one failure does not stop the rest;
                // failed items keep their flag and reappear in the not-uploaded list.
                if (api.mldzUpload(Constant.YljgQh, oper, operName, new List<mldzscInput3301_data> { d }).infcode == 0)
                {
                    ylpt.Upload = "1";
                    vsHis.UpdateFLag(ylpt);
                }
            }
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// 撤销选中项目的对照（3302）
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            foreach (TorvaLorModel.YLPT_VS_His ylpt in Selected())
            {
                // Withdrawal sends the same list type as upload, recomputed from YYCode, together
                // with the hospital and insurance codes.
                if (api.mldzCancel(Constant.YljgQh, ListType(ylpt.YYCode), oper, operName, ylpt.YYSCCode, ylpt.YBCode) == 0)
                {
                    // An empty flag is what the not-uploaded query filters on, so the row moves
                    // back there.
                    ylpt.Upload = "";
                    vsHis.UpdateFLag(ylpt);
                }
            }
            btnQuery_Click(sender, e);
        }
    }
}
