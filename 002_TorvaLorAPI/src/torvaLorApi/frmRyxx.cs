/*
 * A WinForms screen that looks up one insured person and then runs further queries about that
 * person. The card-read handler fills the person labels, and the hidden lblCbqh label. Those label
 * texts are the shared state that every other button reads, so a successful card read has to come
 * first. Each query button builds an input object from the labels, dtCysj and the combo boxes, and
 * calls a method on DaldatiaApi. In the 工伤 case with Constant.sbj "2" it calls BtGgsApi instead.
 * It binds the returned list to dgvInsurInfo or dgvOther only when infcode is 0. Load reads
 * configuration and fills the three combo boxes from xiBiz.GetZd, keyed by Constant.sbj.
 */
using ValnoLio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace torvaLorApi
{
    public partial class frmRyxx : Form
    {
        public frmRyxx()
        {
            InitializeComponent();
        }
        /// <summary>
        /// oper and operName are passed unchanged as the operator arguments of every API call in
        /// this form.
        /// </summary>
        string oper = "pcbyb";
        string operName = "医保办";
        DaldatiaApi api = new DaldatiaApi();
        /// <summary>
        /// ggsapi is used only on the 工伤 paths when Constant.sbj is "2"; every other call goes
        /// through api.
        /// </summary>
        BtGgsApi ggsapi = new BtGgsApi();

        private void butreadcard_Click(object sender, EventArgs e)
        {

            Output<OutRyxx> djxx = new Output<OutRyxx>();
            ryxxinput1101 input1101 = new ryxxinput1101();
            // isgs becomes true when the selected medical-type label contains 工伤 or 旧伤.
            bool isgs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
                isgs = true;
            // For any Constant.sbj value other than "0" or "2", no call is made and the djxx
            // created above is checked as it is.
            if (Constant.sbj == "0")
            {
                djxx = api.ryxxhq(Constant.YljgQh, oper, operName, ref input1101, isgs);
            }
            if (Constant.sbj == "2")
            {
                if (isgs)
                {
                    djxx = ggsapi.ryxxhq(Constant.YljgQh, oper, operName, ref input1101, isgs);
                }
                else
                    djxx = api.ryxxhq(Constant.YljgQh, oper, operName, ref input1101, false);
            }
                // Only the display of the result sits inside this try; the ryxxhq calls above run
                // outside it.
                try
                {
                    if (djxx.infcode == 0)
                    {
                        lblPerSn.Text = djxx.output.baseinfo.psn_no;
                        lblXm.Text = djxx.output.baseinfo.psn_name;
                        dgvInsurInfo.DataSource = djxx.output.insuinfo;
                        dgvOther.DataSource = djxx.output.idetinfo;
                        // gend "2" shows 女; any other value, including empty, shows 男.
                        if (djxx.output.baseinfo.gend == "2")
                        {
                            lblSex.Text = "女";

                        }
                        else
                        {
                            lblSex.Text = "男";
                        }
                        lblCsrq.Text = djxx.output.baseinfo.brdy;
                        // The first insurance record supplies the insurance type, the balance and
                        // lblCbqh, whose text later queries pass as their first argument. On an
                        // empty list, the name and number labels are already updated but lblCbqh
                        // keeps its previous text.
                        if (dgvInsurInfo.Rows.Count > 0)
                        {
                            cmbInsuType.SelectedValue = djxx.output.insuinfo[0].insutype;
                            lblybkye.Text = djxx.output.insuinfo[0].balc;
                            lblCbqh.Text = djxx.output.insuinfo[0].insuplc_admdvs;
                        }
                        else
                        {
                            MessageBoxHelper.ShowErrorMsg("返回病人参保信息为空！请确认病人信息！",true,false);
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.ShowErrorMsg("获取人员信息失败！原因：" + ex.Message + "\r\n 详细原因：" + ex.StackTrace, true, false);
                }
        }

        private void btnGetMb_Click(object sender, EventArgs e)
        {
            // Both the person number and lblCbqh must be filled. The result replaces the insurance
            // grid rather than dgvOther.
            if (string.IsNullOrWhiteSpace(lblPerSn.Text) || string.IsNullOrWhiteSpace(lblCbqh.Text))
            {
                MessageBoxHelper.ShowInformationMsg("请先读卡！", true);
                return;
            }
            Output<outRyMb5301> feedetail = api.GetRymxbXX5301(lblCbqh.Text, oper, operName, lblPerSn.Text);
            if (feedetail.infcode == 0)
            {
                dgvInsurInfo.DataSource = feedetail.output.feedetail;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only lblPerSn is checked here; lblCbqh is passed as it stands.
            if (string.IsNullOrWhiteSpace(lblPerSn.Text))
            {
                MessageBoxHelper.ShowErrorMsg("请先读卡！", true, false);
                return;
            }
            zyxxQryInput5304_data input = new zyxxQryInput5304_data();
            input.psn_no = lblPerSn.Text;
            // The format matches dtCysj's CustomFormat, so the sent time is what the picker shows.
            input.begntime = dtCysj.Value.ToString("yyyy-MM-dd HH:mm:ss");
            Output<OutZyxx5304> feedetail = api.ZyxxQry5304fun(lblCbqh.Text, oper, operName, input);
            if (feedetail.infcode == 0)
            {
                dgvOther.DataSource = feedetail.output.refmedin;
            }
        }

        private void frmRyxx_Load(object sender, EventArgs e)
        {
            // GetConfig runs before Constant.Desc and Constant.sbj are read below, so the title
            // suffix and dictionaries use what it loaded.
            Constant.GetConfig("兵团设置");
            this.Text += "[" + Constant.Desc + "]";
            // Each combo binds the items' label for display and value for SelectedValue.
            // cmbInsuType.SelectedValue is set by the card read. The other two combos' values are
            // read by the query buttons.
            cmbInsuType.DataSource = xiBiz.GetZd(Constant.sbj, "InsuType");
            cmbInsuType.DisplayMember = "label";
            cmbInsuType.ValueMember = "value";
            comYwlx.DataSource = xiBiz.GetZd(Constant.sbj, "biz_appy_type");
            comYwlx.DisplayMember = "label";
            comYwlx.ValueMember = "value";
            cmbMedType.DataSource = xiBiz.GetZd(Constant.sbj, "med_type");
            cmbMedType.DisplayMember = "label";
            cmbMedType.ValueMember = "value";
        }

        private void btnMtbYYxx_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblCbqh.Text))
            {
                MessageBoxHelper.ShowStopMsg("请先读卡！", true);
                return;
            }
            Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>> feedetail = api.GetMbyyjl(lblCbqh.Text, oper, operName, lblPerSn.Text,"",true);
            if (feedetail.infcode == 0)
            {
                dgvOther.DataSource = feedetail.output.feedetail;
            }
        }

        private void btnLjxx5206_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblCbqh.Text))
            {
                MessageBoxHelper.ShowStopMsg("请先读卡！", true);
                return;
            }
            ljxxQuery5206input_data input = new ljxxQuery5206input_data();
            // Only year and month are sent, as six digits, for example "yyyyMM" → year then
            // two-digit month; the day and time on the picker are ignored.
            input.cum_ym = dtCysj.Value.ToString("yyyyMM");
            input.psn_no = lblPerSn.Text;
            Output<OutLjxxQuery5206> feedetail = api.GetLjxx5206Fun(lblCbqh.Text, oper, operName, input);
            if (feedetail.infcode == 0)
            {
                dgvOther.DataSource = feedetail.output.cuminfo;
            }
        }

        private void btnDDXX_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblCbqh.Text))
            {
                MessageBoxHelper.ShowStopMsg("请先读卡！", true);
                return;
            }
            ryddxxQuery5302input_data input = new ryddxxQuery5302input_data();
            // A business-type item must be selected, since SelectedValue is turned into text with
            // ToString.
            input.biz_appy_type = comYwlx.SelectedValue.ToString();
            input.psn_no = lblPerSn.Text;
            Output<OutDdxxQuery5302> feedetail = api.GetDdxx5302Fun(lblCbqh.Text, oper, operName, input);
            if (feedetail.infcode == 0)
            {
                dgvOther.DataSource = feedetail.output.psnfixmedin;
            }
        }

        private void btnRydyxsJc_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblPerSn.Text))
            {
                MessageBoxHelper.ShowStopMsg("请先读卡！", true);
                return;
            }
            rydyxsjc2001Input_data input = new rydyxsjc2001Input_data();
            input.begntime = dtCysj.Value.ToString("yyyy-MM-dd HH:mm:ss");
            // When the picker value equals DateTime.Now at the moment of comparison, the start
            // time is moved back three months; otherwise the picked time is sent as is.
            if (dtCysj.Value == DateTime.Now)
            {
                input.begntime = dtCysj.Value.AddMonths(-3).ToString("yyyy-MM-dd HH:mm:ss");
            }
            input.psn_no = lblPerSn.Text;
            input.insutype = cmbInsuType.SelectedValue.ToString();
            input.fixmedins_code = Constant.YljgQh;
            input.med_type = cmbMedType.SelectedValue.ToString();
            Output<outTrtInfoCls> feedetail = new Output<outTrtInfoCls>();
            feedetail = api.RyDyjc2001Fun(lblCbqh.Text, oper, operName, input);
            if (feedetail.infcode == 0)
            {
                dgvOther.DataSource = feedetail.output.trtInfo;
            }
        }
        //工伤人员信息查询
        private void btnGsxxQ002_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblPerSn.Text))
            {
                MessageBoxHelper.ShowStopMsg("请先读卡！", true);
                return;
            }
            ryxxinput1101 input1101 = new ryxxinput1101();
            // With Constant.sbj "2" and a medical type containing 工伤, the person is re-read
            // through ggsapi and the method returns whatever infcode comes back. A type containing
            // only 旧伤 falls through to GetGsxxQ002.
            if (Constant.sbj == "2")
            {
                if (cmbMedType.Text.Contains("工伤"))
                {
                    Output<OutRyxx> djxx=ggsapi.ryxxhq(Constant.YljgQh, oper, operName, ref input1101, true);
                    if(djxx.infcode==0)
                    {
                        // The single baseinfo object is wrapped in a one-item list so the grid
                        // shows it as one row.
                        List<ryxxoutput1101baseinfo> ry=new List<ryxxoutput1101baseinfo>();
                        ry.Add(djxx.output.baseinfo);
                        dgvInsurInfo.DataSource = ry;
                        dgvOther.DataSource = djxx.output.idetinfo;
                    }
                    return;
                }
            }
            gsrdxxhqQ002Input_data input = new gsrdxxhqQ002Input_data();
            input.psn_no = lblPerSn.Text;
            Output<OutGsxxQ002> Feedetail = api.GetGsxxQ002(lblCbqh.Text, oper, operName, input);
            if (Feedetail.infcode == 0)
            {
                dgvOther.DataSource = Feedetail.output.gsxx;
            }
        }

        private void btnJsffQ003_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblPerSn.Text))
            {
                MessageBoxHelper.ShowStopMsg("请先读卡！", true);
                return;
            }
            JsffbaxxhqQ003Input_data input = new JsffbaxxhqQ003Input_data();
            input.aae030 = dtCysj.Value.ToString("yyyy-MM-dd HH:mm:ss");
            // Same rule as the entitlement check, but the start time is moved back six months
            // instead of three.
            if (dtCysj.Value == DateTime.Now)
            {
                input.aae030 = dtCysj.Value.AddMonths(-6).ToString("yyyy-MM-dd HH:mm:ss");
            }
            input.psn_no = lblPerSn.Text;
            Output<OutBaxxQ003> Feedetail = api.GetJsbaQ003(lblCbqh.Text, oper, operName, input);
            if (Feedetail.infcode == 0)
            {
                dgvOther.DataSource = Feedetail.output.baxx;
            }
        }
    }
}
