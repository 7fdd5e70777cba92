/*
 * Runs the inpatient insurance settlement screen. Patient, fee and diagnosis data come from the
 * hospital database, and the insurance person record comes from a card read. Admission
 * registration, fee upload, fee deletion, discharge, pre-settlement and settlement are each sent
 * through api or btgsapi. Results are saved to a local master table and a diagnosis table.
 * Handlers share state through hidden and visible labels (lblmdtrt_cert_type, lblCbqh, lblJzh,
 * lblPerSn, lblSerialNo) and the fields lstzybl, gsPart, injureIdentified_id and ryxx. The card
 * must be read before registration, and registration must create the local master row before
 * upload, discharge and settlement. checkReadCard and checkRegist test for these two steps at the
 * start of those handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ValnoLio;
using TorvaLorModel;
using Utils;
using System.Globalization;
using System.Reflection;

namespace torvaLorApi
{
    /// <summary>
    /// 住院结算 2023
    /// </summary>
    public class FrmZySettle : Form
    {
        /// <summary>
        /// Delegate signature UpdateGV uses to re-queue itself onto the thread that owns DgvDetail
        /// through BeginInvoke.
        /// </summary>
        private delegate void UpdateDataGridView(System.Data.DataTable dt);
        #region 公共变量
        /// <summary>
        /// Set to true when fees are re-fetched and reset to false when the fetch button loses
        /// focus.
        /// </summary>
        public bool isPaint = false;
        /// <summary>
        /// Client used when Constant.sbj is "0", or when it is "2" and the medical type is not a
        /// work-injury type (text without 工伤 or 旧伤).
        /// </summary>
        DaldatiaApi api = new DaldatiaApi();
        //操作员信息
        private string oper = "ybbpcb";
        /// <summary>
        /// Sent with oper as the operator arguments of most api and btgsapi calls in this form.
        /// </summary>
        private string operName = "医保办"; 
        /// <summary>
        /// 诊断明细列表
        /// </summary>
        private List<zyblInput2401List_diseinfo> lstzybl = new List<zyblInput2401List_diseinfo>();
        #endregion

        #region 就医登记信息
        /// <summary>
        /// Work-injury diagnosis code. For sbj "0", GetGsxx joins all returned alc022 values with
        /// commas, e.g. "X" and "Y" give "X,Y". Otherwise it keeps only the text after the last
        /// '$', e.g. "A$B" gives "B". Registration and discharge copy it into dise_codg and
        /// txtSingleDise.Tag.
        /// </summary>
        String gsPart = "";
        String gsPartName = "";
        /// <summary>
        /// Result of the last card read. btnSettle later reads insuinfo[0].insuplc_admdvs from it,
        /// so settlement depends on a card read in the same session of this form.
        /// </summary>
        Output<OutRyxx> ryxx = new Output<OutRyxx>();
        /// <summary>
        /// Client used for the work-injury branch when sbj is "2". GetGsxx also uses it for any sbj
        /// other than "0". Most other handlers send it any sbj other than "0" and "2" as well;
        /// btnFyUpload, btnDelFy and butreadcard make no call for such values.
        /// </summary>
        BtGgsApi btgsapi = new BtGgsApi();
        /// <summary>
        /// Work-injury identification id, reduced to the part after the last '|' (e.g. "a|b|c"
        /// gives "c"). It is sent as fpsc_no in registration and discharge only for sbj "2" with an
        /// injury medical type.
        /// </summary>
        string injureIdentified_id = "";
        BtGgsApi ggsApi = new BtGgsApi();
        #endregion

        /// <summary>
        /// Last diagnosis text the lookup dialog ran for. Both txtDiag_Leave and
        /// txtSingleDise_Leave compare against it, so leaving a box with unchanged text does not
        /// reopen the dialog. It is updated even when the dialog is cancelled.
        /// </summary>
        private string inputs = "";
        /// <summary>
        /// Static, so every instance of this form shares the age returned by the latest card read.
        /// </summary>
        private static string age = "";

        /// <summary>
        /// Turns on double buffering for the form. It then sets the non-public DoubleBuffered
        /// property of the four grids, which WinForms does not expose on DataGridView.
        /// </summary>
        public FrmZySettle()
        {
            // 开启双缓冲
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            // Applies the style bits just set so they take effect before the controls are created.
            UpdateStyles();
            // Must run before the reflection below, because the grid fields are created here. With
            // the calls reversed, DgvDetail.GetType() would throw on a null reference.
            InitializeComponent();
            var dgvType = DgvDetail.GetType();
            // DoubleBuffered is protected on Control, so it is found with the NonPublic and
            // Instance binding flags. Without NonPublic, GetProperty would return null and
            // SetValue would throw.
            var pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(DgvDetail, true, null);
            dgvType = dgvDiag.GetType();
            pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dgvDiag, true, null); 
            dgvType = DgvIdetinfo.GetType();
            pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(DgvIdetinfo, true, null);
            dgvType = dgvInsurinfo.GetType();
            pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dgvInsurinfo, true, null);
        }
        /// <summary>
        /// Adds the extended window style 0x02000000 (WS_EX_COMPOSITED) to the creation parameters,
        /// so Windows paints the form and all child controls through one off-screen buffer.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams par = base.CreateParams;
                par.ExStyle |= 0x02000000;   // 开启双缓冲
                return par;
            }
        }
        #region 明细
        /// <summary>
        /// 提取费用后 更新GridView
        /// </summary>
        /// <param name="dt"></param>
        private void UpdateGV(System.Data.DataTable dt)
        {
            // 判断是否 在创建该DataGridView的线程外如果调用
            if (this.DgvDetail.InvokeRequired)
            {
                // Off the UI thread the update is posted, and the caller returns at once without
                // waiting for the grid to be rebound.
                this.BeginInvoke(new UpdateDataGridView(UpdateGV), new object[] { dt });
            }
            else
            {
                // Rebinding replaces every row. AutoGenerateColumns was switched off in Load, so
                // only the columns built in InitFymcGridInsurinfo appear, matched to the table by
                // DataPropertyName.
                this.DgvDetail.DataSource = dt;
                this.DgvDetail.Refresh();
            }

        }
        /// <summary>
        /// 重新提取费用 主要用于 先做住院登记 后提取费用 主要用于 出院结算前先做费用上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQryFee_Click(object sender, EventArgs e)
        {
            // Set before the fetch; btnQryFee_Leave resets it when focus moves away.
            this.isPaint = true;
            // Setting check-all raises cb_checkAll_CheckedChanged only if it was unchecked, and
            // then only ticks the rows already in the grid before the new table is bound.
            cb_checkAll.Checked = true;
            // Reloads the header from the hospital database and the local master row first.
            // txtVisitID may be replaced by the stored visit_id, and the fee query below uses that
            // value.
            txtPatID_Leave(sender, null);
            // Fee query mode passed to GetPatFeeDetail: 0 for the minimum-date radio, 1 for
            // maximum date, 2 for detail. The ifs run in order, so if several were checked the
            // last one would win.
            int iType = 0;
            if (this.RbMinDate.Checked)
            {
                iType = 0;
            }
            if (this.rbMaxDate.Checked)
                iType = 1;
            if (this.RbDetail.Checked)
                iType = 2;
            System.Data.DataTable dt = zyBiz.GetPatFeeDetail(txtPatID.Text, txtVisitID.Text, iType);

            // Each row is enriched in place: department codes get display names, and the item is
            // mapped through the YLPT_VS_His table by sbj, hospital code and spec.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                row["performed"] = TalnevanBiz.GetDeptName(row["performed_by"].ToString());
                row["ordered"] = TalnevanBiz.GetDeptName(row["ordered_by"].ToString());
                // Price is stored as six-decimal text, e.g. 12.5 becomes "12.500000". The upload
                // later sends this text unchanged as pric.
                row["price"] = Convert.ToDouble(row["price"]).ToString("F6");
                ValnoLio.YLPT_VS_His yv = new ValnoLio.YLPT_VS_His();
                // Convert.ToInt32 throws FormatException if Constant.sbj is not numeric, which
                // aborts the whole fetch.
                TorvaLorModel.YLPT_VS_His yvv = yv.Get(Convert.ToInt32(Constant.sbj), row["yycode"].ToString(), row["item_spec"].ToString());
                // Rows without a mapping keep whatever ybcode and yysccode the query returned. The
                // upload stops at the first ticked row whose ybcode is null or blank.
                if (yvv != null)
                {
                    row["ybcode"] = yvv.YBCode;
                    row["yysccode"] = yvv.YYSCCode;
                    row["item_name"] = yvv.YBName;
                    // The restriction flag is replaced only when it equals the exact string "2" or
                    // "false". A mapping XMZUSE of "1" gives "True" and any other non-blank value
                    // gives "False", e.g. row "false" with mapping "1" becomes "True".
                    if (row["xmzuse"].Equals("2"))
                    {
                        if (!string.IsNullOrWhiteSpace(yvv.XMZUSE))
                            row["xmzuse"] = yvv.XMZUSE == "1" ? "True" : "False";
                    }
                    if (row["xmzuse"].Equals("false"))
                    {
                        if (!string.IsNullOrWhiteSpace(yvv.XMZUSE))
                            row["xmzuse"] = yvv.XMZUSE == "1" ? "True" : "False";
                    }
                    // Any mapped row whose doctor mark trims to 自费 is forced to "True", overriding
                    // the mapping result above.
                    if (row["limit_drug"].ToString().Trim().Equals("自费"))
                    {
                        row["xmzuse"] = "True";
                    }
                }
            }
            // Sums the costs column over all rows and shows it with two decimals, e.g. 10.5 and
            // 3.254 give "13.75". For an empty table Compute returns DBNull, and Convert.ToDecimal
            // throws.
            this.lblTotalCost.Text = Convert.ToDecimal(dt.Compute("sum(costs)", "")).ToString("F2");
            // lblCosts is what pre-settlement and settlement send as medfee_sumamt, so re-fetching
            // fees changes the amount settled.
            this.lblCosts.Text = this.lblTotalCost.Text;
            // Bound only after every row is edited, so the grid and the RowPrePaint colouring see
            // the final values.
            UpdateGV(dt);
            // Forces a full garbage collection after building the table.
            GC.Collect();
        }
        #endregion



        #region 初始化
        /// <summary>
        /// Loads the configuration section and fills each combo box. Dictionary tables from xiBiz
        /// bind label/value, departments bind dept_name/dept_code, and doctors bind name/emp_no.
        /// </summary>
        private void Init()
        {
            //险种类型
            Constant.GetConfig("兵团设置");
            // Selected values of this combo become insutype in registration, discharge and
            // settlement. The card read sets it from the first insurance record.
            this.cmbInsuType.DataSource = xiBiz.GetZd(Constant.sbj, "InsuType");
             
            this.cmbInsuType.DisplayMember = "label";
            this.cmbInsuType.ValueMember = "value";

            //医疗类别
            this.cmbMedType.DataSource = xiBiz.GetZd(Constant.sbj, "med_type");
            this.cmbMedType.DisplayMember = "label";
            this.cmbMedType.ValueMember = "value";
            //科室代码
            this.cmbDept.DataSource = TalnevanBiz.GetDept().Copy();
            // The admission and discharge department combos each get their own Copy of the
            // department table. Two combos bound to one DataTable would share a currency manager
            // and always show the same selection.
            this.cmbDept.DisplayMember = "dept_name";
            this.cmbDept.ValueMember = "dept_code";

            //计生手术类别
            this.CobJhsyssLb.DataSource = xiBiz.GetZd(Constant.sbj, "birctrl_type");
            this.CobJhsyssLb.DisplayMember = "label";
            this.CobJhsyssLb.ValueMember = "value";
            // Index -1 leaves the family-planning type blank, so its Text is empty. Registration
            // and discharge then skip the family-planning fields until the user picks one.
            this.CobJhsyssLb.SelectedIndex = -1;
            //生育类别
            this.CobSylb.DataSource = xiBiz.GetZd(Constant.sbj, "matn_type");
            this.CobSylb.DisplayMember = "label";
            this.CobSylb.ValueMember = "value";
            // Same for the maternity type; an empty Text keeps registration and discharge out of
            // their maternity branch.
            this.CobSylb.SelectedIndex = -1;
            //医生
            this.CmbDoctor.DataSource = TalnevanBiz.GetDoctor("");
            this.CmbDoctor.DisplayMember = "name";
            // SelectedValue of this combo is emp_no. It is read without a null check in upload and
            // registration, so a doctor must be selected before those steps.
            this.CmbDoctor.ValueMember = "emp_no";
            //出院科室
            this.comCyDept.DataSource = TalnevanBiz.GetDept().Copy();
            this.comCyDept.DisplayMember = "dept_name";
            this.comCyDept.ValueMember = "dept_code";
             
            //离院方式
            this.comDscgWay.DataSource = xiBiz.GetZd(Constant.sbj, "Dscg_Way");
            this.comDscgWay.DisplayMember = "label";
            // The discharge way combo is required: discharge refuses to run while its
            // SelectedValue is null.
            this.comDscgWay.ValueMember = "value";
        }
        #region 初始化诊断数据格式
        /// <summary>
        /// Gives the two card-read grids their column headers and bindings before any data is
        /// attached.
        /// </summary>
        void initGrid()
        {
            /*读卡返回的医保个人参保信息*/
            Init1101GridInsurinfo(dgvInsurinfo);
            /*读卡返回的医保个人身份信息*/
            Init1101Grididetinfo(DgvIdetinfo);

        }
         
        #endregion
        #endregion
        #region 费用上传
        /// <summary>
        /// 费用上传 兵团适用
        /// </summary>
        private void btnFyUpload_Click(object sender, EventArgs e)
        {
            // Accumulators for the ticked rows. ydnfy totals their costs and is shown in
            // lblTotalCost at the end, e.g. rows of 10.5 and 3.25 give "13.75".
            long count = 0;
            double ydnfy = 0.00;

            // checkReadCard returns true when no card has been read, so true means stop here.
            if (checkReadCard())
                return;

            // checkRegist also reloads lblJzh, lblSerialNo and lblPerSn from the local master row.
            // The mdtrt_id and psn_no sent below therefore come from the saved registration, not
            // from the last card read.
            if (!checkRegist())
            {
                MessageBoxHelper.ShowStopMsg("院内提示：医保未登记请点住院登记进行登记。");
                return;
            }

            /*费用上传*/
            List<zyfyUpload2301Inputlist_feedetail> ltfeedetail = new List<zyfyUpload2301Inputlist_feedetail>();
            #region 费用明细信息 收费,收费冲正 2302  费用上传 2301 只提供正费用 此处判断是 所有的费用 都要是正数
            // Only rows whose select box is ticked are uploaded. EditedFormattedValue is read so a
            // box still being edited counts as its shown state.
            if (DgvDetail.Rows.Count > 0)
            {
                for (int i = 0; i < DgvDetail.Rows.Count; i++)
                {
                    String hege = DgvDetail.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                    if (hege.Equals("True"))
                    {
                        // A null ybcode and a blank ybcode are checked separately, because calling
                        // ToString on a null value would throw before the blank test.
                        if (DgvDetail.Rows[i].Cells["ybcode"].Value == null)
                        {
                            Utils.MessageBoxHelper.ShowStopMsg("请先对照:" + DgvDetail.Rows[i].Cells["item_name"].Value);
                            return;
                        }
                        if (string.IsNullOrWhiteSpace(DgvDetail.Rows[i].Cells["ybcode"].Value.ToString()))
                        {
                            Utils.MessageBoxHelper.ShowStopMsg("请先对照" + DgvDetail.Rows[i].Cells["item_name"].Value);
                            return;
                        }
                        // Builds one upload record per ticked row. Doctor and medical type are
                        // taken from the combos, so every record shares them.
                        zyfyUpload2301Inputlist_feedetail f = new zyfyUpload2301Inputlist_feedetail();
                        f.acord_dept_codg = DgvDetail.Rows[i].Cells["performed_by"].Value.ToString();
                        f.acord_dept_name = DgvDetail.Rows[i].Cells["performed"].Value.ToString();
                        f.bilg_dept_codg = DgvDetail.Rows[i].Cells["ordered_by"].Value.ToString();
                        f.bilg_dept_name = DgvDetail.Rows[i].Cells["ordered"].Value.ToString();
                        // CmbDoctor.SelectedValue is dereferenced directly, so no doctor selected
                        // throws here.
                        f.bilg_dr_codg = this.CmbDoctor.SelectedValue.ToString();
                        f.bilg_dr_name = this.CmbDoctor.Text;
                        f.cnt = DgvDetail.Rows[i].Cells["amount"].Value.ToString();
                        f.det_item_fee_sumamt = DgvDetail.Rows[i].Cells["costs"].Value.ToString();
                        // Order and detail numbers use the grid index plus one, not a count of
                        // ticked rows, e.g. ticking rows 0 and 2 sends "1" and "3".
                        f.drord_no = (i + 1).ToString();
                        f.dscg_tkdrug_flag = "0";
                        f.etip_flag = "0";
                        f.etip_hosp_code = "";
                        f.fee_ocur_time = "";
                        f.feedetl_sn = (i + 1).ToString();
                        // Approval flag defaults to "1" and becomes "2" when the row's restriction
                        // box shows True.
                        String xmzsy = DgvDetail.Rows[i].Cells["xmzuse"].EditedFormattedValue.ToString();
                        //限制用药时审批标志传2
                        f.hosp_appr_flag = "1";
                        if (xmzsy.Equals("True"))
                        {
                            f.hosp_appr_flag = "2";
                        }

                        f.init_feedetl_sn = "";
                        String syfy = DgvDetail.Rows[i].Cells["syfy"].EditedFormattedValue.ToString();
                        if (syfy.Equals("True"))
                        {
                            f.matn_fee_flag = "1";
                        }
                        else
                            f.matn_fee_flag = "0";
                        // mdtrt_id is assigned again a few lines below with the same label value.
                        f.mdtrt_id = lblJzh.Text;
                        f.med_list_codg = DgvDetail.Rows[i].Cells["ybcode"].Value.ToString();
                        f.med_type = cmbMedType.SelectedValue.ToString();
                        f.medins_list_codg = DgvDetail.Rows[i].Cells["yysccode"].Value.ToString();
                        f.memo = "";
                        f.orders_dr_code = "";
                        f.orders_dr_name = "";
                        f.pric = DgvDetail.Rows[i].Cells["price"].Value.ToString();
                        f.psn_no = lblPerSn.Text;
                        f.tcmdrug_used_way = "";
                        f.mdtrt_id = lblJzh.Text;
                        String chargecode = DgvDetail.Rows[i].Cells["yycode"].Value.ToString();
                        f.list_type = "2";
                        //根据yycode 分类
                        if (chargecode.StartsWith("A") || chargecode.StartsWith("B"))
                        {
                            f.list_type = "1";
                        }
                        if (chargecode.StartsWith("I"))
                        {
                            f.list_type = "3";
                        }
                        // Overwrites the empty fee time set above. Convert.ToDateTime throws on a
                        // billtime that cannot be parsed, which aborts the handler before anything
                        // is uploaded.
                        f.fee_ocur_time = Convert.ToDateTime(DgvDetail.Rows[i].Cells["billtime"].Value.ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        count++;
                        // Costs are parsed as double for the displayed total only; the record
                        // itself carries the original text.
                        ydnfy += Convert.ToDouble(DgvDetail.Rows[i].Cells["costs"].Value.ToString());
                        ltfeedetail.Add(f);

                    }
                }

                #region 费用校验
                // All ticked rows are validated before any call is made, so a single bad row
                // blocks the whole upload.
                if (ltfeedetail != null && ltfeedetail.Count > 0)
                {
                    // The latest fee time may not be after the discharge picker's value, e.g. a
                    // fee at 10:00 on a day whose discharge is set to 09:00 stops the upload.
                    var maxValue = ltfeedetail.Max(item => Convert.ToDateTime(item.fee_ocur_time));
                    if (Convert.ToDateTime(maxValue) > this.dtCysj.Value)
                    {
                        Utils.MessageBoxHelper.ShowErrorMsg(string.Format("费用明细发生最大日期：{0}大于出院日期{1}", maxValue.ToString(), this.dtCysj.Value.ToString("yyyy-MM-dd HH:mm:ss")));
                        return;
                    }
                    // Quantity is parsed as double; any row with a negative count, e.g. "-1",
                    // stops the upload with a message to remove the matching pair.
                    List<zyfyUpload2301Inputlist_feedetail> lt = ltfeedetail.Where(item => Convert.ToDouble(item.cnt) < 0).ToList();
                    if (lt.Count > 0)
                    {
                        Utils.MessageBoxHelper.ShowErrorMsg(string.Format("费用明细有退费请删除相应的正负费用。"));
                        return;
                    }
                }
                #endregion
                Output<outResult2301> re = new Output<outResult2301>();
                string msg = "";
                // Work-injury mode is decided from the medical type's display text, not its value.
                var isgs = false;
                if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
                {
                    isgs = true;
                }
                //一次最多上传100条数据
                if (ltfeedetail.Count < 101)
                {
                    // sbj "0" always goes to api. sbj "2" goes to btgsapi for injury types and api
                    // otherwise. For any other sbj no call is made and re keeps the object created
                    // above.
                    if (Constant.sbj == "0")
                    {
                        re = api.ZyfyUpload2301(lblCbqh.Text, oper, operName, ltfeedetail, isgs);
                    }
                    if (Constant.sbj == "2")
                    {
                        if (isgs)
                        {
                            re = btgsapi.ZyfyUpload2301(lblCbqh.Text, oper, operName, ltfeedetail, isgs);
                        }
                        else
                        {
                            re = api.ZyfyUpload2301(lblCbqh.Text, oper, operName, ltfeedetail, isgs);
                        }

                    }

                    // Success adds nothing; only error messages are collected, to be shown
                    // together at the end.
                    if (re.infcode == 0)
                    {
                    }
                    else
                    {
                        msg += re.err_msg;
                    }
                }
                else
                {
                    // Page count is the ceiling of Count / 100, e.g. 250 rows give 2 full pages
                    // plus 1, so 3 pages.
                    int page = 0;
                    int maxRow = 100;
                    int Count = ltfeedetail.Count;
                    page = Count % maxRow == 0 ? Count / maxRow : Count / maxRow + 1;

                    for (int i = 1; i < page + 1; i++)
                    {
                        List<zyfyUpload2301Inputlist_feedetail> lt2 = new List<zyfyUpload2301Inputlist_feedetail>();
                        // With maxRow at 100, the start is (i - 1) * 100. Page 3 of 250 rows walks
                        // j from 200 and breaks when j reaches 250.
                        for (int j = i * maxRow - 100; j < 100 * i; j++)
                        {
                            if (j == ltfeedetail.Count)
                            {
                                break;
                            }
                            else
                            {

                                zyfyUpload2301Inputlist_feedetail fed = new zyfyUpload2301Inputlist_feedetail();
                                // Each record is copied into a fresh object before it joins the
                                // batch list.
                                ObjectReflection.AutoMapping<zyfyUpload2301Inputlist_feedetail, zyfyUpload2301Inputlist_feedetail>(ltfeedetail[j], fed);
                                lt2.Add(fed);
                            }

                        }
                        if (Constant.sbj == "0")
                        {
                            re = api.ZyfyUpload2301(lblCbqh.Text, oper, operName, lt2, isgs);
                        }
                        if (Constant.sbj == "2")
                        {
                            if (isgs)
                            {
                                re = btgsapi.ZyfyUpload2301(lblCbqh.Text, oper, operName, lt2, isgs);
                            }
                            else
                            {
                                re = api.ZyfyUpload2301(lblCbqh.Text, oper, operName, lt2, isgs);
                            }

                        }
                        // A failed batch does not stop later batches; each batch's error text is
                        // appended to msg.
                        if (re.infcode == 0)
                        {
                        }
                        else
                        {
                            msg += re.err_msg;
                        }
                    }
                }

                // One message shows every collected error, after all batches have run.
                if (!string.IsNullOrWhiteSpace(msg))
                {
                    MessageBoxHelper.ShowErrorMsg("上传信息发生错误！" + msg);
                }

            }


            #endregion
            // Runs whether or not the upload succeeded. If no rows were ticked, ydnfy stays 0 and
            // the label shows "0.00".
            this.lblTotalCost.Text = ydnfy.ToString("F2");
        }

        /// <summary>
        /// 初始化费用明细数据格式
        /// </summary>
        /// <param name="dgv"></param>
        private void InitFymcGridInsurinfo(DataGridView dgv)
        {
            // Creates 17 plain text columns. Three check-box columns are then inserted at the
            // front, so the text columns sit at indexes 3 to 19 and i walks them in order.
            dgv.ColumnCount = 17;
            foreach (DataGridViewColumn c in dgv.Columns) c.HeaderText = c.HeaderText; // Mono: a Name set later replaces a header not set through HeaderText
            int i = 0;
            DataGridViewCheckBoxColumn cbColumn = new DataGridViewCheckBoxColumn();
            cbColumn.HeaderText = "选择";
            cbColumn.Name = "cb_check";
            // With TrueValue and FalseValue as bool, EditedFormattedValue.ToString() yields "True"
            // or "False", the strings the upload and colouring code compare against.
            cbColumn.TrueValue = true;
            cbColumn.FalseValue = false;
            cbColumn.DataPropertyName = "IsChecked";
            // The select column binds to an IsChecked field, so its initial state comes from the
            // data when the table has that column.
            dgv.Columns.Insert(i, cbColumn);
            dgv.Columns[i].Width = 40;
            i++;
            cbColumn = new DataGridViewCheckBoxColumn();
            cbColumn.HeaderText = "生育费用";
            cbColumn.Name = "syfy";
            cbColumn.TrueValue = true; ;
            cbColumn.FalseValue = false;
            cbColumn.DataPropertyName = "syfy";
            dgv.Columns.Insert(i, cbColumn);
            dgv.Columns[i].Width = 40;
            i++;
            cbColumn = new DataGridViewCheckBoxColumn();
            cbColumn.HeaderText = "限制用药";
            cbColumn.Name = "xmzuse";
            cbColumn.TrueValue = true; ;
            cbColumn.FalseValue = false;
            cbColumn.DataPropertyName = "xmzuse";
            dgv.Columns.Insert(i, cbColumn);
            dgv.Columns[i].Width = 40;
            i++;
            // Name lets code address cells as Cells["limit_drug"]; DataPropertyName ties the
            // column to the DataTable column of the same name.
            dgv.Columns[i].HeaderCell.Value = "医生标记";
            dgv.Columns[i].DataPropertyName = "limit_drug";
            dgv.Columns[i].Name = "limit_drug";
            dgv.Columns[i].Width = 60;
            i++;
            dgv.Columns[i].HeaderCell.Value = "项目类别";
            dgv.Columns[i].DataPropertyName = "className";
            dgv.Columns[i].Name = "className";
            dgv.Columns[i].Width = 60;
            i++;
            dgv.Columns[i].HeaderCell.Value = "医院编码";
            dgv.Columns[i].DataPropertyName = "yycode";
            dgv.Columns[i].Name = "yycode";
            dgv.Columns[i].Width = 60;

            i++;
            dgv.Columns[i].HeaderCell.Value = "医院名称";
            dgv.Columns[i].DataPropertyName = "item_name";
            dgv.Columns[i].Name = "item_name";
            i++;
            dgv.Columns[i].HeaderCell.Value = "医院规格";
            dgv.Columns[i].DataPropertyName = "item_spec";
            dgv.Columns[i].Name = "item_spec";
            i++;
            dgv.Columns[i].HeaderCell.Value = "单位";
            dgv.Columns[i].DataPropertyName = "units";
            dgv.Columns[i].Name = "units";
            i++;
            dgv.Columns[i].HeaderCell.Value = "总额";
            dgv.Columns[i].DataPropertyName = "costs";
            dgv.Columns[i].Name = "costs";
            i++;
            dgv.Columns[i].HeaderCell.Value = "数量";
            dgv.Columns[i].DataPropertyName = "amount";
            dgv.Columns[i].Name = "amount";
            i++;
            dgv.Columns[i].HeaderCell.Value = "执行科室";
            dgv.Columns[i].DataPropertyName = "performed_by";
            dgv.Columns[i].Name = "performed_by";
            // The department code columns are hidden but still read by the upload as
            // acord_dept_codg and bilg_dept_codg.
            dgv.Columns[i].Visible = false;
            i++;
            dgv.Columns[i].HeaderCell.Value = "执行科室名称";
            dgv.Columns[i].DataPropertyName = "performed";
            dgv.Columns[i].Name = "performed";
            i++;
            dgv.Columns[i].HeaderCell.Value = "开单科室";
            dgv.Columns[i].DataPropertyName = "ordered_by";
            dgv.Columns[i].Name = "ordered_by";
            dgv.Columns[i].Visible = false;
            i++;
            dgv.Columns[i].HeaderCell.Value = "开单科室名称";
            dgv.Columns[i].DataPropertyName = "ORDERED";
            dgv.Columns[i].Name = "ORDERED";

            i++;
            dgv.Columns[i].HeaderCell.Value = "费用时间";
            dgv.Columns[i].DataPropertyName = "billtime";
            dgv.Columns[i].Name = "billtime";
            i++;
            dgv.Columns[i].HeaderCell.Value = "单价";
            dgv.Columns[i].DataPropertyName = "price";
            dgv.Columns[i].Name = "price";
            i++;
            dgv.Columns[i].HeaderCell.Value = "医院上传编码";
            dgv.Columns[i].DataPropertyName = "yysccode";
            dgv.Columns[i].Name = "yysccode";
            i++;
            dgv.Columns[i].HeaderCell.Value = "医保编码";
            dgv.Columns[i].DataPropertyName = "ybcode";
            dgv.Columns[i].Name = "ybcode";
            // The insurance code column is widened because ybcode is the value checked and
            // corrected before upload.
            dgv.Columns[i].Width = 200;
            i++;
            dgv.Columns[i].HeaderCell.Value = "医院类别";
            dgv.Columns[i].DataPropertyName = "item_class";
            dgv.Columns[i].Name = "item_class";
            // Hidden hospital class column, bound for completeness; no code in this form reads it.
            dgv.Columns[i].Visible = false;
            Utils.Utils.CheckBoxCellsReadBoundText(dgv); // Mono's check-box cells take only bool values, the HIS query gives 'true' text

        }
        #endregion

        /// <summary>
        /// Loads configuration and sets the title. It then picks the minimum-date mode, sets up
        /// grids and combos, binds the diagnosis list and builds the fee columns.
        /// </summary>
        private void FrmZySettle_Load(object sender, EventArgs e)
        {
            Constant.GetConfig("兵团设置");
            this.Text = "住院结算20231215["+Constant.Desc+"] "+Constant.baseHosId+"--"+Constant.BaseHosName;
           
            this.RbMinDate.Checked = true;
            // The other two radios are set to the negation of the first, so only the minimum-date
            // mode starts selected.
            this.rbMaxDate.Checked = !this.RbMinDate.Checked;
            this.RbDetail.Checked = !this.RbMinDate.Checked;
            DgvDetail.AutoGenerateColumns = false;
             // Check-all starts ticked, so the handler runs only once rows exist.
             cb_checkAll.Checked = true;
            initGrid();
            Init();
            // Binds the List directly. List<T> raises no change events, so the handlers that edit
            // lstzybl later reset DataSource to null and back.
            dgvDiag.DataSource = lstzybl;
             
            InitFymcGridInsurinfo(DgvDetail);
        }
        /// <summary>
        /// 住院登记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegist_Click(object sender, EventArgs e)
        {
            // The button is disabled while the registration call runs. The finally block
            // re-enables it even on the early returns and on exceptions.
            btnRegist.Enabled = false;
            try
            {
            if (checkReadCard())
                return;

            // Both the grid and the list must hold diagnoses. The grid may be bound to a sorted
            // copy rather than to lstzybl itself.
            if (dgvDiag.RowCount == 0 || lstzybl.Count == 0)
            {
                MessageBoxHelper.ShowInformationMsg("请输入诊断！");
                return;
            }
            #region 必须选择住院类的医疗类别
            // GetZd with a value returns that medical type's label, and registration needs a label
            // containing 住院.
            if (!ValnoLio.xiBiz.GetZd(Constant.sbj, "med_type", this.cmbMedType.SelectedValue.ToString()).Contains("住院"))
            {
                MessageBoxHelper.ShowWarningMsg("请选择住院类别！");
                cmbMedType.Focus();
                return;
            }
            #endregion
            zyblInput2401_mdtrtinfo m = new zyblInput2401_mdtrtinfo();
            #region 住院病历基本信息
            m.adm_bed = txtBedno.Text;
            m.adm_dept_codg = cmbDept.SelectedValue.ToString();
            m.adm_dept_name = cmbDept.Text;
            m.adm_diag_dscr = "";

            m.atddr_no = CmbDoctor.SelectedValue.ToString();
            //住院开始时间 yyyy-MM-dd HH:mm:ss
            m.begntime = dtRysj.Value.ToString("yyyy-MM-dd HH:mm:ss");
            //计生手术
            m.birctrl_matn_date = "";
            m.birctrl_type = "";
            if (!string.IsNullOrWhiteSpace(this.CobJhsyssLb.Text))
            {
                // Family-planning date and type are sent only when a type is chosen; otherwise
                // both stay empty.
                m.birctrl_matn_date = dtSsrq.Value.ToString("yyyy-MM-dd");
                m.birctrl_type = this.CobJhsyssLb.SelectedValue.ToString();
            }
            m.chfpdr_name = CmbDoctor.Text;
            m.coner_name = lblXm.Text;
            //根据诊断的排序号 把排序第一的诊断当做住院诊断
            m.dise_codg = lstzybl.OrderBy(item => item.diag_srt_no).ToList()[0].diag_code;
            m.dise_name = lstzybl.OrderBy(item => item.diag_srt_no).ToList()[0].diag_name;
            //慢特病
            m.dise_type_code = "40";
            //单病种
            if (txtSingleDise.Enabled)
            {
                if (!string.IsNullOrWhiteSpace(txtSingleDise.Text.Trim()))
                {
                    // The Tag is set only when the lookup dialog returned OK, so typed text
                    // without a chosen entry leaves it null and this line throws.
                    m.dise_codg = txtSingleDise.Tag.ToString();
                    m.dise_name = txtSingleDise.Text;
                    m.dise_type_code = "20";
                }
            }
            var isgs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
            {
                // For work-injury types, registration stops when GetGsxx finds no injury data.
                if (!GetGsxx())
                {
                    return;
                }
                // Replaces the disease code with the injury code and stores it in
                // txtSingleDise.Tag, where settlement later reads it for injury cases.
                m.dise_codg = gsPart;
                this.txtSingleDise.Tag = gsPart;
                isgs = true;
                
            }
            //出院主要诊断编码 与上面的诊断一致
            m.dscg_maindiag_code = lstzybl.OrderBy(item => item.diag_srt_no).ToList()[0].diag_code;
            m.dscg_maindiag_name = lstzybl.OrderBy(item => item.diag_srt_no).ToList()[0].diag_name;

            m.fetts = "";
            m.fetus_cnt = "0";
            m.fpsc_no = "";
            if (Constant.sbj == "2")
            {
                if (isgs)
                    m.fpsc_no = injureIdentified_id;
            }

            // Gestation value stays "0" unless the text parses as an integer, e.g. "38" is sent,
            // "38.5" is not.
            m.geso_val = "0";
            if (!string.IsNullOrWhiteSpace(this.txtYzs.Text))
            {
                int res = 0;
                if (int.TryParse(this.txtYzs.Text, out res))
                {
                    m.geso_val = res.ToString();
                }
            }
            m.insutype = this.cmbInsuType.SelectedValue.ToString();
            // Admission number is "ZY", the patient id and the visit id left-padded to four zeros,
            // e.g. "123456" and "2" give "ZY1234560002". Without "ZY", the same string keys the
            // local tables.
            m.ipt_no = "ZY" + txtPatID.Text + txtVisitID.Text.PadLeft(4, '0');
            //晚育标志 无时填""
            m.latechb_flag = "";
            if (this.chkWybz.Checked)
            {
                m.latechb_flag = "1";
            }
            m.main_cond_dscr = "";
            if (lstzybl.Count > 0)
            {
                m.main_cond_dscr = lstzybl.OrderBy(item => item.diag_srt_no).ToList()[0].diag_name;
            }
            m.pret_flag = "";
            m.matn_type = "";
            // Maternity branch: it re-derives the late-birth flag as "1" or "0" and sets the
            // premature flag from chkZc. Empty fetus boxes are written back on screen as "1"
            // before their values are sent.
            if (!string.IsNullOrWhiteSpace(this.CobSylb.Text))
            {
                m.matn_type = CobSylb.SelectedValue.ToString();
                if (this.chkWybz.Checked)
                {
                    m.latechb_flag = "1";
                }
                else
                {
                    m.latechb_flag = "0";
                }
                if (string.IsNullOrWhiteSpace(this.txtTais.Text))
                {
                    this.txtTais.Text = "1";
                }
                if (string.IsNullOrWhiteSpace(this.txtTaic.Text))
                {
                    this.txtTaic.Text = "1";
                }
                m.pret_flag = "0";
                if (this.chkZc.Checked)
                {
                    m.pret_flag = "1";
                }
                m.fetts = this.txtTaic.Text;
                m.fetus_cnt = this.txtTais.Text;


            }
            m.mdtrt_cert_no = lblmdtrt_cert_no.Text;
            m.mdtrt_cert_type = lblmdtrt_cert_type.Text;
            m.med_type = cmbMedType.SelectedValue.ToString(); //医疗类型
            m.medrcdno = m.ipt_no;
            m.oprn_oprt_code = "";
            m.oprn_oprt_name = "";
            m.psn_no = lblPerSn.Text; //个人编号
            m.tel = "";
            //住院登记前要先有病人信息，病人信息返回以后才能办理住院登记
            int iype = 0;
            Output<outrybl2401> o = new Output<outrybl2401>();
            Output<BTGGsoutrybl2401> bo = new Output<BTGGsoutrybl2401>();
            // Takes api for sbj "0", or for sbj "2" without injury; every other case, including
            // other sbj values, goes to btgsapi. The two clients return different output types, so
            // two result holders are kept.
            if (Constant.sbj == "0" || (Constant.sbj == "2" && !isgs))
            {
                o = api.Rybl(lblCbqh.Text, oper, operName, lstzybl.OrderBy(item => item.diag_srt_no).ToList(), m, isgs);
            }
            else
            {
                bo = btgsapi.Rybl(lblCbqh.Text, oper, operName, lstzybl.OrderBy(item => item.diag_srt_no).ToList(), m, isgs);
            }
            #endregion
            // The same routing test selects which result's infcode decides success.
            if ((Constant.sbj == "0" || (Constant.sbj == "2" && !isgs)) ? o.infcode == 0 : bo.infcode == 0)
            {
                if (Constant.sbj == "0" || (Constant.sbj == "2" && !isgs))
                {
                    // The returned mdtrt_id goes into lblJzh. Later steps send it, and GetDise and
                    // checkRegist use it.
                    lblJzh.Text = o.output.result.mdtrt_id;
                }
                else
                {
                    lblJzh.Text = bo.output.data.mdtrt_id;
                }

                #region 中间库
                // Local master row for the visit. Registration writes SettingFlag "9"; a
                // successful settlement later writes "0" to the same row.
                TorvaLorModel.YLPTMZMaster model = new TorvaLorModel.YLPTMZMaster();
                model.SBJ = Constant.sbj;
                model.Rcpt_NO = txtPatID.Text + txtVisitID.Text.PadLeft(4, '0');
                model.psn_name = lblXm.Text;
                model.psn_no = lblPerSn.Text;
                model.mdtrt_id = lblJzh.Text;

                model.med_type = this.cmbMedType.SelectedValue.ToString();//医疗类别
                model.SettingFlag = "9";
                model.brdy = this.lblCsrq.Text;//出生日期
                //医生代码
                model.doctor = CmbDoctor.SelectedValue.ToString();
                //入院科室
                model.rydept = cmbDept.SelectedValue.ToString();
                //出院科室
                model.cydept = comCyDept.SelectedValue.ToString();
                model.insuplc_admdvs = lblCbqh.Text;
                model.dise_codg = m.dise_codg;
                model.dise_name = m.dise_name;
                model.doctor = CmbDoctor.SelectedValue.ToString();
                model.rydept = cmbDept.SelectedValue.ToString();
                model.cydept = comCyDept.SelectedValue.ToString();
                model.dscg_way = comDscgWay.SelectedValue.ToString();
                model.dscg_time = this.dtCysj.Value;
                ValnoLio.YLPTMZMasterBiz biz = new ValnoLio.YLPTMZMasterBiz();
                // Saves only when no serial is shown yet; for a visit already in the master table,
                // registration leaves the stored row unchanged.
                if (lblSerialNo.Text == "0" || string.IsNullOrWhiteSpace(lblSerialNo.Text))
                {
                    // Save returns the new serial. The row is then re-read by its key, and if
                    // found the label shows the stored serial instead.
                    model.Serail_No = biz.Save(model);
                    if (model.Serail_No > 0)
                    {
                        TorvaLorModel.YLPTMZMaster lmodel = biz.Get(Constant.sbj, txtPatID.Text + txtVisitID.Text.PadLeft(4, '0'));
                        Utils.Utils.WriteLog("model.Serail_No:" + model.Serail_No.ToString());
                        lblSerialNo.Text = model.Serail_No.ToString();
                        if (lmodel != null)
                        {
                            Utils.Utils.WriteLog("model2.Serail_No:" + lmodel.Serail_No.ToString());
                            lblSerialNo.Text = lmodel.Serail_No.ToString();
                        }
                        MessageBoxHelper.ShowInformationMsg("中间库保存成功！");
                    }
                    else
                    {
                        lblSerialNo.Text = "0";
                        MessageBoxHelper.ShowErrorMsg("中间库保存失败！");
                    }

                }
                #endregion
                //保存住院诊断到本地数据库
                foreach (var item in lstzybl)
                {
                    // Each diagnosis is saved as its own row. Convert throws on a non-numeric sort
                    // number or unparsable time, and save failures are only logged.
                    TorvaLorModel.ylpt_zy_diseinfo dzd = new TorvaLorModel.ylpt_zy_diseinfo();
                    dzd.adm_cond = item.adm_cond;
                    dzd.diag_code = item.diag_code;
                    dzd.diag_dept = item.diag_dept;
                    dzd.diag_name = item.diag_name; ;
                    dzd.diag_srt_no =Convert.ToInt32(item.diag_srt_no);
                    dzd.diag_time = Convert.ToDateTime(item.diag_time); ;
                    dzd.diag_type = item.diag_type;
                    dzd.dise_dor_name = item.dise_dor_name;
                    dzd.dise_dor_no =item.dise_dor_no;
                    dzd.maindiag_flag = item.maindiag_flag;
                    dzd.rcpt_no = txtPatID.Text + txtVisitID.Text.PadLeft(4, '0');
                    dzd.psn_no = lblPerSn.Text;
                    dzd.mdtrt_id = lblJzh.Text;
                    ylptzydiseinfoBiz ylptzydiseinfoBiz2 = new ylptzydiseinfoBiz();
                    int k = ylptzydiseinfoBiz2.Save(dzd);
                    if (k > 0)
                    {
                        Utils.Utils.WriteLog("住院登记诊断保存成功！");
                    }
                    else
                    {
                        Utils.Utils.WriteLog("住院登记诊断保存失败！");
                    }
                }
            }
            }
            finally
            {
                // Runs on every exit path of the try, including the early returns above.
                btnRegist.Enabled = true;
            }
        }
        /// <summary>
        /// 工伤取工伤的诊断
        /// </summary>
        /// <returns></returns>
        private bool GetGsxx()
        {
            // Sends the person number from lblPerSn. The injury lookup therefore depends on a
            // prior card read or on checkRegist having filled that label.
            gsrdxxhqQ002Input_data inzydjrdxx = new gsrdxxhqQ002Input_data();
            ryxxinput1101 rx = new ryxxinput1101();
            inzydjrdxx.psn_no = lblPerSn.Text;
            // For sbj "0" the Q002 query is used, and success requires at least one non-blank code
            // after joining. Every other sbj asks btgsapi for person info with the injury flag.
            if (Constant.sbj == "0")
            {
                Output<OutGsxxQ002> gs = api.GetGsxxQ002(lblCbqh.Text, oper, operName, inzydjrdxx);
                if (gs.infcode == 0)
                {
                    gsPart = "";
                    foreach (var s in gs.output.gsxx)
                    {
                        // Appends each alc022 after a comma once gsPart is non-blank, e.g. "X"
                        // then "Y" gives "X,Y".
                        gsPart = (string.IsNullOrWhiteSpace(gsPart) ? "" : gsPart + ",") + s.alc022;
                    }
                    return !string.IsNullOrWhiteSpace(gsPart);
                }
            }
            else
            {
                // rx is passed by reference and filled by the call. This branch returns true on
                // infcode 0 even when the returned disease code is blank.
                Output<OutRyxx> res = btgsapi.ryxxhq(lblCbqh.Text, oper, operName, ref rx, true);
                if (res.infcode == 0)
                {
                    gsPart = res.output.baseinfo.dise_codg;
                    injureIdentified_id = res.output.baseinfo.injureIdentified_id;
                    // Keeps only the part after the last '|', e.g. "a|b|c" gives "c".
                    if (injureIdentified_id.Contains("|"))
                        injureIdentified_id = injureIdentified_id.Split('|').Last();
                    if (gsPart.Contains("$"))
                        gsPart = gsPart.Split('$').Last();
                    return true;
                }
            }
            // Reached when either query reports a non-zero infcode.
            return false;
        }

        /// <summary>
        /// Five columns bound by property name to the identity records returned from a card read.
        /// </summary>
        private void Init1101Grididetinfo(DataGridView dgv)
        {
            dgv.ColumnCount = 5;
            dgv.Columns[0].HeaderCell.Value = "人员身份类别";
            dgv.Columns[0].DataPropertyName = "psn_idet_type";
            dgv.Columns[1].HeaderCell.Value = "人员类别等级";
            dgv.Columns[1].DataPropertyName = "psn_type_lv";
            dgv.Columns[2].HeaderCell.Value = "备注";
            dgv.Columns[2].DataPropertyName = "memo";
            dgv.Columns[3].HeaderCell.Value = "开始时间";
            dgv.Columns[3].DataPropertyName = "begntime";
            dgv.Columns[4].HeaderCell.Value = "结束时间";
            dgv.Columns[4].DataPropertyName = "endtime";

        }
        /// <summary>
        /// Nine columns bound by property name to the insurance records. The first record's row
        /// drives insutype, balance and area in the card read.
        /// </summary>
        private void Init1101GridInsurinfo(DataGridView dgv)
        {
            dgv.ColumnCount = 9;
            dgv.Columns[0].HeaderCell.Value = "余额";
            dgv.Columns[0].DataPropertyName = "balc";
            dgv.Columns[1].HeaderCell.Value = "险种类型";
            dgv.Columns[1].DataPropertyName = "insutype";
            dgv.Columns[2].HeaderCell.Value = "人员类别";
            dgv.Columns[2].DataPropertyName = "psn_type";
            dgv.Columns[3].HeaderCell.Value = "人员参保状态";
            dgv.Columns[3].DataPropertyName = "psn_insu_stas";
            dgv.Columns[4].HeaderCell.Value = "个人参保日期";
            dgv.Columns[4].DataPropertyName = "psn_insu_date";
            dgv.Columns[5].HeaderCell.Value = "暂停参保日期";
            dgv.Columns[5].DataPropertyName = "paus_insu_date";
            dgv.Columns[6].HeaderCell.Value = "公务员标志";
            dgv.Columns[6].DataPropertyName = "cvlserv_flag";
            dgv.Columns[7].HeaderCell.Value = "参保地医保区划";
            dgv.Columns[7].DataPropertyName = "insuplc_admdvs";
            dgv.Columns[8].HeaderCell.Value = "单位名称";
            dgv.Columns[8].DataPropertyName = "emp_name";

        }
        private void DgvDetail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        #region 取病人信息 修改后支持
        /// <summary>
        /// Adds one diagnosis from txtDiag. It requires a doctor, non-empty text and a Tag, which
        /// only the lookup dialog sets.
        /// </summary>
        private void btnAddDiag_Click(object sender, EventArgs e)
        {
            if (this.CmbDoctor.SelectedValue==null)
            {
                MessageBoxHelper.ShowStopMsg("请选择医师！");
                return;
            }

            #region 诊断

            if (String.IsNullOrWhiteSpace(txtDiag.Text))
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请添加诊断信息！");
                return;
            }
            if (txtDiag.Tag == null)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请添加正规的医保诊断信息！");
                return;
            }
            zyblInput2401List_diseinfo di = new zyblInput2401List_diseinfo();
            di.adm_cond = "1";
            di.diag_code = this.txtDiag.Tag.ToString();
            di.diag_dept = this.cmbDept.Text;
            di.diag_name = this.txtDiag.Text;
            // Sort number is the current count plus one, and the first entry is flagged main, e.g.
            // two existing entries give "3" with flag "0".
            di.diag_srt_no = (lstzybl.Count + 1).ToString();
            // Diagnosis time is the admission time from dtRysj, not the current time.
            di.diag_time = dtRysj.Value.ToString("yyyy-MM-dd HH:mm:ss");
            di.diag_type = "1";
            di.dise_dor_name = this.CmbDoctor.Text;
            di.dise_dor_no = this.CmbDoctor.SelectedValue.ToString();
            di.maindiag_flag = lstzybl.Count == 0 ? "1" : "0";
            di.psn_no = this.lblPerSn.Text;
            lstzybl.Add(di);
            // Resetting to null forces the grid to rebuild from the list, which raises no change
            // events of its own.
            dgvDiag.DataSource = null;
            dgvDiag.DataSource = lstzybl;
            #endregion

        }
        /// <summary>
        /// Reads the insured person through the interface. The injury flag follows the medical type
        /// text, and the region argument is the hospital's configured Constant.YljgQh.
        /// </summary>
        private void butreadcard_Click(object sender, EventArgs e)
        {
            ryxxinput1101 ryin = new ryxxinput1101();

            bool flag = false;
            if (cmbMedType.Text.Contains("工伤")|| cmbMedType.Text.Contains("旧伤"))
                flag = true;
            // sbj "0" always uses api with the computed flag. sbj "2" uses btgsapi for injury and
            // api with false otherwise. Other sbj values make no call and keep the previous ryxx.
            if (Constant.sbj == "0")
            {
                ryxx = api.ryxxhq(Constant.YljgQh, oper, operName, ref ryin,flag);
            }
            if (Constant.sbj == "2")
            {
                if (flag)
                {
                    ryxx = btgsapi.ryxxhq(Constant.YljgQh, oper, operName, ref ryin, flag);
                }
                else
                {
                    ryxx = api.ryxxhq(Constant.YljgQh, oper, operName, ref ryin, false);
                }
                    
            }
            try
            {
                if (ryxx.infcode == 0)
                {

                    string s = string.Format("人员编号：{0} \r\n证件号码：{1}  \r\n 人员姓名:{2}\r\n 性别{3}\r\n 出生日期:{4}\r\n年龄:{5}\r\n", ryxx.output.baseinfo.psn_no, ryxx.output.baseinfo.certno, ryxx.output.baseinfo.psn_name, ryxx.output.baseinfo.gend, ryxx.output.baseinfo.brdy, ryxx.output.baseinfo.age);
                    // The person number is written before the name check, so it stays set even if
                    // the user cancels below.
                    this.lblPerSn.Text = ryxx.output.baseinfo.psn_no;
                    // A mismatch between the returned name and the hospital name asks the user,
                    // and Cancel ends the read.
                    if (!string.IsNullOrWhiteSpace(this.lblXm.Text))
                    {
                        if (this.lblXm.Text != ryxx.output.baseinfo.psn_name)
                            if (DialogResult.Cancel == MessageBoxHelper.Show(string.Format("医保返回姓名：【{0}】和医院登记姓名【{1}】不符！是否继续结算！", ryxx.output.baseinfo.psn_name, lblXm.Text)))
                            {
                                return;
                            }

                    }
                    if (Constant.sbj == "2")
                    {
                        // Shows a notice when the first insurance record's area code does not
                        // start with "66" (not a 兵团 area, per the message); the read then
                        // continues. An empty insurance list throws here and lands in the catch.
                        if (!ryxx.output.insuinfo[0].insuplc_admdvs.ToString().Trim().StartsWith("66"))
                            MessageBoxHelper.ShowInformationMsg(string.Format("病人参保地区划：【{0}】不是兵团医保区划！", ryxx.output.insuinfo[0].insuplc_admdvs), true);
                    }

                    lblXm.Text = ryxx.output.baseinfo.psn_name;
                    dgvInsurinfo.DataSource = ryxx.output.insuinfo;
                    DgvIdetinfo.DataSource = ryxx.output.idetinfo;
                    // The certificate type comes back through ryin. Its label is what
                    // checkReadCard tests, so only a successful read lets the other steps run.
                    lblmdtrt_cert_type.Text = ryin.mdtrt_cert_type;
                    lblmdtrt_cert_no.Text = ryin.mdtrt_cert_no;
                    lblCsrq.Text = ryxx.output.baseinfo.brdy;
                    // Gender "1" shows 男; any other value, including empty, shows 女.
                    if (ryxx.output.baseinfo.gend == "1")
                    {
                        lblSex.Text = "男";
                    }
                    else
                    {
                        lblSex.Text = "女";
                    }
                    age = ryxx.output.baseinfo.age;
                    // On sbj "2" injury reads, gsPart and the id are parsed as in GetGsxx.
                    // Discharge then finds gsPart filled and skips GetGsxx.
                    if (flag)
                    {
                        if (Constant.sbj == "2")
                        {
                            injureIdentified_id = ryxx.output.baseinfo.injureIdentified_id;
                            gsPart = ryxx.output.baseinfo.dise_codg;
                            if (injureIdentified_id.Contains("|"))
                            {
                                injureIdentified_id = injureIdentified_id.Split('|').Last();
                            }
                            if (gsPart.Contains("$"))
                                gsPart = gsPart.Split('$').Last();
                        }
                    }
                    // An empty insurance list disables the registration button and returns. The
                    // button is re-enabled only by its own handler's finally.
                    if (dgvInsurinfo.Rows.Count > 0)
                    {
                        cmbInsuType.SelectedValue = ryxx.output.insuinfo[0].insutype;
                        //当前可用余额 有账户情况下是个人账户 无账户情况下是家庭账户
                        lblybkye.Text = ryxx.output.insuinfo[0].balc;
                        //医保统筹区编码       Length:6
                        lblCbqh.Text = ryxx.output.insuinfo[0].insuplc_admdvs;
                    }
                    else
                    {
                        MessageBoxHelper.ShowErrorMsg("返回病人参保信息为空！请确认病人信息！");
                        btnRegist.Enabled = false;
                        return;
                    }
                    
                    Utils.Utils.WriteLog("人员信息：" + s);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("获取人员信息返回医保信息：" + ryxx.err_msg);
                }

            }
            catch (Exception exc)
            {
                // Catches any failure inside the try, including missing output objects.
                MessageBoxHelper.ShowErrorMsg("获取人员信息失败！原因：" + exc.Message + "\r\n 详细原因：" + exc.StackTrace);
            }
        }

        #endregion

        /// <summary>
        /// On leaving the diagnosis box it opens the lookup dialog, unless no card has been read or
        /// the text matches the last lookup.
        /// </summary>
        private void txtDiag_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblPerSn.Text))
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请先读卡！");
                return;
            }

            if (txtDiag.Text.Trim() == "")
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请输入诊断！");
                txtDiag.Focus();
            }
            else if (txtDiag.Text.Trim() != inputs)
            {
                String diagCode = "";
                System.Data.DataTable dt = new System.Data.DataTable();
                // The lookup code passed to the dialog is "1309" when the medical type contains
                // 慢性病 or 大病, and "1307" otherwise.
                if (cmbMedType.Text.Contains("慢性病")||cmbMedType.Text.Contains("大病"))
                {
                   
                    diagCode = "1309";
                }
                else
                {
                    diagCode = "1307";
                    

                }
                // The dialog receives an empty table, the lookup code and the typed text. On OK
                // its name and code replace the box text and Tag.
                FrmInput frm = new FrmInput(dt, diagCode, txtDiag.Text);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtDiag.Text = frm.diagName;
                    txtDiag.Tag = frm.DiagCode;
                }
                // Remembered even after Cancel, so leaving again without editing does not reopen
                // the dialog.
                inputs = txtDiag.Text;
            }
        }
         
        #region 费用删除
        /// <summary>
        /// 费用删除
        /// </summary>
        private void btnDelFy_Click(object sender, EventArgs e)
        {
            // Tests lblPerSn rather than the certificate label, so a registered visit reloaded
            // from the master table passes without a new card read.
            if (string.IsNullOrWhiteSpace(lblPerSn.Text))
            { Utils.MessageBoxHelper.ShowInformationMsg("请先读卡！"); return; }
            if (!checkRegist())
            {
                MessageBoxHelper.ShowStopMsg("院内提示：医保未登记请点住院登记进行登记。");
                return;
            }
            var isgs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
            {
                isgs = true;
            }
            // Same routing as registration for sbj "0" and "2"; any other sbj makes no call.
            if (Constant.sbj == "0" || (Constant.sbj == "2" && !isgs))
            {
                outputHead re = api.zyfyCancel(lblCbqh.Text, oper, operName, lblJzh.Text, lblPerSn.Text,isgs);
            }
            else if (Constant.sbj == "2" & isgs)
            {
                outputHead re = btgsapi.zyfyCancel(lblCbqh.Text, oper, operName, lblJzh.Text, lblPerSn.Text, isgs);
            }
        }

        #endregion

        /// <summary>
        /// Sends discharge information and all diagnoses. On success it updates the local master
        /// row and upserts each diagnosis.
        /// </summary>
        private void btnCybl2402_Click(object sender, EventArgs e)
        {
            if (checkReadCard())
                return;
            if (!checkRegist())
            {
                MessageBoxHelper.ShowStopMsg("院内提示：医保未登记请点住院登记进行登记。");
                return;
            }

            if (comDscgWay.SelectedValue == null)
            {
                MessageBoxHelper.ShowErrorMsg("请选择离院方式！");
                comDscgWay.Focus();
                return;
            }

            // Discharge time may not be later than now, e.g. a picker an hour ahead is rejected
            // and refocused.
            if (dtCysj.Value > DateTime.Now)
            {
                MessageBoxHelper.ShowErrorMsg(string.Format("出院日期{0}不能晚于当前时间{1}！", dtCysj.Value.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
                this.dtCysj.Focus();
                return;
            }

            Cybl2402Input cin = new Cybl2402Input();
            cyclInput2402_dscginfo cd = new cyclInput2402_dscginfo();
            List<cyclInput2402list_diseinfo> lsdiseinfo = new List<cyclInput2402list_diseinfo>();
            #region 出院信息
            cd.birctrl_matn_date = "";
            cd.birctrl_type = "";
            cd.cop_flag = "0";
            cd.die_date = "";
            // Checked only after the form data is read, but before any call.
            if (lstzybl.Count == 0)
            {
                MessageBoxHelper.ShowInformationMsg("请输入诊断！");
                return;
            }
            // Takes the first diagnosis in list order, not by sort number; registration uses the
            // sorted order.
            cd.dise_codg = lstzybl[0].diag_code;
            cd.dise_name = lstzybl[0].diag_name;
            bool isgs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
            {
                // GetGsxx runs only when gsPart is still empty. After an injury card read on sbj
                // "2" it is already filled.
                if (string.IsNullOrWhiteSpace(gsPart))
                {
                    if (!GetGsxx())
                        return;
                }
                isgs = true;
                cd.dise_codg = gsPart;
                this.txtSingleDise.Tag = gsPart;

            }
            cd.dscg_bed = this.txtBedno.Text;
            cd.dscg_dept_codg = comCyDept.SelectedValue.ToString();
            cd.dscg_dept_name = comCyDept.Text;

            cd.dscg_way = comDscgWay.SelectedValue.ToString();
            //出院日期
            cd.endtime = dtCysj.Value.ToString("yyyy-MM-dd HH:mm:ss");
            cd.fetts = "0";
            cd.fetus_cnt = "";

            cd.fpsc_no = "";
            // Non-short-circuit & gives the same result as && for these two bools.
            if (Constant.sbj=="2"& isgs)
            {
                cd.fpsc_no = injureIdentified_id;
            }
            cd.geso_val = "";
            cd.insutype = this.cmbInsuType.SelectedValue.ToString();
            cd.latechb_flag = "";
            cd.matn_type = "";
            cd.mdtrt_id = lblJzh.Text;
            cd.oprn_oprt_code = "";
            cd.oprn_oprt_name = "";
            cd.pret_flag = "";
            // Same maternity rules as registration, except gestation is sent as the raw text when
            // it parses as an integer and stays "" otherwise.
            if (!string.IsNullOrWhiteSpace(this.CobSylb.Text))
            {
                cd.matn_type = CobSylb.SelectedValue.ToString();
                if (this.chkWybz.Checked)
                {
                    cd.latechb_flag = "1";
                }
                else
                {
                    cd.latechb_flag = "0";
                }
                if (string.IsNullOrWhiteSpace(this.txtTais.Text))
                {
                    this.txtTais.Text = "1";
                }
                if (string.IsNullOrWhiteSpace(this.txtTaic.Text))
                {
                    this.txtTaic.Text = "1";
                }
                cd.pret_flag = "0";
                if (this.chkZc.Checked)
                {
                    cd.pret_flag = "1";
                }
                cd.fetts = this.txtTaic.Text;
                cd.fetus_cnt = this.txtTais.Text;
                cd.geso_val = "";
                if (!string.IsNullOrWhiteSpace(this.txtYzs.Text))
                {
                    int res = 0;
                    if (int.TryParse(this.txtYzs.Text, out res))
                        cd.geso_val = this.txtYzs.Text;
                }
            }
            // Family-planning fields are filled only when a type is chosen.
            if (!string.IsNullOrWhiteSpace(this.CobJhsyssLb.Text))
            {
                cd.birctrl_type = this.CobJhsyssLb.SelectedValue.ToString();
                cd.birctrl_matn_date = this.dtSsrq.Value.ToString("yyyy-MM-dd");
            }
            cd.psn_no = this.lblPerSn.Text;
            
            // Copies every diagnosis into the discharge list with the current visit id;
            // maindiag_flag is assigned twice with the same value.
            foreach (zyblInput2401List_diseinfo item in lstzybl)
            {
                cyclInput2402list_diseinfo cinput = new cyclInput2402list_diseinfo();
                cinput.diag_code = item.diag_code;
                cinput.diag_dept = item.diag_dept;
                cinput.diag_name = item.diag_name;
                cinput.diag_srt_no = item.diag_srt_no;
                cinput.diag_time = item.diag_time;
                cinput.diag_type = item.diag_type;
                cinput.dise_dor_name = item.dise_dor_name;
                cinput.dise_dor_no = item.dise_dor_no;
                cinput.maindiag_flag = item.maindiag_flag;
                cinput.psn_no = item.psn_no;
                cinput.maindiag_flag = item.maindiag_flag;
                cinput.mdtrt_id = lblJzh.Text;
                lsdiseinfo.Add(cinput);
            }
            outputHead re = new outputHead();
            Utils.Utils.WriteLog("sbj="+Constant.sbj+"isgs="+isgs.ToString());
            // Routing is the same as registration: api for sbj "0" or sbj "2" without injury,
            // btgsapi otherwise.
            if (Constant.sbj == "0"||(Constant.sbj=="2"&!isgs)) {
                re = api.Cybl2402fun(lblCbqh.Text, oper, operName, lsdiseinfo, cd, isgs);
            }
            else
            {
                re = btgsapi.Cybl2402fun(lblCbqh.Text, oper, operName, lsdiseinfo, cd, isgs);
            }

            #endregion
            // Only a successful discharge touches the local tables.
            if (re.infcode == 0)
            {
                #region 中间库

                TorvaLorModel.YLPTMZMaster model = new TorvaLorModel.YLPTMZMaster();
                ValnoLio.YLPTMZMasterBiz biz = new ValnoLio.YLPTMZMasterBiz();
                model.dise_name = txtDiag.Text;
                // Reads txtDiag.Tag without a null check, so a diagnosis box never filled by the
                // lookup throws here after the discharge already succeeded.
                model.dise_codg = txtDiag.Tag.ToString();
                model.cydept = this.comCyDept.SelectedValue.ToString(); ;
                model.dscg_way = this.comDscgWay.SelectedValue.ToString();
                model.dscg_time = this.dtCysj.Value;
                // The serial from the label selects the row to update; an empty label makes
                // Convert.ToInt32 throw.
                model.Serail_No = Convert.ToInt32(this.lblSerialNo.Text);
                int modelInt = biz.UpdatePart(model);
                // A partial update that changes no row is only logged.
                if (modelInt < 1)
                {
                    Utils.Utils.WriteLog("更新出院信息失败！");
                }

                #endregion
                ValnoLio.ylptzydiseinfoBiz ylptzydiseinfoBiz = new ValnoLio.ylptzydiseinfoBiz();
                foreach (zyblInput2401List_diseinfo item in lstzybl)
                {
                    TorvaLorModel.ylpt_zy_diseinfo dzd = new TorvaLorModel.ylpt_zy_diseinfo();
                    dzd.diag_code = item.diag_code;
                    dzd.diag_dept = item.diag_dept;
                    dzd.diag_name = item.diag_name; ;
                    dzd.diag_srt_no = Convert.ToInt32(item.diag_srt_no);
                    dzd.diag_time = Convert.ToDateTime(item.diag_time); ;
                    dzd.diag_type = item.diag_type;
                    dzd.dise_dor_name = item.dise_dor_name;
                    dzd.dise_dor_no = item.dise_dor_no;
                    dzd.maindiag_flag = item.maindiag_flag;
                    dzd.psn_no = item.psn_no;
                    dzd.maindiag_flag = item.maindiag_flag;
                    dzd.mdtrt_id = lblJzh.Text;
                    dzd.rcpt_no = txtPatID.Text + txtVisitID.Text.PadLeft(4, '0');
                    int k = 0;
                    // Upserts by receipt, visit id, person, type, main flag and sort number: an
                    // existing row is updated, otherwise a new one is added.
                    if (ylptzydiseinfoBiz.Get(dzd.rcpt_no, dzd.mdtrt_id, dzd.psn_no, dzd.diag_type, dzd.maindiag_flag, dzd.diag_srt_no)!=null)
                    {                        
                        k = ylptzydiseinfoBiz.Update(dzd);
                    }
                    else
                    {
                        k = ylptzydiseinfoBiz.Add(dzd);
                    }                    
                    // Only negative results are logged here, while registration logs any result
                    // below 1.
                    if (k < 0)
                    {
                        Utils.Utils.WriteLog("出院办理住院诊断保存失败！"+ dzd.diag_name);
                    }                    
                }



            }


        }

        #region 预结算
        /// <summary>
        /// 预结算
        /// </summary>
        private void btnYjs_Click(object sender, EventArgs e)
        {
            if (checkReadCard())
                return;
            if (!checkRegist())
            {
                MessageBoxHelper.ShowStopMsg("院内提示：医保未登记请点住院登记进行登记。");
                return;
            }

            // Pre-settlement input. The total sent is lblCosts, the hospital Total_Costs or the
            // sum from the last fee fetch.
            ZyyjsInput2303_data ydj = new ZyyjsInput2303_data();
            // Personal-account use follows the checkbox, which starts ticked.
            ydj.acct_used_flag = this.chkUseAccount.Checked ? "1" : "0";
            ydj.dscgTime = this.dtCysj.Value.ToString("yyyy-MM-dd HH:mm:ss");
            ydj.fulamt_ownpay_amt = "";
            ydj.inscp_scp_amt = "";
            ydj.insutype = this.cmbInsuType.SelectedValue.ToString();
            ydj.invono = lblRcptNo.Text;
            ydj.mdtrt_cert_no = lblmdtrt_cert_no.Text;
            ydj.mdtrt_cert_type = lblmdtrt_cert_type.Text;
            ydj.mdtrt_id = lblJzh.Text;

            ydj.medfee_sumamt = lblCosts.Text;
            ydj.mid_setl_flag = "0";

            ydj.overlmt_selfpay = "";			//超限价金额	D		超出最高限价部分的金额
            ydj.preselfpay_amt = "";//个人自付
            ydj.psn_no = lblPerSn.Text;
            // Settlement way is fixed at "01", marked 普通 in the inline note.
            ydj.psn_setlway = "01";//1.	普通
            bool isgs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
            {
                isgs = true;
            }
            Output<cyyjs2303> re = new Output<cyyjs2303>();
            // Same routing as discharge: api for sbj "0" or "2" without injury, btgsapi otherwise.
            if (Constant.sbj == "0" || (Constant.sbj == "2" && !isgs))
            {
                re = api.Zyyjs2303fun(lblCbqh.Text, oper, operName, ydj, isgs);
            }
            else
            {
                re = btgsapi.Zyyjs2303fun(lblCbqh.Text, oper, operName, ydj, isgs);
            }            
            // Result labels change only on infcode 0; a failed pre-settlement leaves the previous
            // amounts shown.
            if (re.infcode == 0)
            {
                //个人账户支付
                lblGrzh.Text = re.output.setlinfo.acct_pay;
                //起付线
                lblQfx.Text = re.output.setlinfo.act_pay_dedc;
                //个人现金支付
                lblXjzf.Text = re.output.setlinfo.psn_cash_pay;
                //总费用
                lblTotalCost.Text = re.output.setlinfo.medfee_sumamt;
                //基本医疗统筹
                lblJbyltc.Text = re.output.setlinfo.hifp_pay;
                //基金支付总额
                lblJbzfze.Text = re.output.setlinfo.fund_pay_sumamt;
                //医疗救助基金
                lblYljzjj.Text = re.output.setlinfo.maf_pay;
                //公务员补助
                lblGwybz.Text = re.output.setlinfo.cvlserv_pay;
            }
        }
        #endregion

        #region 住院结算
        /// <summary>
        /// Final settlement. It shows the returned amounts, saves them into the local master row,
        /// then prints the settlement form through the interface chosen by sbj and medical type.
        /// </summary>
        private void btnSettle_Click(object sender, EventArgs e)
        {
            if (checkReadCard())
                return;
            if (!checkRegist())
            {
                MessageBoxHelper.ShowStopMsg("院内提示：医保未登记请点住院登记进行登记。");
                return;
            }

            // Both departments and the doctor must be selected because their values are written
            // into the master row below.
            if (this.cmbDept.SelectedValue == null)
            {
                MessageBoxHelper.ShowStopMsg("院内提示：请选择入院科室。");
                cmbDept.Focus();
                return;
            }
            if (this.comCyDept.SelectedValue == null)
            {
                MessageBoxHelper.ShowStopMsg("院内提示：请选出院科室。");
                comCyDept.Focus();
                return;
            }
            if (this.CmbDoctor.SelectedValue == null)
            {
                MessageBoxHelper.ShowStopMsg("院内提示：请选医生。");
                CmbDoctor.Focus();
                return;
            }
            #region 结算1
            // Same fields as pre-settlement except the discharge time.
            zyjsInput2304_data dj = new zyjsInput2304_data();
            dj.acct_used_flag = this.chkUseAccount.Checked ? "1" : "0";
            dj.fulamt_ownpay_amt = "";
            dj.inscp_scp_amt = "";
            dj.insutype = cmbInsuType.SelectedValue.ToString();
            dj.invono = lblRcptNo.Text;
            dj.mdtrt_cert_no = lblmdtrt_cert_no.Text;
            dj.mdtrt_cert_type = lblmdtrt_cert_type.Text;
            dj.mdtrt_id = lblJzh.Text;
            dj.medfee_sumamt = lblCosts.Text;
            dj.mid_setl_flag = "0";

            dj.overlmt_selfpay = "";			//超限价金额	D		超出最高限价部分的金额
            dj.preselfpay_amt = "";//个人自付
            dj.psn_no = lblPerSn.Text;
            dj.psn_setlway = "01";//1.	普通
            // Receives through ref a value the client sets; it is stored as Setting_omsgid in the
            // master row.
            string tt = "";
            Output<cyjs2304> re = new Output<cyjs2304>();
            bool isgs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
            {
                isgs = true;
            }
            // A thrown exception is shown and ends the handler, so nothing is saved locally.
            try
            {
                if (Constant.sbj == "0" || (Constant.sbj == "2" && !isgs)) {
                    re = api.Zyjs2304fun(lblCbqh.Text, oper, operName, dj, ref tt, isgs);
                }
                else
                {
                    re = btgsapi.Zyjs2304fun(lblCbqh.Text, oper, operName, dj, ref tt, isgs);
                }                
            }
            catch (Exception exC)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("住院结算发生错误！原因：" + exC.Message + " 详细信息：\r\n" + exC.StackTrace);
                return;
            }
            #endregion
            if (re.infcode == 0)
            {
                #region 界面刷新及中间库保存
                TorvaLorModel.YLPTMZMaster md = new TorvaLorModel.YLPTMZMaster();
                // Everything from here to the catch fills labels and the row. Any exception is
                // reported as settled but not saved, and the handler returns before saving and
                // printing.
                try
                {
                    //个人账户支付
                    lblGrzh.Text = re.output.seltinfo.acct_pay;
                    //起付线
                    lblQfx.Text = re.output.seltinfo.act_pay_dedc;
                    //个人现金支付
                    lblXjzf.Text = re.output.seltinfo.psn_cash_pay;
                    //总费用
                    lblTotalCost.Text = re.output.seltinfo.medfee_sumamt;
                    //基本医疗统筹
                    lblJbyltc.Text = re.output.seltinfo.hifp_pay;
                    //基金支付总额
                    lblJbzfze.Text = re.output.seltinfo.fund_pay_sumamt;
                    //医疗救助基金
                    lblYljzjj.Text = re.output.seltinfo.maf_pay;
                    //公务员补助
                    lblGwybz.Text = re.output.seltinfo.cvlserv_pay;

                    Utils.Utils.WriteLog("开始赋值");
                    // Amounts arrive as text and are converted with GetNullOrDecimal before
                    // storage.
                    md.acct_mulaid_pay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.acct_mulaid_pay);
                    md.acct_pay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.acct_pay);
                    md.act_pay_dedc = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.act_pay_dedc);
                    md.age = re.output.seltinfo.age;
                    md.balc =Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.balc);
                    md.brdy = re.output.seltinfo.brdy;
                    md.certno = re.output.seltinfo.certno;
                    md.clr_optins = re.output.seltinfo.clr_optins;
                    md.clr_type = re.output.seltinfo.clr_type;
                    md.clr_way = re.output.seltinfo.clr_way;
                    md.cvlserv_flag = re.output.seltinfo.cvlserv_flag;
                    md.cvlserv_pay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.cvlserv_pay);
                    // Re-sorts lstzybl by sort number as strings and keeps the first four
                    // diagnoses in dise_codg to dise_codg3, e.g. three entries fill the first
                    // three slots only.
                    lstzybl = lstzybl.OrderBy(item => item.diag_srt_no).ToList();
                    if (lstzybl.Count > 0)
                    {
                        md.dise_codg = lstzybl[0].diag_code;
                        md.dise_name = lstzybl[0].diag_name;
                    }
                    if (lstzybl.Count > 1)
                    {
                        md.dise_codg1 = lstzybl[1].diag_code;
                        md.dise_name1 = lstzybl[1].diag_name;
                    }
                    if (lstzybl.Count > 2)
                    {
                        md.dise_codg2 = lstzybl[2].diag_code;
                        md.dise_name2 = lstzybl[2].diag_name;
                    }
                    if (lstzybl.Count > 3)
                    {
                        md.dise_codg3 = lstzybl[3].diag_code;
                        md.dise_name3 = lstzybl[3].diag_name;
                    }
                    // For single-disease types the code and name come from txtSingleDise; a null
                    // Tag throws into the catch above.
                    if (cmbMedType.Text.Contains("单病种"))
                    {
                        md.dise_codg = txtSingleDise.Tag.ToString();
                        md.dise_name = txtSingleDise.Text;
                    }
                    // Injury settlement needs txtSingleDise.Tag, which registration or discharge
                    // sets to gsPart. Without it the handler returns and nothing is saved.
                    if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
                    {
                        if (this.txtSingleDise.Tag == null)
                        {
                            MessageBoxHelper.ShowErrorMsg("工伤保险病人请在出院办理后及时进行结算！");
                            return;
                        }
                        md.dise_codg = txtSingleDise.Tag.ToString();
                        md.dise_name = txtSingleDise.Text;
                    }

                    Utils.Utils.WriteLog("诊断赋值完毕");
                    md.fulamt_ownpay_amt =Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.fulamt_ownpay_amt);
                    md.fund_pay_sumamt = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.fund_pay_sumamt);
                    md.gend = re.output.seltinfo.gend;
                    md.hifes_pay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.hifes_pay);
                    md.hifmi_pay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.hifmi_pay);
                    md.hifob_pay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.hifob_pay);
                    md.hifp_pay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.hifp_pay);
                    md.hosp_part_amt = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.hosp_part_amt);
                    md.inscp_scp_amt = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.inscp_scp_amt);
                    md.insutype = re.output.seltinfo.insutype;
                    md.maf_pay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.maf_pay);
                    md.mdtrt_cert_type = re.output.seltinfo.mdtrt_cert_type;
                    md.mdtrt_id = re.output.seltinfo.mdtrt_id;
                    md.med_type = re.output.seltinfo.med_type;
                    md.medfee_sumamt = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.medfee_sumamt);
                    md.medins_setl_id = re.output.seltinfo.medins_setl_id;
                    md.naty = re.output.seltinfo.naty;
                    Utils.Utils.WriteLog("1111 naty");
                    md.oth_pay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.oth_pay);
                    md.overlmt_selfpay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.overlmt_selfpay);
                    md.pool_prop_selfpay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.pool_prop_selfpay);
                    md.preselfpay_amt = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.preselfpay_amt);
                    md.psn_cash_pay = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.psn_cash_pay);
                    md.psn_cert_type = re.output.seltinfo.psn_cert_type;
                    md.psn_name = re.output.seltinfo.psn_name;
                    md.psn_no = re.output.seltinfo.psn_no;
                    md.psn_part_amt = Utils.DataValid.GetNullOrDecimal(re.output.seltinfo.psn_part_amt);
                    md.psn_type = re.output.seltinfo.psn_type;
                    Utils.Utils.WriteLog("1111 psn_type");
                    // An empty receipt label is filled with patient id plus padded visit id. The
                    // invono already sent above used the label before this fill.
                    if (string.IsNullOrWhiteSpace(lblRcptNo.Text))
                        lblRcptNo.Text = txtPatID.Text + txtVisitID.Text.PadLeft(4, '0');
                    md.Rcpt_NO = lblRcptNo.Text;
                    md.refunded_omsgid = "";
                    md.SBJ = Constant.sbj;
                    md.setl_id = re.output.seltinfo.setl_id;
                    md.setl_time = Convert.ToDateTime(re.output.seltinfo.setl_time);
                    md.Setting_omsgid = tt;
                    md.SettingFlag = "0";
                    // Taken from the last card read, not from the settlement response.
                    md.insuplc_admdvs = ryxx.output.insuinfo[0].insuplc_admdvs;
                    // The serial in the label comes from checkRegist at the start of this handler;
                    // an empty label throws into the catch.
                    md.Serail_No = Convert.ToInt32(lblSerialNo.Text);
                    Utils.Utils.WriteLog("1111 Serail_No");
                    if (cmbDept.SelectedValue != null)
                        md.rydept = cmbDept.SelectedValue.ToString();
                    if (comCyDept.SelectedValue != null)
                        md.cydept = comCyDept.SelectedValue.ToString();
                    if (CmbDoctor.SelectedValue != null)
                        md.doctor = CmbDoctor.SelectedValue.ToString();

                    md.dscg_time = this.dtCysj.Value;
                    Utils.Utils.WriteLog("1111 dscg_time");
                    md.dscg_way = this.comDscgWay.SelectedValue.ToString();
                    Utils.Utils.WriteLog("1111 dscg_way");
                    md.SBJ = Constant.sbj;
                }
                catch (Exception exc)
                {
                    Utils.Utils.WriteLog("赋值时发生错误！\r\n" + exc.Message + "\r\n" + exc.StackTrace);
                    Utils.MessageBoxHelper.ShowErrorMsg("医保结算成功，结算信息赋值时发生错误，未保存到中间库！原因：" + exc.Message);
                    return;
                }
                try
                {
                    ValnoLio.YLPTMZMasterBiz biz = new ValnoLio.YLPTMZMasterBiz();
                    int  i = 0;
                    // A positive serial updates the existing row; otherwise a new row is added.
                    if (md.Serail_No > 0)
                    {
                        i = biz.Update(md);
                    }
                    else
                    {
                        i = biz.Add(md);
                    }
                    // The success message appears only when the save reports a positive count; a
                    // zero count shows nothing.
                    if (i > 0)
                    {
                        Utils.MessageBoxHelper.ShowInformationMsg("保存到中间库成功！");
                    }

                }
                catch (Exception exC)
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("保存数据库出错：" + exC.Message + "\r\n 详细信息:" + exC.StackTrace);
                }
                #endregion
                    // Printing runs even when the local save above failed, because that catch does
                    // not return.
                    string type = "";
                    if (Constant.sbj == "2")
                    {
                        // For sbj "2" the print type is "1" when the area code starts with "66"
                        // and "2" otherwise, e.g. an area starting "65" gives "2".
                        if (lblCbqh.Text.StartsWith("66"))
                        {
                            type = "1";
                        }
                        else
                        {
                            type = "2";
                        }
                        // Injury cases print through btgsapi with a 9106 request and return, so
                        // the api print below is skipped.
                        if (cmbMedType.Text.Contains("工伤")||cmbMedType.Text.Contains("旧伤"))
                        {
                            Print_input9106 pin9106 = new Print_input9106();
                            pin9106.setl_id = re.output.seltinfo.setl_id;
                            pin9106.mdtrt_id = re.output.seltinfo.mdtrt_id;
                            pin9106.psn_no = lblPerSn.Text;
                            pin9106.file_type = type;
                            btgsapi.PrintJsd(lblCbqh.Text, lblPerSn.Text, md.setl_id, pin9106);
                            return;
                        }
                        api.PrintJsd(type, this.lblPerSn.Text, md.setl_id);                        
                    }
                    #region 打印结算单
                    if (Constant.sbj == "0")
                    {
                        // For sbj "0" the print type is "01", or "03" for injury types.
                        string  tyep = "01";                        
                        if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
                        {
                            tyep = "03";
                        }
                        api.PrintJsd(lblCbqh.Text, oper, operName, tyep, lblPerSn.Text, re.output.seltinfo.mdtrt_id, re.output.seltinfo.setl_id, isgs);
                    }
                    #endregion
               
            }
        }
        #endregion

        #region 从HIS住院系统取数据

        #region 取病人基本信息
        /// <summary>
        /// 取病人基本信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPatID_Leave(object sender, EventArgs e)
        {
            // Nothing is looked up until a patient id is entered.
            if (string.IsNullOrWhiteSpace(txtPatID.Text))
            {
                return;

            }
            // Reads the hospital inpatient record; only the first row is used.
            System.Data.DataTable dt = zyBiz.GetPatInHos(txtPatID.Text,txtVisitID.Text);
            ValnoLio.YLPTMZMasterBiz zb = new YLPTMZMasterBiz();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // If the stored visit id differs, this assignment raises
                    // txtVisitID_TextChanged, which calls this method again once with the new id.
                    txtVisitID.Text = dt.Rows[0]["visit_id"].ToString();
                    lblXm.Text = dt.Rows[0]["name"].ToString();
                    lblCsrq.Text = dt.Rows[0]["date_of_birth"].ToString();
                    // With a drop-down-list combo, setting Text selects the item whose displayed
                    // name matches the doctor from the hospital record.
                    CmbDoctor.Text = dt.Rows[0]["doctor"].ToString();
                    cmbDept.SelectedValue = dt.Rows[0]["Dept_code"].ToString();
                    comCyDept.SelectedValue =dt.Rows[0]["Dept_code"].ToString();
                    dtRysj.Text = Convert.ToDateTime(dt.Rows[0]["Admission_Date_Time"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    // A patient not yet discharged has no discharge time. The failed conversion is
                    // swallowed and the picker keeps its current value.
                    try
                    {
                        dtCysj.Text = Convert.ToDateTime(dt.Rows[0]["discharge_date_time"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    catch
                    {

                    }
                    // Becomes the settled total unless a later fee fetch overwrites lblCosts.
                    lblCosts.Text = dt.Rows[0]["Total_Costs"].ToString();
                    // Looks up the local master row for this visit. The three labels are cleared
                    // first so values from a previous patient do not stay.
                    YLPTMZMaster mm = zb.Get(Constant.sbj, txtPatID.Text + txtVisitID.Text.PadLeft(4, '0'));
                    lblJzh.Text = "";
                    lblSerialNo.Text = "";
                    lblPerSn.Text = "";
                    if (mm != null)
                    {
                        lblJzh.Text = mm.mdtrt_id;
                        lblSerialNo.Text = mm.Serail_No.ToString();
                        lblPerSn.Text = mm.psn_no;
                        // Each stored field replaces the hospital-derived selection only when it
                        // is not blank.
                        if (!string.IsNullOrWhiteSpace(mm.med_type))
                            this.cmbMedType.SelectedValue = mm.med_type;
                        if (!string.IsNullOrWhiteSpace(mm.doctor))
                            this.CmbDoctor.SelectedValue = mm.doctor;
                        if (!string.IsNullOrWhiteSpace(mm.rydept))
                            this.cmbDept.SelectedValue = mm.rydept;
                        if (!string.IsNullOrWhiteSpace(mm.cydept))
                            this.comCyDept.SelectedValue = mm.cydept;
                        if (!string.IsNullOrWhiteSpace(mm.dscg_way))
                            this.comDscgWay.SelectedValue = mm.dscg_way;
                        // Any failure converting or showing the stored discharge time is ignored.
                        try
                        {
                            dtCysj.Value = Convert.ToDateTime(mm.dscg_time);
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        lblJzh.Text = "";
                        lblSerialNo.Text = "";
                        lblPerSn.Text = "";
                    }

                    // Reloads diagnoses before the master row's diagnosis, so the stored dise
                    // fields win in txtDiag.
                    GetDise();

                    if (mm != null)
                    {
                        if (!string.IsNullOrWhiteSpace(mm.dise_codg))
                            txtDiag.Tag = mm.dise_codg;
                        if (!string.IsNullOrWhiteSpace(mm.dise_name))
                            txtDiag.Text = mm.dise_name;
                    }
                }

            }
        }
        #endregion

        #region 判断住院有没有登记
        /// <summary>
        /// 看看数据库中有没有住院登记的数据
        /// </summary>
        /// <returns>true  住院登记过 false 没有住院登记</returns>
        private bool checkRegist()
        {
            // Returns true only when the local master row for patient id plus padded visit id
            // exists. It clears the three labels first, so a missing row also empties lblPerSn.
            bool isOk = false;
            ValnoLio.YLPTMZMasterBiz zb = new YLPTMZMasterBiz();
            YLPTMZMaster mm = zb.Get(Constant.sbj, txtPatID.Text + txtVisitID.Text.PadLeft(4, '0'));
            lblJzh.Text = "";
            lblSerialNo.Text = "";
            lblPerSn.Text = "";
            if (mm != null)
            {
                lblJzh.Text = mm.mdtrt_id;
                lblSerialNo.Text = mm.Serail_No.ToString();
                lblPerSn.Text = mm.psn_no;
                isOk = true;

                // A found row also restores medical type, doctor and both departments, so routing
                // and fields follow the saved registration.
                if (!string.IsNullOrWhiteSpace(mm.med_type))
                    this.cmbMedType.SelectedValue = mm.med_type;
                if (!string.IsNullOrWhiteSpace(mm.doctor))
                    this.CmbDoctor.SelectedValue = mm.doctor;
                if (!string.IsNullOrWhiteSpace(mm.rydept))
                    this.cmbDept.SelectedValue = mm.rydept;
                if (!string.IsNullOrWhiteSpace(mm.cydept))
                    this.comCyDept.SelectedValue = mm.cydept;
            }
            return isOk;
        }
        #endregion

        #region 取诊断
        /// <summary>
        /// 读取诊断信息
        /// </summary>
        private void GetDise()
        {
            // Rebuilds lstzybl from the local diagnosis table.
            lstzybl.Clear();
            // When no visit id is shown, rows are loaded by receipt and the empty visit id.
            if (string.IsNullOrWhiteSpace(lblJzh.Text))
            {
                ylptzydiseinfoBiz disebiz = new ylptzydiseinfoBiz();
                List<ylpt_zy_diseinfo> dise2 = disebiz.GetWithRcptAndMdtrtid(txtPatID.Text + txtVisitID.Text.PadLeft(4, '0'), lblJzh.Text);
                
                foreach (var item in dise2)
                {
                    zyblInput2401List_diseinfo te = new zyblInput2401List_diseinfo();
                    // Every loaded row writes txtDiag text and Tag, so the last row loaded is what
                    // the box shows.
                    txtDiag.Text = item.diag_name;
                    txtDiag.Tag = item.diag_code;
                    te.psn_no = item.psn_no;
                    te.maindiag_flag = item.maindiag_flag;
                    te.dise_dor_no =item.dise_dor_no.ToString();
                    te.dise_dor_name = item.dise_dor_name;
                    te.diag_type = item.diag_type;
                    // A diagnosis time that cannot be parsed falls back to the admission time from
                    // dtRysj.
                    try
                    {
                        te.diag_time = Convert.ToDateTime(item.diag_time).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    catch (Exception exC)
                    {
                        te.diag_time = dtRysj.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    te.diag_srt_no = item.diag_srt_no.ToString();
                    te.diag_name = item.diag_name;
                    te.diag_dept = item.diag_dept;
                    te.diag_code = item.diag_code;
                    if (item.adm_cond != null)
                        te.adm_cond = item.adm_cond;
                    lstzybl.Add(te);
                }
                // The grid is bound to a sorted copy, so later edits to lstzybl show only after
                // the next rebind.
                dgvDiag.DataSource = null;
                if (lstzybl.Count>0)
                    dgvDiag.DataSource = lstzybl.OrderBy(o => o.diag_srt_no).ToList();
            }
            ylptzydiseinfoBiz diseinfobiz = new ylptzydiseinfoBiz();
            // Rows for the receipt alone are then appended, whatever the visit id.
            List<ylpt_zy_diseinfo> dise = diseinfobiz.GetWithRcpt(txtPatID.Text + txtVisitID.Text.PadLeft(4, '0'));

            foreach (var item in dise)
            {
                zyblInput2401List_diseinfo te = new zyblInput2401List_diseinfo();
                txtDiag.Text = item.diag_name;
                txtDiag.Tag = item.diag_code;
                te.psn_no = item.psn_no;
                te.maindiag_flag = item.maindiag_flag;
                te.dise_dor_no =item.dise_dor_no.ToString();
                te.dise_dor_name = item.dise_dor_name;
                te.diag_type = item.diag_type;
                try
                {
                    te.diag_time = Convert.ToDateTime(item.diag_time).ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch (Exception exC) {
                    te.diag_time = dtRysj.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                
                te.diag_srt_no =item.diag_srt_no.ToString();
                te.diag_name = item.diag_name;
                te.diag_dept = item.diag_dept;
                te.diag_code = item.diag_code;
                if (item.adm_cond != null)
                    te.adm_cond = item.adm_cond;
                lstzybl.Add(te);
            }
            dgvDiag.DataSource = null;
            if (lstzybl.Count>0)
            dgvDiag.DataSource = lstzybl.OrderBy(o => o.diag_srt_no).ToList();
        }
        #endregion

        #endregion

        /// <summary>
        /// Returns true (stop) when the hidden certificate type label is empty; only a successful
        /// card read fills that label.
        /// </summary>
        private bool checkReadCard()
        {
            if (string.IsNullOrWhiteSpace(lblmdtrt_cert_type.Text))
            {
                Utils.MessageBoxHelper.ShowStopMsg("请先读卡！");
                return true;
            }
            return false;
        }

        #region 设置行号
        /// <summary>
        /// Draws each row's 1-based number in the row header, 20 pixels right and 4 down from the
        /// row's top-left corner.
        /// </summary>
        private void DgvDetail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush brsh = new SolidBrush(DgvDetail.RowHeadersDefaultCellStyle.ForeColor);
            e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture),
                DgvDetail.DefaultCellStyle.Font, brsh, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
        }
        #endregion

        #region 清屏
        /// <summary>
        /// Clears text boxes and 3D-bordered labels placed directly on panel1. Hidden plain labels
        /// such as lblCbqh and lblmdtrt_cert_type keep their values, so checkReadCard still passes
        /// afterwards.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            foreach (Control ctl in panel1.Controls)
            {
                // Exact type match, so derived text box or label types are not cleared.
                if (ctl.GetType() == typeof(TextBox))
                {
                    ctl.Text = "";
                }
                if (ctl.GetType() == typeof(Label))
                {
                    if ((ctl as Label).BorderStyle == BorderStyle.Fixed3D)
                    {
                        ctl.Text = "";
                    }

                }
            }
            lblSerialNo.Text = "";
            lstzybl.Clear();
            dgvDiag.DataSource = null;
            dgvDiag.DataSource = lstzybl;
            try
            {
                // If unbinding throws, the fee columns are rebuilt instead.
                this.DgvDetail.DataSource = null;
            }
            catch
            {
                InitFymcGridInsurinfo(DgvDetail);
            }
            dgvInsurinfo.DataSource = null;
            DgvIdetinfo.DataSource = null;


        }
        #endregion

        /// <summary>
        /// Every change to the visit id, including each keystroke, reloads the patient from the
        /// hospital and local tables.
        /// </summary>
        private void txtVisitID_TextChanged(object sender, EventArgs e)
        {
            txtPatID_Leave(sender, null);
        }

        /// <summary>
        /// Double-clicking removes every list entry whose sort number equals that of a selected
        /// row, then rebinds the grid to lstzybl itself.
        /// </summary>
        private void dgvDiag_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDiag.RowCount == 0)
                return;
            if (dgvDiag.SelectedRows.Count == 0)
                return;
            foreach (DataGridViewRow dr in dgvDiag.SelectedRows)
            {
                lstzybl.RemoveAll(item => item.diag_srt_no == dr.Cells["diag_srt_no"].Value.ToString());
            }
            dgvDiag.DataSource = null;
            dgvDiag.DataSource = lstzybl;
        }

        private void dgvDiag_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Context-menu action that empties the diagnosis list and rebinds.
        /// </summary>
        private void 删除所有诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lstzybl.Count == 0)
                return;
            lstzybl.Clear();
            dgvDiag.DataSource = null;
            dgvDiag.DataSource = lstzybl;
        }

        /// <summary>
        /// Same lookup flow as txtDiag_Leave, for the single-disease box. Both boxes share inputs,
        /// so leaving this box with the text last used in txtDiag does not open the dialog.
        /// </summary>
        private void txtSingleDise_Leave(object sender, EventArgs e)
        {
            //仅当单病种输入框有效时
            if (!txtSingleDise.Enabled)
                return;
            if (string.IsNullOrWhiteSpace(lblPerSn.Text))
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请先读卡！");
                return;
            }

            if (txtSingleDise.Text.Trim() == "")
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请输入诊断！");
                txtSingleDise.Focus();
            }
            else
            {
                if (txtSingleDise.Text.Trim() != inputs)
                {
                    String diagCode = "";
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // The lookup code is "1310" for single-disease medical types and stays empty
                    // otherwise.
                    if (cmbMedType.Text.Contains("单病种"))
                    {
                        diagCode = "1310";
                    }

                    FrmInput frm = new FrmInput(dt, diagCode, txtSingleDise.Text);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        txtSingleDise.Text = frm.diagName;
                        txtSingleDise.Tag = frm.DiagCode;
                    }
                    inputs = txtSingleDise.Text;
                    // The tooltip shows the full chosen name, which may not fit in the box.
                    toolTip1.SetToolTip(txtSingleDise, txtSingleDise.Text);

                }
            }
        }

        /// <summary>
        /// 单病种后面的诊断按钮是否有效
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbMedType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Registration reads the single-disease box only while it is enabled, so changing
            // medical type turns that override on or off.
            if (cmbMedType.Text.Contains("单病种"))
            {
                txtSingleDise.Enabled = true;
            }
            else
            {
                txtSingleDise.Enabled = false;
            }
        }

        private void DgvDetail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        private void DgvDetail_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// Colours each fee row before painting: red for no upload code, PeachPuff for restricted
        /// or self-paid items, YellowGreen for negative quantities.
        /// </summary>
        private void DgvDetail_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // The nested test returns only when called off the UI thread and fewer than six
            // columns exist.
            if (DgvDetail.InvokeRequired)
                if (DgvDetail.ColumnCount < 6)
                    return;
            if (DgvDetail.RowCount < 1)
                return;
            // If the first row has no hospital code, no row is coloured.
            if (DgvDetail.Rows[0].Cells["yycode"].Value == null)
                return;
            if (e.RowIndex > -1)
            {
                if (DgvDetail.Rows[e.RowIndex].Cells["yycode"].Value == null)
                    return;
                // Invoke runs the colouring on the UI thread. The rules run in order and later
                // ones overwrite the back colour, e.g. a blank-code row with negative amount ends
                // YellowGreen.
                this.Invoke(new Action(() =>
                    {
                        if (DgvDetail.Rows[e.RowIndex].Cells["yysccode"].Value == null)
                        {
                            DgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                        }
                        else
                        {
                            String yycode = DgvDetail.Rows[e.RowIndex].Cells["yysccode"].Value.ToString();
                            if (string.IsNullOrWhiteSpace(yycode))
                            {
                                DgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                            }
                        }
                        if (DgvDetail.Rows[e.RowIndex].Cells["xmzuse"].EditedFormattedValue.ToString() == "True")
                        {
                            DgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.PeachPuff;
                        }
                        // The restriction flag is checked twice: once through the displayed text
                        // and once by converting the raw cell value to bool.
                        if (Convert.ToBoolean(DgvDetail.Rows[e.RowIndex].Cells["xmzuse"].Value))
                        {
                            DgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.PeachPuff;
                        }
                        string sum = DgvDetail.Rows[e.RowIndex].Cells["amount"].EditedFormattedValue.ToString();
                        // Amount is parsed from the displayed text; a non-numeric value throws
                        // during painting.
                        if (Convert.ToDouble(sum) < 0)
                        {
                            DgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                        }
                        if (DgvDetail.Rows[e.RowIndex].Cells["limit_drug"].Value != null)
                        {
                            if (DgvDetail.Rows[e.RowIndex].Cells["limit_drug"].Value.ToString() == "自费")
                            {
                                DgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.PeachPuff;
                            }
                        }
                    }
                    ));
            }
            // Forces a full garbage collection after each row is prepared.
            GC.Collect();
        }
        private void btnQryFee_Leave(object sender, EventArgs e)
        {
            // Clears the flag set when fees were fetched.
            this.isPaint = false;
        }

        private void PopMnuDelFy_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking one mode unchecks the other two. Their handlers then run but change nothing,
        /// since they act only when their own radio is checked.
        /// </summary>
        private void RbMinDate_CheckedChanged(object sender, EventArgs e)
        {

            if (this.RbMinDate.Checked)
            {
                this.rbMaxDate.Checked = !this.RbMinDate.Checked;
                this.RbDetail.Checked = !this.RbMinDate.Checked;
            }
        }

        private void rbMaxDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbMaxDate.Checked)
            {
                this.RbMinDate.Checked = !this.rbMaxDate.Checked;
                this.RbDetail.Checked = !this.rbMaxDate.Checked;
            }

        }

        private void RbDetail_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RbDetail.Checked)
            {
                this.RbMinDate.Checked = !this.RbDetail.Checked;
                this.rbMaxDate.Checked = !this.RbDetail.Checked;
            }
        }

        #region 不出现判断框
        private void DgvDetail_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling stops the grid from showing its default error dialog for cell values it
            // cannot format, e.g. text in a check-box column.
            e.Cancel = true;
        }

        private void DgvDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Copies the check-all state into every row's select cell. If the first row has no
        /// hospital code the loop returns at once.
        /// </summary>
        private void cb_checkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (DgvDetail.Rows.Count > 0)
            {
                if (DgvDetail.InvokeRequired)
                    if (DgvDetail.ColumnCount < 6)
                        return;
                for (int i = 0; i < DgvDetail.Rows.Count; i++)
                {
                    if (DgvDetail.Rows[0].Cells["yycode"].Value == null)
                        return;
                    DgvDetail.Rows[i].Cells["cb_check"].Value = cb_checkAll.Checked;
                }
            }
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container (menus, tooltip) before the base form
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer code: builds every control, places it on panel1 or the split container, and
        /// connects the event handlers the methods above rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbMaxDate = new System.Windows.Forms.RadioButton();
            this.RbDetail = new System.Windows.Forms.RadioButton();
            this.RbMinDate = new System.Windows.Forms.RadioButton();
            this.txtSingleDise = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.chkZc = new System.Windows.Forms.CheckBox();
            this.txtTais = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtTaic = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.chkWybz = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.comDscgWay = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comCyDept = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lblmdtrt_cert_type = new System.Windows.Forms.Label();
            this.lblmdtrt_cert_no = new System.Windows.Forms.Label();
            this.btnCybl2402 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.dtCysj = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.dtRysj = new System.Windows.Forms.DateTimePicker();
            this.txtBedno = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtVisitID = new System.Windows.Forms.TextBox();
            this.txtPatID = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnGetMb = new System.Windows.Forms.Button();
            this.btnQryFee = new System.Windows.Forms.Button();
            this.dtSsrq = new System.Windows.Forms.DateTimePicker();
            this.txtYzs = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblsy = new System.Windows.Forms.Label();
            this.CobSylb = new System.Windows.Forms.ComboBox();
            this.计划生育手术类别 = new System.Windows.Forms.Label();
            this.CobJhsyssLb = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lblQfx = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblXjzf = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblGrzh = new System.Windows.Forms.Label();
            this.lblGwybz = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblYljzjj = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblJbzfze = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblJbyltc = new System.Windows.Forms.Label();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAddDiag = new System.Windows.Forms.Button();
            this.txtDiag = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSetld = new System.Windows.Forms.Label();
            this.lblRcptNo = new System.Windows.Forms.Label();
            this.lblt = new System.Windows.Forms.Label();
            this.lblCosts = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCsrq = new System.Windows.Forms.Label();
            this.出生日期 = new System.Windows.Forms.Label();
            this.lblCbqh = new System.Windows.Forms.Label();
            this.btnSettle = new System.Windows.Forms.Button();
            this.btnYjs = new System.Windows.Forms.Button();
            this.btnFyUpload = new System.Windows.Forms.Button();
            this.btnDelFy = new System.Windows.Forms.Button();
            this.btnRegist = new System.Windows.Forms.Button();
            this.chkUseAccount = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbMedType = new System.Windows.Forms.ComboBox();
            this.CmbDoctor = new System.Windows.Forms.ComboBox();
            this.cmbDept = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.就诊科室 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPerSn = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblmzh = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblXm = new System.Windows.Forms.Label();
            this.lblJzh = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblybkye = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.butreadcard = new System.Windows.Forms.Button();
            this.cmbInsuType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.DgvDetail = new System.Windows.Forms.DataGridView();
            this.dgvDiag = new System.Windows.Forms.DataGridView();
            this.popMnuDel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除所有诊断ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DgvIdetinfo = new System.Windows.Forms.DataGridView();
            this.dgvInsurinfo = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PopMnuDelFy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cb_checkAll = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiag)).BeginInit();
            this.popMnuDel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvIdetinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsurinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.Controls.Add(this.cb_checkAll);
            this.panel1.Controls.Add(this.rbMaxDate);
            this.panel1.Controls.Add(this.RbDetail);
            this.panel1.Controls.Add(this.RbMinDate);
            this.panel1.Controls.Add(this.txtSingleDise);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.chkZc);
            this.panel1.Controls.Add(this.txtTais);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.txtTaic);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.chkWybz);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.lblSerialNo);
            this.panel1.Controls.Add(this.comDscgWay);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.comCyDept);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.lblmdtrt_cert_type);
            this.panel1.Controls.Add(this.lblmdtrt_cert_no);
            this.panel1.Controls.Add(this.btnCybl2402);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.dtCysj);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.dtRysj);
            this.panel1.Controls.Add(this.txtBedno);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.lblSex);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.txtVisitID);
            this.panel1.Controls.Add(this.txtPatID);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.btnGetMb);
            this.panel1.Controls.Add(this.btnQryFee);
            this.panel1.Controls.Add(this.dtSsrq);
            this.panel1.Controls.Add(this.txtYzs);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblsy);
            this.panel1.Controls.Add(this.CobSylb);
            this.panel1.Controls.Add(this.计划生育手术类别);
            this.panel1.Controls.Add(this.CobJhsyssLb);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.lblQfx);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.lblXjzf);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.lblGrzh);
            this.panel1.Controls.Add(this.lblGwybz);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.lblYljzjj);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.lblJbzfze);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.lblJbyltc);
            this.panel1.Controls.Add(this.lblTotalCost);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btnAddDiag);
            this.panel1.Controls.Add(this.txtDiag);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblSetld);
            this.panel1.Controls.Add(this.lblRcptNo);
            this.panel1.Controls.Add(this.lblt);
            this.panel1.Controls.Add(this.lblCosts);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblCsrq);
            this.panel1.Controls.Add(this.出生日期);
            this.panel1.Controls.Add(this.lblCbqh);
            this.panel1.Controls.Add(this.btnSettle);
            this.panel1.Controls.Add(this.btnYjs);
            this.panel1.Controls.Add(this.btnFyUpload);
            this.panel1.Controls.Add(this.btnDelFy);
            this.panel1.Controls.Add(this.btnRegist);
            this.panel1.Controls.Add(this.chkUseAccount);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbMedType);
            this.panel1.Controls.Add(this.CmbDoctor);
            this.panel1.Controls.Add(this.cmbDept);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.就诊科室);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lblPerSn);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblmzh);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblXm);
            this.panel1.Controls.Add(this.lblJzh);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.lblybkye);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.butreadcard);
            this.panel1.Controls.Add(this.cmbInsuType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(34, 10);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(890, 370);
            this.panel1.TabIndex = 1;
            // 
            // rbMaxDate
            // 
            this.rbMaxDate.AutoSize = true;
            this.rbMaxDate.Location = new System.Drawing.Point(135, 345);
            this.rbMaxDate.Name = "rbMaxDate";
            this.rbMaxDate.Size = new System.Drawing.Size(71, 16);
            this.rbMaxDate.TabIndex = 198;
            this.rbMaxDate.TabStop = true;
            this.rbMaxDate.Text = "最大日期";
            this.rbMaxDate.UseVisualStyleBackColor = true;
            this.rbMaxDate.CheckedChanged += new System.EventHandler(this.rbMaxDate_CheckedChanged);
            // 
            // RbDetail
            // 
            this.RbDetail.AutoSize = true;
            this.RbDetail.Location = new System.Drawing.Point(224, 345);
            this.RbDetail.Name = "RbDetail";
            this.RbDetail.Size = new System.Drawing.Size(47, 16);
            this.RbDetail.TabIndex = 197;
            this.RbDetail.TabStop = true;
            this.RbDetail.Text = "明细";
            this.RbDetail.UseVisualStyleBackColor = true;
            this.RbDetail.CheckedChanged += new System.EventHandler(this.RbDetail_CheckedChanged);
            // 
            // RbMinDate
            // 
            this.RbMinDate.AutoSize = true;
            this.RbMinDate.Location = new System.Drawing.Point(43, 345);
            this.RbMinDate.Name = "RbMinDate";
            this.RbMinDate.Size = new System.Drawing.Size(71, 16);
            this.RbMinDate.TabIndex = 196;
            this.RbMinDate.TabStop = true;
            this.RbMinDate.Text = "最小日期";
            this.RbMinDate.UseVisualStyleBackColor = true;
            this.RbMinDate.CheckedChanged += new System.EventHandler(this.RbMinDate_CheckedChanged);
            // 
            // txtSingleDise
            // 
            this.txtSingleDise.Enabled = false;
            this.txtSingleDise.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtSingleDise.Location = new System.Drawing.Point(286, 148);
            this.txtSingleDise.Margin = new System.Windows.Forms.Padding(2);
            this.txtSingleDise.Name = "txtSingleDise";
            this.txtSingleDise.Size = new System.Drawing.Size(183, 23);
            this.txtSingleDise.TabIndex = 195;
            this.txtSingleDise.Leave += new System.EventHandler(this.txtSingleDise_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label30.Location = new System.Drawing.Point(232, 151);
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(63, 14);
            this.label30.TabIndex = 194;
            this.label30.Text = "单病种：";
            // 
            // chkZc
            // 
            this.chkZc.AutoSize = true;
            this.chkZc.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkZc.Location = new System.Drawing.Point(730, 184);
            this.chkZc.Margin = new System.Windows.Forms.Padding(2);
            this.chkZc.Name = "chkZc";
            this.chkZc.Size = new System.Drawing.Size(56, 19);
            this.chkZc.TabIndex = 193;
            this.chkZc.Text = "早产";
            this.chkZc.UseVisualStyleBackColor = true;
            // 
            // txtTais
            // 
            this.txtTais.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTais.Location = new System.Drawing.Point(826, 219);
            this.txtTais.Margin = new System.Windows.Forms.Padding(2);
            this.txtTais.Name = "txtTais";
            this.txtTais.Size = new System.Drawing.Size(47, 24);
            this.txtTais.TabIndex = 192;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(784, 223);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 14);
            this.label29.TabIndex = 191;
            this.label29.Text = "胎数";
            // 
            // txtTaic
            // 
            this.txtTaic.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTaic.Location = new System.Drawing.Point(826, 182);
            this.txtTaic.Margin = new System.Windows.Forms.Padding(2);
            this.txtTaic.Name = "txtTaic";
            this.txtTaic.Size = new System.Drawing.Size(47, 24);
            this.txtTaic.TabIndex = 190;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(784, 186);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 189;
            this.label17.Text = "胎次";
            // 
            // chkWybz
            // 
            this.chkWybz.AutoSize = true;
            this.chkWybz.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkWybz.Location = new System.Drawing.Point(664, 184);
            this.chkWybz.Margin = new System.Windows.Forms.Padding(2);
            this.chkWybz.Name = "chkWybz";
            this.chkWybz.Size = new System.Drawing.Size(56, 19);
            this.chkWybz.TabIndex = 188;
            this.chkWybz.Text = "晚育";
            this.chkWybz.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.Location = new System.Drawing.Point(15, 309);
            this.btnClear.Margin = new System.Windows.Forms.Padding(2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(69, 30);
            this.btnClear.TabIndex = 187;
            this.btnClear.Text = "清屏";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = true;
            this.lblSerialNo.Location = new System.Drawing.Point(740, 184);
            this.lblSerialNo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(0, 12);
            this.lblSerialNo.TabIndex = 186;
            // 
            // comDscgWay
            // 
            this.comDscgWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comDscgWay.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comDscgWay.ForeColor = System.Drawing.Color.Navy;
            this.comDscgWay.FormattingEnabled = true;
            this.comDscgWay.Location = new System.Drawing.Point(286, 182);
            this.comDscgWay.Margin = new System.Windows.Forms.Padding(2);
            this.comDscgWay.Name = "comDscgWay";
            this.comDscgWay.Size = new System.Drawing.Size(128, 22);
            this.comDscgWay.TabIndex = 185;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(221, 186);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(63, 14);
            this.label28.TabIndex = 184;
            this.label28.Text = "出院方式";
            // 
            // comCyDept
            // 
            this.comCyDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCyDept.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comCyDept.ForeColor = System.Drawing.Color.Navy;
            this.comCyDept.FormattingEnabled = true;
            this.comCyDept.Location = new System.Drawing.Point(78, 182);
            this.comCyDept.Margin = new System.Windows.Forms.Padding(2);
            this.comCyDept.Name = "comCyDept";
            this.comCyDept.Size = new System.Drawing.Size(128, 22);
            this.comCyDept.TabIndex = 183;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(13, 186);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(63, 14);
            this.label26.TabIndex = 182;
            this.label26.Text = "出院科室";
            // 
            // lblmdtrt_cert_type
            // 
            this.lblmdtrt_cert_type.AutoSize = true;
            this.lblmdtrt_cert_type.Location = new System.Drawing.Point(445, 154);
            this.lblmdtrt_cert_type.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblmdtrt_cert_type.Name = "lblmdtrt_cert_type";
            this.lblmdtrt_cert_type.Size = new System.Drawing.Size(0, 12);
            this.lblmdtrt_cert_type.TabIndex = 181;
            this.lblmdtrt_cert_type.Visible = false;
            // 
            // lblmdtrt_cert_no
            // 
            this.lblmdtrt_cert_no.AutoSize = true;
            this.lblmdtrt_cert_no.Location = new System.Drawing.Point(31, 309);
            this.lblmdtrt_cert_no.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblmdtrt_cert_no.Name = "lblmdtrt_cert_no";
            this.lblmdtrt_cert_no.Size = new System.Drawing.Size(0, 12);
            this.lblmdtrt_cert_no.TabIndex = 180;
            this.lblmdtrt_cert_no.Visible = false;
            // 
            // btnCybl2402
            // 
            this.btnCybl2402.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCybl2402.Location = new System.Drawing.Point(535, 309);
            this.btnCybl2402.Margin = new System.Windows.Forms.Padding(2);
            this.btnCybl2402.Name = "btnCybl2402";
            this.btnCybl2402.Size = new System.Drawing.Size(104, 30);
            this.btnCybl2402.TabIndex = 179;
            this.btnCybl2402.Text = "出院办理";
            this.btnCybl2402.UseVisualStyleBackColor = true;
            this.btnCybl2402.Click += new System.EventHandler(this.btnCybl2402_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(418, 186);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 15);
            this.label25.TabIndex = 178;
            this.label25.Text = "出院时间";
            // 
            // dtCysj
            // 
            this.dtCysj.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtCysj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCysj.Location = new System.Drawing.Point(486, 183);
            this.dtCysj.Margin = new System.Windows.Forms.Padding(2);
            this.dtCysj.Name = "dtCysj";
            this.dtCysj.ShowUpDown = true;
            this.dtCysj.Size = new System.Drawing.Size(164, 21);
            this.dtCysj.TabIndex = 177;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(184, 54);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 15);
            this.label22.TabIndex = 176;
            this.label22.Text = "入院时间";
            // 
            // dtRysj
            // 
            this.dtRysj.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtRysj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRysj.Location = new System.Drawing.Point(254, 51);
            this.dtRysj.Margin = new System.Windows.Forms.Padding(2);
            this.dtRysj.Name = "dtRysj";
            this.dtRysj.Size = new System.Drawing.Size(161, 21);
            this.dtRysj.TabIndex = 175;
            // 
            // txtBedno
            // 
            this.txtBedno.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtBedno.Location = new System.Drawing.Point(78, 50);
            this.txtBedno.Margin = new System.Windows.Forms.Padding(2);
            this.txtBedno.Name = "txtBedno";
            this.txtBedno.Size = new System.Drawing.Size(74, 23);
            this.txtBedno.TabIndex = 174;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label21.Location = new System.Drawing.Point(40, 54);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 14);
            this.label21.TabIndex = 173;
            this.label21.Text = "床位";
            // 
            // lblSex
            // 
            this.lblSex.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblSex.Location = new System.Drawing.Point(489, 12);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(86, 22);
            this.lblSex.TabIndex = 172;
            this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(457, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 14);
            this.label19.TabIndex = 171;
            this.label19.Text = "性别";
            // 
            // txtVisitID
            // 
            this.txtVisitID.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtVisitID.Location = new System.Drawing.Point(202, 13);
            this.txtVisitID.Margin = new System.Windows.Forms.Padding(2);
            this.txtVisitID.Name = "txtVisitID";
            this.txtVisitID.Size = new System.Drawing.Size(72, 23);
            this.txtVisitID.TabIndex = 170;
            this.txtVisitID.TextChanged += new System.EventHandler(this.txtVisitID_TextChanged);
            // 
            // txtPatID
            // 
            this.txtPatID.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtPatID.Location = new System.Drawing.Point(78, 13);
            this.txtPatID.Margin = new System.Windows.Forms.Padding(2);
            this.txtPatID.Name = "txtPatID";
            this.txtPatID.Size = new System.Drawing.Size(116, 23);
            this.txtPatID.TabIndex = 169;
            this.txtPatID.Leave += new System.EventHandler(this.txtPatID_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label14.Location = new System.Drawing.Point(13, 16);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 14);
            this.label14.TabIndex = 168;
            this.label14.Text = "病人ID：";
            // 
            // btnGetMb
            // 
            this.btnGetMb.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGetMb.Location = new System.Drawing.Point(10, 309);
            this.btnGetMb.Margin = new System.Windows.Forms.Padding(2);
            this.btnGetMb.Name = "btnGetMb";
            this.btnGetMb.Size = new System.Drawing.Size(30, 30);
            this.btnGetMb.TabIndex = 167;
            this.btnGetMb.Text = "查询当前人员慢病信息";
            this.btnGetMb.UseVisualStyleBackColor = true;
            this.btnGetMb.Visible = false;
            // 
            // btnQryFee
            // 
            this.btnQryFee.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQryFee.Location = new System.Drawing.Point(100, 309);
            this.btnQryFee.Margin = new System.Windows.Forms.Padding(2);
            this.btnQryFee.Name = "btnQryFee";
            this.btnQryFee.Size = new System.Drawing.Size(104, 30);
            this.btnQryFee.TabIndex = 166;
            this.btnQryFee.Text = "重新提取费用";
            this.btnQryFee.UseVisualStyleBackColor = true;
            this.btnQryFee.Click += new System.EventHandler(this.btnQryFee_Click);
            this.btnQryFee.Leave += new System.EventHandler(this.btnQryFee_Leave);
            // 
            // dtSsrq
            // 
            this.dtSsrq.Location = new System.Drawing.Point(562, 221);
            this.dtSsrq.Margin = new System.Windows.Forms.Padding(2);
            this.dtSsrq.Name = "dtSsrq";
            this.dtSsrq.Size = new System.Drawing.Size(109, 21);
            this.dtSsrq.TabIndex = 165;
            // 
            // txtYzs
            // 
            this.txtYzs.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtYzs.Location = new System.Drawing.Point(733, 219);
            this.txtYzs.Margin = new System.Windows.Forms.Padding(2);
            this.txtYzs.Name = "txtYzs";
            this.txtYzs.Size = new System.Drawing.Size(47, 24);
            this.txtYzs.TabIndex = 164;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(681, 223);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 163;
            this.label9.Text = "孕周数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(447, 223);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 14);
            this.label2.TabIndex = 162;
            this.label2.Text = "计划生育手术日期";
            // 
            // lblsy
            // 
            this.lblsy.AutoSize = true;
            this.lblsy.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblsy.Location = new System.Drawing.Point(257, 223);
            this.lblsy.Name = "lblsy";
            this.lblsy.Size = new System.Drawing.Size(63, 14);
            this.lblsy.TabIndex = 160;
            this.lblsy.Text = "生育类别";
            // 
            // CobSylb
            // 
            this.CobSylb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CobSylb.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CobSylb.ForeColor = System.Drawing.Color.Navy;
            this.CobSylb.FormattingEnabled = true;
            this.CobSylb.Location = new System.Drawing.Point(319, 221);
            this.CobSylb.Name = "CobSylb";
            this.CobSylb.Size = new System.Drawing.Size(116, 22);
            this.CobSylb.TabIndex = 159;
            // 
            // 计划生育手术类别
            // 
            this.计划生育手术类别.AutoSize = true;
            this.计划生育手术类别.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.计划生育手术类别.Location = new System.Drawing.Point(13, 223);
            this.计划生育手术类别.Name = "计划生育手术类别";
            this.计划生育手术类别.Size = new System.Drawing.Size(119, 14);
            this.计划生育手术类别.TabIndex = 158;
            this.计划生育手术类别.Text = "计划生育手术类别";
            // 
            // CobJhsyssLb
            // 
            this.CobJhsyssLb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CobJhsyssLb.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CobJhsyssLb.ForeColor = System.Drawing.Color.Navy;
            this.CobJhsyssLb.FormattingEnabled = true;
            this.CobJhsyssLb.Location = new System.Drawing.Point(129, 221);
            this.CobJhsyssLb.Name = "CobJhsyssLb";
            this.CobJhsyssLb.Size = new System.Drawing.Size(116, 22);
            this.CobJhsyssLb.TabIndex = 157;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(650, 288);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 14);
            this.label24.TabIndex = 156;
            this.label24.Text = "支付起付线";
            // 
            // lblQfx
            // 
            this.lblQfx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblQfx.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQfx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblQfx.Location = new System.Drawing.Point(737, 284);
            this.lblQfx.Name = "lblQfx";
            this.lblQfx.Size = new System.Drawing.Size(116, 22);
            this.lblQfx.TabIndex = 155;
            this.lblQfx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(431, 288);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 14);
            this.label18.TabIndex = 154;
            this.label18.Text = "个人现金支付";
            // 
            // lblXjzf
            // 
            this.lblXjzf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXjzf.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblXjzf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblXjzf.Location = new System.Drawing.Point(519, 284);
            this.lblXjzf.Name = "lblXjzf";
            this.lblXjzf.Size = new System.Drawing.Size(116, 22);
            this.lblXjzf.TabIndex = 153;
            this.lblXjzf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(221, 288);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 14);
            this.label20.TabIndex = 152;
            this.label20.Text = "个人账户支付";
            // 
            // lblGrzh
            // 
            this.lblGrzh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGrzh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGrzh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblGrzh.Location = new System.Drawing.Point(309, 284);
            this.lblGrzh.Name = "lblGrzh";
            this.lblGrzh.Size = new System.Drawing.Size(116, 22);
            this.lblGrzh.TabIndex = 151;
            this.lblGrzh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGwybz
            // 
            this.lblGwybz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGwybz.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGwybz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblGwybz.Location = new System.Drawing.Point(78, 284);
            this.lblGwybz.Name = "lblGwybz";
            this.lblGwybz.Size = new System.Drawing.Size(116, 22);
            this.lblGwybz.TabIndex = 150;
            this.lblGwybz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(-1, 288);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 14);
            this.label23.TabIndex = 149;
            this.label23.Text = "公务员补助";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(650, 262);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 14);
            this.label15.TabIndex = 148;
            this.label15.Text = "医疗救助基金";
            // 
            // lblYljzjj
            // 
            this.lblYljzjj.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblYljzjj.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYljzjj.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblYljzjj.Location = new System.Drawing.Point(737, 258);
            this.lblYljzjj.Name = "lblYljzjj";
            this.lblYljzjj.Size = new System.Drawing.Size(116, 22);
            this.lblYljzjj.TabIndex = 147;
            this.lblYljzjj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(431, 262);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 14);
            this.label13.TabIndex = 146;
            this.label13.Text = "基本支付总额";
            // 
            // lblJbzfze
            // 
            this.lblJbzfze.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJbzfze.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJbzfze.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblJbzfze.Location = new System.Drawing.Point(519, 258);
            this.lblJbzfze.Name = "lblJbzfze";
            this.lblJbzfze.Size = new System.Drawing.Size(116, 22);
            this.lblJbzfze.TabIndex = 145;
            this.lblJbzfze.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(221, 262);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 14);
            this.label12.TabIndex = 144;
            this.label12.Text = "基本医疗统筹";
            // 
            // lblJbyltc
            // 
            this.lblJbyltc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJbyltc.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJbyltc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblJbyltc.Location = new System.Drawing.Point(309, 258);
            this.lblJbyltc.Name = "lblJbyltc";
            this.lblJbyltc.Size = new System.Drawing.Size(116, 22);
            this.lblJbyltc.TabIndex = 143;
            this.lblJbyltc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalCost
            // 
            this.lblTotalCost.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalCost.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalCost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTotalCost.Location = new System.Drawing.Point(78, 258);
            this.lblTotalCost.Name = "lblTotalCost";
            this.lblTotalCost.Size = new System.Drawing.Size(116, 22);
            this.lblTotalCost.TabIndex = 142;
            this.lblTotalCost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(13, 262);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 14);
            this.label11.TabIndex = 141;
            this.label11.Text = "费用总额";
            // 
            // btnAddDiag
            // 
            this.btnAddDiag.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddDiag.Location = new System.Drawing.Point(800, 143);
            this.btnAddDiag.Margin = new System.Windows.Forms.Padding(2);
            this.btnAddDiag.Name = "btnAddDiag";
            this.btnAddDiag.Size = new System.Drawing.Size(68, 30);
            this.btnAddDiag.TabIndex = 140;
            this.btnAddDiag.Text = "添加";
            this.btnAddDiag.UseVisualStyleBackColor = true;
            this.btnAddDiag.Click += new System.EventHandler(this.btnAddDiag_Click);
            // 
            // txtDiag
            // 
            this.txtDiag.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDiag.Location = new System.Drawing.Point(520, 147);
            this.txtDiag.Margin = new System.Windows.Forms.Padding(2);
            this.txtDiag.Name = "txtDiag";
            this.txtDiag.Size = new System.Drawing.Size(279, 24);
            this.txtDiag.TabIndex = 139;
            this.txtDiag.Leave += new System.EventHandler(this.txtDiag_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(467, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 138;
            this.label4.Text = "诊断：";
            // 
            // lblSetld
            // 
            this.lblSetld.AutoSize = true;
            this.lblSetld.Location = new System.Drawing.Point(232, 159);
            this.lblSetld.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSetld.Name = "lblSetld";
            this.lblSetld.Size = new System.Drawing.Size(0, 12);
            this.lblSetld.TabIndex = 137;
            this.lblSetld.Visible = false;
            // 
            // lblRcptNo
            // 
            this.lblRcptNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRcptNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRcptNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblRcptNo.Location = new System.Drawing.Point(78, 147);
            this.lblRcptNo.Name = "lblRcptNo";
            this.lblRcptNo.Size = new System.Drawing.Size(127, 22);
            this.lblRcptNo.TabIndex = 136;
            this.lblRcptNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblt
            // 
            this.lblt.AutoSize = true;
            this.lblt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblt.Location = new System.Drawing.Point(26, 151);
            this.lblt.Name = "lblt";
            this.lblt.Size = new System.Drawing.Size(49, 14);
            this.lblt.TabIndex = 135;
            this.lblt.Text = "收据号";
            // 
            // lblCosts
            // 
            this.lblCosts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCosts.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCosts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblCosts.Location = new System.Drawing.Point(671, 114);
            this.lblCosts.Name = "lblCosts";
            this.lblCosts.Size = new System.Drawing.Size(172, 22);
            this.lblCosts.TabIndex = 134;
            this.lblCosts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(610, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 133;
            this.label3.Text = "合计费用";
            // 
            // lblCsrq
            // 
            this.lblCsrq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCsrq.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCsrq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblCsrq.Location = new System.Drawing.Point(651, 12);
            this.lblCsrq.Name = "lblCsrq";
            this.lblCsrq.Size = new System.Drawing.Size(116, 22);
            this.lblCsrq.TabIndex = 132;
            this.lblCsrq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 出生日期
            // 
            this.出生日期.AutoSize = true;
            this.出生日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.出生日期.Location = new System.Drawing.Point(579, 16);
            this.出生日期.Name = "出生日期";
            this.出生日期.Size = new System.Drawing.Size(63, 14);
            this.出生日期.TabIndex = 131;
            this.出生日期.Text = "出生日期";
            // 
            // lblCbqh
            // 
            this.lblCbqh.AutoSize = true;
            this.lblCbqh.Location = new System.Drawing.Point(842, 118);
            this.lblCbqh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCbqh.Name = "lblCbqh";
            this.lblCbqh.Size = new System.Drawing.Size(0, 12);
            this.lblCbqh.TabIndex = 130;
            this.lblCbqh.Visible = false;
            // 
            // btnSettle
            // 
            this.btnSettle.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSettle.Location = new System.Drawing.Point(752, 309);
            this.btnSettle.Margin = new System.Windows.Forms.Padding(2);
            this.btnSettle.Name = "btnSettle";
            this.btnSettle.Size = new System.Drawing.Size(104, 30);
            this.btnSettle.TabIndex = 129;
            this.btnSettle.Text = "结算";
            this.btnSettle.UseVisualStyleBackColor = true;
            this.btnSettle.Click += new System.EventHandler(this.btnSettle_Click);
            // 
            // btnYjs
            // 
            this.btnYjs.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnYjs.Location = new System.Drawing.Point(644, 309);
            this.btnYjs.Margin = new System.Windows.Forms.Padding(2);
            this.btnYjs.Name = "btnYjs";
            this.btnYjs.Size = new System.Drawing.Size(104, 30);
            this.btnYjs.TabIndex = 128;
            this.btnYjs.Text = "预结算";
            this.btnYjs.UseVisualStyleBackColor = true;
            this.btnYjs.Click += new System.EventHandler(this.btnYjs_Click);
            // 
            // btnFyUpload
            // 
            this.btnFyUpload.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFyUpload.Location = new System.Drawing.Point(317, 309);
            this.btnFyUpload.Margin = new System.Windows.Forms.Padding(2);
            this.btnFyUpload.Name = "btnFyUpload";
            this.btnFyUpload.Size = new System.Drawing.Size(104, 30);
            this.btnFyUpload.TabIndex = 127;
            this.btnFyUpload.Text = "费用上传";
            this.btnFyUpload.UseVisualStyleBackColor = true;
            this.btnFyUpload.Click += new System.EventHandler(this.btnFyUpload_Click);
            // 
            // btnDelFy
            // 
            this.btnDelFy.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelFy.Location = new System.Drawing.Point(426, 309);
            this.btnDelFy.Margin = new System.Windows.Forms.Padding(2);
            this.btnDelFy.Name = "btnDelFy";
            this.btnDelFy.Size = new System.Drawing.Size(104, 30);
            this.btnDelFy.TabIndex = 126;
            this.btnDelFy.Text = "删除费用";
            this.btnDelFy.UseVisualStyleBackColor = true;
            this.btnDelFy.Click += new System.EventHandler(this.btnDelFy_Click);
            // 
            // btnRegist
            // 
            this.btnRegist.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRegist.Location = new System.Drawing.Point(208, 309);
            this.btnRegist.Margin = new System.Windows.Forms.Padding(2);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new System.Drawing.Size(104, 30);
            this.btnRegist.TabIndex = 125;
            this.btnRegist.Text = "住院登记";
            this.btnRegist.UseVisualStyleBackColor = true;
            this.btnRegist.Click += new System.EventHandler(this.btnRegist_Click);
            // 
            // chkUseAccount
            // 
            this.chkUseAccount.AutoSize = true;
            this.chkUseAccount.Checked = true;
            this.chkUseAccount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseAccount.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkUseAccount.Location = new System.Drawing.Point(202, 118);
            this.chkUseAccount.Margin = new System.Windows.Forms.Padding(2);
            this.chkUseAccount.Name = "chkUseAccount";
            this.chkUseAccount.Size = new System.Drawing.Size(176, 19);
            this.chkUseAccount.TabIndex = 124;
            this.chkUseAccount.Text = "使用个人账户支付费用";
            this.chkUseAccount.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(13, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 123;
            this.label1.Text = "医疗类别";
            // 
            // cmbMedType
            // 
            this.cmbMedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMedType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbMedType.ForeColor = System.Drawing.Color.Navy;
            this.cmbMedType.FormattingEnabled = true;
            this.cmbMedType.Location = new System.Drawing.Point(78, 116);
            this.cmbMedType.Name = "cmbMedType";
            this.cmbMedType.Size = new System.Drawing.Size(116, 22);
            this.cmbMedType.TabIndex = 122;
            this.cmbMedType.SelectedValueChanged += new System.EventHandler(this.cmbMedType_SelectedValueChanged);
            // 
            // CmbDoctor
            // 
            this.CmbDoctor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDoctor.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CmbDoctor.ForeColor = System.Drawing.Color.Navy;
            this.CmbDoctor.FormattingEnabled = true;
            this.CmbDoctor.Location = new System.Drawing.Point(477, 86);
            this.CmbDoctor.Margin = new System.Windows.Forms.Padding(2);
            this.CmbDoctor.Name = "CmbDoctor";
            this.CmbDoctor.Size = new System.Drawing.Size(128, 22);
            this.CmbDoctor.TabIndex = 121;
            // 
            // cmbDept
            // 
            this.cmbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDept.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbDept.ForeColor = System.Drawing.Color.Navy;
            this.cmbDept.FormattingEnabled = true;
            this.cmbDept.Location = new System.Drawing.Point(523, 50);
            this.cmbDept.Margin = new System.Windows.Forms.Padding(2);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new System.Drawing.Size(128, 22);
            this.cmbDept.TabIndex = 120;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(687, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 14);
            this.label27.TabIndex = 119;
            this.label27.Text = "险种类型";
            // 
            // 就诊科室
            // 
            this.就诊科室.AutoSize = true;
            this.就诊科室.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.就诊科室.Location = new System.Drawing.Point(481, 54);
            this.就诊科室.Name = "就诊科室";
            this.就诊科室.Size = new System.Drawing.Size(35, 14);
            this.就诊科室.TabIndex = 117;
            this.就诊科室.Text = "科室";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(408, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 115;
            this.label8.Text = "医生姓名";
            // 
            // lblPerSn
            // 
            this.lblPerSn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPerSn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPerSn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblPerSn.Location = new System.Drawing.Point(671, 85);
            this.lblPerSn.Name = "lblPerSn";
            this.lblPerSn.Size = new System.Drawing.Size(172, 22);
            this.lblPerSn.TabIndex = 113;
            this.lblPerSn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(605, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 112;
            this.label7.Text = "个人编号";
            // 
            // lblmzh
            // 
            this.lblmzh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblmzh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmzh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblmzh.Location = new System.Drawing.Point(286, 85);
            this.lblmzh.Name = "lblmzh";
            this.lblmzh.Size = new System.Drawing.Size(116, 22);
            this.lblmzh.TabIndex = 109;
            this.lblmzh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(200, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 108;
            this.label6.Text = "门  诊  号";
            // 
            // lblXm
            // 
            this.lblXm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblXm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblXm.Location = new System.Drawing.Point(327, 12);
            this.lblXm.Name = "lblXm";
            this.lblXm.Size = new System.Drawing.Size(116, 22);
            this.lblXm.TabIndex = 107;
            this.lblXm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblJzh
            // 
            this.lblJzh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJzh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJzh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblJzh.Location = new System.Drawing.Point(477, 114);
            this.lblJzh.Name = "lblJzh";
            this.lblJzh.Size = new System.Drawing.Size(127, 22);
            this.lblJzh.TabIndex = 106;
            this.lblJzh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(390, 118);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 105;
            this.label16.Text = "医保就诊号";
            // 
            // lblybkye
            // 
            this.lblybkye.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblybkye.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblybkye.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblybkye.Location = new System.Drawing.Point(78, 83);
            this.lblybkye.Name = "lblybkye";
            this.lblybkye.Size = new System.Drawing.Size(116, 22);
            this.lblybkye.TabIndex = 104;
            this.lblybkye.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(13, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 103;
            this.label10.Text = "医保余额";
            // 
            // butreadcard
            // 
            this.butreadcard.BackColor = System.Drawing.SystemColors.Control;
            this.butreadcard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butreadcard.Location = new System.Drawing.Point(790, 6);
            this.butreadcard.Name = "butreadcard";
            this.butreadcard.Size = new System.Drawing.Size(68, 34);
            this.butreadcard.TabIndex = 102;
            this.butreadcard.Text = "读卡";
            this.butreadcard.UseVisualStyleBackColor = true;
            this.butreadcard.Click += new System.EventHandler(this.butreadcard_Click);
            // 
            // cmbInsuType
            // 
            this.cmbInsuType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsuType.Enabled = false;
            this.cmbInsuType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbInsuType.ForeColor = System.Drawing.Color.Navy;
            this.cmbInsuType.FormattingEnabled = true;
            this.cmbInsuType.Location = new System.Drawing.Point(753, 51);
            this.cmbInsuType.Name = "cmbInsuType";
            this.cmbInsuType.Size = new System.Drawing.Size(116, 22);
            this.cmbInsuType.TabIndex = 101;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(295, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 100;
            this.label5.Text = "姓名";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Location = new System.Drawing.Point(11, 384);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(950, 341);
            this.panel2.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.DgvDetail);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.AutoScrollMinSize = new System.Drawing.Size(400, 0);
            this.splitContainer1.Panel2.Controls.Add(this.dgvDiag);
            this.splitContainer1.Panel2.Controls.Add(this.DgvIdetinfo);
            this.splitContainer1.Panel2.Controls.Add(this.dgvInsurinfo);
            this.splitContainer1.Size = new System.Drawing.Size(950, 341);
            this.splitContainer1.SplitterDistance = 473;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 1;
            // 
            // DgvDetail
            // 
            this.DgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDetail.Location = new System.Drawing.Point(0, 0);
            this.DgvDetail.Margin = new System.Windows.Forms.Padding(2);
            this.DgvDetail.Name = "DgvDetail";
            this.DgvDetail.RowTemplate.Height = 27;
            this.DgvDetail.Size = new System.Drawing.Size(473, 341);
            this.DgvDetail.TabIndex = 0;
            this.DgvDetail.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DgvDetail_CellFormatting);
            this.DgvDetail.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DgvDetail_CellPainting);
            this.DgvDetail.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDetail_CellValueChanged);
            this.DgvDetail.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DgvDetail_DataError);
            this.DgvDetail.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvDetail_RowPostPaint);
            this.DgvDetail.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DgvDetail_RowPrePaint);
            this.DgvDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.DgvDetail_Paint);
            // 
            // dgvDiag
            // 
            this.dgvDiag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDiag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiag.ContextMenuStrip = this.popMnuDel;
            this.dgvDiag.Location = new System.Drawing.Point(5, 2);
            this.dgvDiag.Margin = new System.Windows.Forms.Padding(2);
            this.dgvDiag.Name = "dgvDiag";
            this.dgvDiag.RowTemplate.Height = 27;
            this.dgvDiag.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiag.Size = new System.Drawing.Size(467, 100);
            this.dgvDiag.TabIndex = 5;
            this.dgvDiag.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiag_CellDoubleClick);
            // 
            // popMnuDel
            // 
            this.popMnuDel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除所有诊断ToolStripMenuItem});
            this.popMnuDel.Name = "popMnuDel";
            this.popMnuDel.Size = new System.Drawing.Size(149, 26);
            // 
            // 删除所有诊断ToolStripMenuItem
            // 
            this.删除所有诊断ToolStripMenuItem.Name = "删除所有诊断ToolStripMenuItem";
            this.删除所有诊断ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除所有诊断ToolStripMenuItem.Text = "删除所有诊断";
            this.删除所有诊断ToolStripMenuItem.Click += new System.EventHandler(this.删除所有诊断ToolStripMenuItem_Click);
            // 
            // DgvIdetinfo
            // 
            this.DgvIdetinfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvIdetinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvIdetinfo.Location = new System.Drawing.Point(4, 203);
            this.DgvIdetinfo.Margin = new System.Windows.Forms.Padding(2);
            this.DgvIdetinfo.Name = "DgvIdetinfo";
            this.DgvIdetinfo.RowTemplate.Height = 27;
            this.DgvIdetinfo.Size = new System.Drawing.Size(467, 135);
            this.DgvIdetinfo.TabIndex = 4;
            // 
            // dgvInsurinfo
            // 
            this.dgvInsurinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInsurinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInsurinfo.Location = new System.Drawing.Point(4, 107);
            this.dgvInsurinfo.Margin = new System.Windows.Forms.Padding(2);
            this.dgvInsurinfo.Name = "dgvInsurinfo";
            this.dgvInsurinfo.RowTemplate.Height = 27;
            this.dgvInsurinfo.Size = new System.Drawing.Size(467, 91);
            this.dgvInsurinfo.TabIndex = 3;
            // 
            // PopMnuDelFy
            // 
            this.PopMnuDelFy.Name = "PopMnuDelFy";
            this.PopMnuDelFy.Size = new System.Drawing.Size(61, 4);
            this.PopMnuDelFy.Text = "删除当前费用明细";
            this.toolTip1.SetToolTip(this.PopMnuDelFy, "必须同时删除正费用和负费用");
            this.PopMnuDelFy.Click += new System.EventHandler(this.PopMnuDelFy_Click);
            // 
            // cb_checkAll
            // 
            this.cb_checkAll.AutoSize = true;
            this.cb_checkAll.Location = new System.Drawing.Point(317, 346);
            this.cb_checkAll.Name = "cb_checkAll";
            this.cb_checkAll.Size = new System.Drawing.Size(48, 16);
            this.cb_checkAll.TabIndex = 199;
            this.cb_checkAll.Text = "全选";
            this.cb_checkAll.UseVisualStyleBackColor = true;
            this.cb_checkAll.CheckedChanged += new System.EventHandler(this.cb_checkAll_CheckedChanged);
            // 
            // FrmZySettle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 730);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmZySettle";
            this.Text = "/";
            this.Load += new System.EventHandler(this.FrmZySettle_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiag)).EndInit();
            this.popMnuDel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvIdetinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsurinfo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnGetMb;
        private System.Windows.Forms.Button btnQryFee;
        private System.Windows.Forms.DateTimePicker dtSsrq;
        private System.Windows.Forms.TextBox txtYzs;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblsy;
        private System.Windows.Forms.ComboBox CobSylb;
        private System.Windows.Forms.Label 计划生育手术类别;
        private System.Windows.Forms.ComboBox CobJhsyssLb;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblQfx;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblXjzf;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblGrzh;
        private System.Windows.Forms.Label lblGwybz;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblYljzjj;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblJbzfze;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblJbyltc;
        private System.Windows.Forms.Label lblTotalCost;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnAddDiag;
        private System.Windows.Forms.TextBox txtDiag;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSetld;
        /// <summary>
        /// Receipt number sent as invono. Settlement fills it from patient id plus padded visit id
        /// when empty.
        /// </summary>
        private System.Windows.Forms.Label lblRcptNo;
        private System.Windows.Forms.Label lblt;
        /// <summary>
        /// Total fee text sent as medfee_sumamt by pre-settlement and settlement.
        /// </summary>
        private System.Windows.Forms.Label lblCosts;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCsrq;
        private System.Windows.Forms.Label 出生日期;
        /// <summary>
        /// Hidden insured-area code from the card read, passed as the region argument of most
        /// interface calls and tested for the "66" prefix when printing.
        /// </summary>
        private System.Windows.Forms.Label lblCbqh;
        private System.Windows.Forms.Button btnSettle;
        private System.Windows.Forms.Button btnYjs;
        private System.Windows.Forms.Button btnFyUpload;
        private System.Windows.Forms.Button btnDelFy;
        private System.Windows.Forms.Button btnRegist;
        private System.Windows.Forms.CheckBox chkUseAccount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbMedType;
        private System.Windows.Forms.ComboBox CmbDoctor;
        private System.Windows.Forms.ComboBox cmbDept;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label 就诊科室;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Person number, set by the card read or from the local master row by checkRegist and
        /// txtPatID_Leave.
        /// </summary>
        private System.Windows.Forms.Label lblPerSn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblmzh;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblXm;
        /// <summary>
        /// Insurance visit id returned by registration or restored from the local master row.
        /// </summary>
        private System.Windows.Forms.Label lblJzh;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblybkye;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button butreadcard;
        private System.Windows.Forms.ComboBox cmbInsuType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvDiag;
        private System.Windows.Forms.DataGridView DgvIdetinfo;
        private System.Windows.Forms.DataGridView dgvInsurinfo;
        private System.Windows.Forms.TextBox txtVisitID;
        private System.Windows.Forms.TextBox txtPatID;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker dtCysj;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DateTimePicker dtRysj;
        private System.Windows.Forms.TextBox txtBedno;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnCybl2402;
        private System.Windows.Forms.Label lblmdtrt_cert_no;
        /// <summary>
        /// Hidden certificate type from the card read; checkReadCard treats an empty value as no
        /// card read.
        /// </summary>
        private System.Windows.Forms.Label lblmdtrt_cert_type;
        private System.Windows.Forms.ComboBox comDscgWay;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comCyDept;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Serial of the local master row; discharge and settlement convert it to an int to find
        /// the row.
        /// </summary>
        private System.Windows.Forms.Label lblSerialNo;
        /// <summary>
        /// Fee detail grid whose hand-built columns are addressed by name in upload, colouring and
        /// check-all.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvDetail;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ContextMenuStrip popMnuDel;
        private System.Windows.Forms.ToolStripMenuItem 删除所有诊断ToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkWybz;
        private System.Windows.Forms.TextBox txtTais;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtTaic;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chkZc;
        /// <summary>
        /// Single-disease box whose Tag holds either the single-disease code or, for injury cases,
        /// gsPart.
        /// </summary>
        private System.Windows.Forms.TextBox txtSingleDise;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip PopMnuDelFy;
        private System.Windows.Forms.RadioButton rbMaxDate;
        private System.Windows.Forms.RadioButton RbDetail;
        private System.Windows.Forms.RadioButton RbMinDate;
        private System.Windows.Forms.CheckBox cb_checkAll;
        #endregion
    }
}
