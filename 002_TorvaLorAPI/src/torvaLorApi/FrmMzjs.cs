/*
 * Runs one outpatient insurance settlement for a patient whose data arrives as two XML strings
 * through the constructor. On load it reads the configuration, fills the dropdowns and grids, and
 * maps each fee row to catalogue codes. The operator then clicks through a chain of buttons, each
 * enabled by the step before: read card, register, upload visit info, upload fees, pre-settle,
 * settle. Every step except the chronic-disease query calls `api` when Constant.sbj is "0" and
 * `btgsapi` otherwise. Identifiers pass between steps through label texts (lblPerSn, lblJzh,
 * lblCbqh, lblRcptNo, lblmzh) and fields such as gsPart, lstdiseinfo and outfysc. A successful
 * settlement stores master, detail and fund-split rows, sets the public PAY_FROM_* fields and
 * closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;

namespace torvaLorApi
{
    /// <summary>
    /// 兵团医保 - 门诊结算窗体
    /// </summary>
    public class FrmMzjs : Form
    {
        #region 控件定义
        /// <summary>
        /// Controls are created and laid out in InitializeComponent. Many labels also act as the
        /// form's state: their Text carries identifiers from one step to the next, so clearing or
        /// reformatting them changes what later calls send.
        /// </summary>
        private Panel panel1;
        private Label label27;
        private Label 就诊科室;
        private Label label8;
        private Label lblPerSn;
        private Label label7;
        private Label lblmzh;
        private Label label6;
        private Label lblXm;
        /// <summary>
        /// Holds mdtrt_id returned by registration. Visit-info upload, fee upload, pre-settlement,
        /// settlement and fee cancellation all send it.
        /// </summary>
        private Label lblJzh;
        private Label label16;
        private Label lblybkye;
        private Label label10;
        private Button butreadcard;
        /// <summary>
        /// Disabled in the designer, so the operator cannot pick a value. It is set from the first
        /// insurance record at card read, and cmbMedType_SelectedIndexChanged changes it for
        /// work-injury types. SelectedValue is sent as insutype.
        /// </summary>
        private ComboBox cmbInsuType;
        private Label label5;
        private ComboBox CmbDoctor;
        private ComboBox cmbDept;
        private Label label1;
        private ComboBox cmbMedType;
        /// <summary>
        /// Checked by default. Pre-settlement and settlement both turn it into "1" or "0" for the
        /// account-use flag.
        /// </summary>
        private CheckBox chkUseAccount;
        private Button btnYjs;
        private Button btnFyUpload;
        private Button 门诊信息上传;
        private Button btnRegist;
        private Button btnSettle;
        /// <summary>
        /// Hidden label. Card read fills it from the ryxxinput1101 that ryxxhq fills through ref.
        /// Registration, pre-settlement and settlement read it back as the certificate type.
        /// </summary>
        private Label lblmdtrt_cert_type;
        private Label lblmdtrt_cert_no;
        private Panel panel2;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Shows either the mapped fee rows from GetInfo or chronic-disease records from btnGetMb.
        /// blnQryMb records which of the two is shown.
        /// </summary>
        private DataGridView DgvDetail;
        private DataGridView DgvIdetinfo;
        private DataGridView dgvInsurinfo;
        /// <summary>
        /// Hidden label holding the insured region code from the first insurance record. Every
        /// later call uses it as its region argument. Settlement also tests its "66" prefix to pick
        /// the print file type.
        /// </summary>
        private Label lblCbqh;
        private Label lblCsrq;
        private Label 出生日期;
        /// <summary>
        /// Starts as the sum of the XML costs. After a successful fee upload it is replaced by the
        /// uploaded total (format F2). Pre-settlement and settlement send this text as the total
        /// fee amount.
        /// </summary>
        private Label lblCosts;
        private Label label3;
        /// <summary>
        /// Receipt number, either from the first fee XML row or generated at fee upload when blank.
        /// It is used as chrg_bchno, invono and Rcpt_NO, so every step after fee upload must see
        /// the same value.
        /// </summary>
        private Label lblRcptNo;
        private Label lblt;
        private Label lblSetld;
        /// <summary>
        /// Its Tag holds the code chosen in FrmInput and its Text the name. Visit-info upload reads
        /// Tag.ToString() for chronic and major-disease types, so those types need a chosen code
        /// here.
        /// </summary>
        private TextBox txtDiag;
        private Label label4;
        /// <summary>
        /// Bound to lstdiseinfo and rebound, by setting DataSource to null first, after every
        /// change to the list.
        /// </summary>
        private DataGridView dgvDiag;
        private Button btnAddDiag;
        /// <summary>
        /// Read only when a birth-control operation type is selected. It is then sent as a date
        /// without time.
        /// </summary>
        private DateTimePicker dtSsrq;
        /// <summary>
        /// Gestational weeks, sent only if it parses as an int. For example "12" sends "12", while
        /// "12w" or a blank box sends "0".
        /// </summary>
        private TextBox txtYzs;
        private Label label9;
        private Label label2;
        private Label lblsy;
        private ComboBox CobSylb;
        private Label 计划生育手术类别;
        private ComboBox CobJhsyssLb;
        private Label label24;
        private Label lblQfx;
        private Label label18;
        private Label lblXjzf;
        private Label label20;
        private Label lblGrzh;
        private Label lblGwybz;
        private Label label23;
        private Label label15;
        private Label lblYljzjj;
        private Label label13;
        private Label lblJbzfze;
        private Label label12;
        private Label lblJbyltc;
        private Label lblTotalCost;
        private Label label11;
        private Button btnQryFee;
        private Button btnGetMb;
        private ContextMenuStrip popMenu;
        private ToolStripMenuItem 删除所有诊断ToolStripMenuItem;
        private Button BtnFyCancel;
        private Button btnAddZyDiag;
        private TextBox txtZyDiag;
        private Label label14;
        private Button btnAddZs;
        private TextBox txtZyZh;
        private Label label17;
        #endregion

        /// <summary>
        /// Client for the path used when Constant.sbj is "0". It is also the only client for the
        /// chronic-disease queries and for printing in the sbj "2" case.
        /// </summary>
        private DaldatiaApi api = new DaldatiaApi();

        // 构造时传入的默认设置
        private string _doctor = "";                 // 默认医生名
        /// <summary>
        /// Replaced in the constructor when a non-blank operator code is given. It is passed as the
        /// operator to every insurance call.
        /// </summary>
        private string oper = "oper01";              // 默认操作员
        private string operName = "医保办";           // 默认操作员名

        // 构造时接收的参数
        private string patientIfno = "";             // 参数#1 病人信息 XML
        /// <summary>
        /// Stored as given and parsed again on every GetInfo call. btnQryFee therefore rebuilds the
        /// grid from the same XML, not from fresh data.
        /// </summary>
        private string feeDetail = "";               // 参数#2 费用明细 XML

        // 公共字段：结算后暴露给调用方
        public double PAY_FROM_FUND = 0d;            // 基金支付
        /// <summary>
        /// Filled only after a successful settlement as the total fee minus the account and fund
        /// amounts. Example: total 100, account 20, fund 50 gives 30.
        /// </summary>
        public double PAY_FROM_INSUR = 0d;           // 医保统筹支付
        /// <summary>
        /// Taken from the settlement's acct_pay after it is converted to decimal and stored on the
        /// master record.
        /// </summary>
        public double PAY_FROM_ACCT = 0d;            // 个人账户支付

        // 系统编号缓存（Constant.sbj）
        public string strSbj = "";

        // 人员信息返回结果
        private Output<OutRyxx> ryxx = new Output<OutRyxx>();

        // 工伤相关
        private string gsPart = "";
        /// <summary>
        /// Client for every step when Constant.sbj is not "0". Its registration call also takes
        /// injureIdentified_id.
        /// </summary>
        private BtGgsApi btgsapi = new BtGgsApi();

        // 工伤认定 ID
        private string injureIdentified_id = "";

        // 诊断 & 费用明细
        private List<jzxxuploadInput2203AList_diseinfo> lstdiseinfo = new List<jzxxuploadInput2203AList_diseinfo>();
        /// <summary>
        /// Running total of the rows sent by fee upload. It is reset to zero before and after each
        /// upload, so it never carries over between clicks.
        /// </summary>
        private decimal costs = default(decimal);

        // 各步骤返回
        private Output<outResult> outfysc = new Output<outResult>();   // 门诊费用上传结果
        /// <summary>
        /// Result of the last pre-settlement. Only its setlinfo amounts are copied to the display
        /// labels.
        /// </summary>
        private Output<outMzYjs> outmzyjs = new Output<outMzYjs>();    // 门诊预结算结果

        // 诊断输入去重用
        private string inputs = string.Empty;

        // 明细是否显示的是慢病信息
        private bool blnQryMb = false;

        // 控件构造器
        private IContainer components = null;

        private static string age = "";

        /// <summary> 构造函数 </summary>
        public FrmMzjs(string patientinfo, string feedetail, string Oper, string opname, string Doctor)
        {
            // The designer setup must run first: the next line and every later handler work on the
            // controls it creates.
            InitializeComponent();
            Utils.Utils.NameBoundColumnsByProperty(DgvDetail, dgvDiag); // Mono names bound columns by DisplayName, the code reads them by property
            // Blank or whitespace arguments keep the field defaults; any other value replaces
            // them.
            if (!string.IsNullOrWhiteSpace(Oper))     oper     = Oper;
            if (!string.IsNullOrWhiteSpace(opname))   operName = opname;
            if (!string.IsNullOrWhiteSpace(Doctor))   _doctor  = Doctor;
            // Both XML strings are only stored here. GetInfo parses them during Load.
            feeDetail = feedetail;
            patientIfno = patientinfo;
        }

        /// <summary> 读卡 / 人员信息查询 </summary>
        private void butreadcard_Click(object sender, EventArgs e)
        {
            ryxxinput1101 input = new ryxxinput1101();
            // Work-injury mode is chosen by whether the medical type's display text contains 工伤 or
            // 旧伤. Every later step repeats the same text test.
            bool blnGs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
                blnGs = true;

            ryxx = api.ryxxhq(Constant.YljgQh, oper, operName, ref input, blnGs);
            // Picks the client by Constant.sbj. Any value other than "0" goes to btgsapi, and that
            // call sets ryxx used by the rest of this handler.
            if (Constant.sbj == "0")
            {
                ryxx = api.ryxxhq(Constant.YljgQh, oper, operName, ref input, blnGs);
            }
            else
            {
                ryxx = btgsapi.ryxxhq(Constant.YljgQh, oper, operName, ref input, blnGs);
            }

            try
            {
                // infcode 0 is the success test here and in every other step. Any other value
                // shows err_msg and changes no label.
                if (ryxx.infcode == 0)
                {
                    // This summary is only written to the log, and only after all checks below
                    // pass.
                    string str = string.Format("人员编号：{0} \r\n证件号码：{1}  \r\n 人员姓名:{2}\r\n 性别{3}\r\n 出生日期:{4}\r\n年龄:{5}\r\n",
                        ryxx.output.baseinfo.psn_no, ryxx.output.baseinfo.certno, ryxx.output.baseinfo.psn_name,
                        ryxx.output.baseinfo.gend, ryxx.output.baseinfo.brdy, ryxx.output.baseinfo.age);

                    lblPerSn.Text = ryxx.output.baseinfo.psn_no;
                    // Compares names only when lblXm already holds one, normally the name GetInfo
                    // read from the patient XML. Cancel returns after lblPerSn has been updated
                    // but before any other field changes.
                    if (!string.IsNullOrWhiteSpace(lblXm.Text) &&
                        lblXm.Text != ryxx.output.baseinfo.psn_name &&
                        DialogResult.Cancel == Utils.MessageBoxHelper.Show(string.Format(
                            "医保返回姓名：【{0}】和医院登记姓名【{1}】不符！是否继续结算！",
                            ryxx.output.baseinfo.psn_name, lblXm.Text)))
                    {
                        return;
                    }

                    // For sbj "2", a region code not starting with "66" only shows a message, and
                    // processing continues.
                    if (Constant.sbj == "2")
                    {
                        if (!ryxx.output.insuinfo[0].insuplc_admdvs.ToString().Trim().StartsWith("66"))
                            Utils.MessageBoxHelper.ShowInformationMsg(string.Format(
                                "病人参保地区划：【{0}】不是兵团医保区划！", ryxx.output.insuinfo[0].insuplc_admdvs), true);

                        if (blnGs)
                        {
                            // Keeps only the text after the last separator. For example, an id
                            // "a|b" becomes "b", and a disease code "x$y" becomes "y".
                            injureIdentified_id = ryxx.output.baseinfo.injureIdentified_id;
                            gsPart = ryxx.output.baseinfo.dise_codg;
                            if (injureIdentified_id.Contains("|"))
                                injureIdentified_id = injureIdentified_id.Split('|').Last();
                            if (gsPart.Contains("$"))
                                gsPart = gsPart.Split('$').Last();
                        }
                    }

                    lblXm.Text = ryxx.output.baseinfo.psn_name;
                    // The grids use the fixed columns set in initGrid, so their DataPropertyName
                    // values must match the insurance record's property names.
                    dgvInsurinfo.DataSource = ryxx.output.insuinfo;
                    DgvIdetinfo.DataSource = ryxx.output.idetinfo;
                    lblmdtrt_cert_type.Text = input.mdtrt_cert_type;
                    lblmdtrt_cert_no.Text = input.mdtrt_cert_no;
                    lblCsrq.Text = ryxx.output.baseinfo.brdy;
                    age = ryxx.output.baseinfo.age;

                    // A person with no insurance record cannot register: the button is disabled
                    // and the handler stops.
                    if (dgvInsurinfo.Rows.Count > 0)
                    {
                        // The first insurance record supplies the insurance type, the balance and
                        // the region code used by later calls.
                        cmbInsuType.SelectedValue = ryxx.output.insuinfo[0].insutype;
                        lblybkye.Text = ryxx.output.insuinfo[0].balc;
                        lblCbqh.Text = ryxx.output.insuinfo[0].insuplc_admdvs;
                    }
                    else
                    {
                        Utils.MessageBoxHelper.ShowErrorMsg("返回病人参保信息为空！请确认病人信息！", true, false);
                        btnRegist.Enabled = false;
                        return;
                    }

                    // Success is the only path that enables the chronic-disease query and
                    // registration.
                    btnGetMb.Enabled = true;
                    btnRegist.Enabled = true;
                    Utils.Utils.WriteLog("人员信息：" + str, "");
                }
                else
                {
                    Utils.MessageBoxHelper.ShowErrorMsg(ryxx.err_msg, true, false);
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading the response, for example a missing nested object,
                // is shown with its stack trace, and the buttons stay as they were.
                Utils.MessageBoxHelper.ShowErrorMsg(
                    "获取人员信息失败！原因：" + ex.Message + "\r\n 详细原因：" + ex.StackTrace, true, false);
            }
        }

        /// <summary> 窗体加载 </summary>
        private void FrmMzjs_Load(object sender, EventArgs e)
        {
            // Loads the configuration section before anything reads Constant.sbj. strSbj keeps a
            // copy for callers of this public field.
            Constant.GetConfig("兵团设置");
            Text = Text + "(" + Constant.Desc + ")20240311\t" + Constant.baseHosId + "--" + Constant.BaseHosName;
            strSbj = Constant.sbj;
            Utils.Utils.WriteLog("sbj:" + strSbj, "");

            // Init must bind the dropdowns before GetInfo runs, because GetInfo selects the
            // department by value in cmbDept.
            initGrid();
            Init();
            GetInfo();
            // The log records what the combobox shows after assignment, so you can compare the
            // requested doctor with the displayed one.
            if (!string.IsNullOrWhiteSpace(_doctor))
            {
                CmbDoctor.Text = _doctor;
                Utils.Utils.WriteLog(string.Format(
                    "this.CmbDoctor.Text:{0};_doctor:[{1}]", CmbDoctor.Text, _doctor), "");
            }
        }

        /// <summary> 初始化（从XML参数读入费用明细和病人信息） </summary>
        private void GetInfo()
        {
            try
            {
                // ---------- 费用明细 ----------
                var feeDetailModel = new XML.FeeDetail();
                // An empty or malformed string throws here. The catch below only logs, so the grid
                // stays empty.
                feeDetailModel = Utils.SerializationXmlHelper.Deserialize<XML.FeeDetail>(feeDetail, SFormat.XML);

                List<XML.FeeRow> rows = new List<XML.FeeRow>();
                foreach (var r in feeDetailModel.row)
                {
                    XML.FeeRow row = new XML.FeeRow();
                    // Copies the XML row's properties onto a FeeRow. The mapping lookup then
                    // overwrites the catalogue codes.
                    ObjectReflection.AutoMapping(r, row);

                    // Looks up the catalogue mapping by sbj, by item_class joined directly to
                    // item_code, and by spec; class "A" with code "123" is looked up as "A123".
                    // Only non-null codes and a non-blank xmzuse replace the row's values.
                    ValnoLio.YLPT_VS_His map = new ValnoLio.YLPT_VS_His();
                    TorvaLorModel.YLPT_VS_His mapModel = map.GetListByYycodeYYspec(Constant.sbj,
                        r.item_class + r.item_code, r.item_spec);
                    if (mapModel != null)
                    {
                        if (mapModel.YBCode != null) row.med_list_codg = mapModel.YBCode;
                        if (mapModel.YYSCCode != null) row.medins_list_codg = mapModel.YYSCCode;
                        if (!string.IsNullOrWhiteSpace(mapModel.XMZUSE)) row.xmzuse = mapModel.XMZUSE;
                    }

                    // Queries the diagnosis for each row by visit date and number. Only the first
                    // returned record is copied onto the row.
                    DataTable dt = ValnoLio.TalnevanBiz.GetOutDoctorDiag(r.visit_date, r.visit_no);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["diagnosis_code"] != null) row.diagCode = dt.Rows[0]["diagnosis_code"].ToString();
                        if (dt.Rows[0]["diagnosis_name"] != null) row.diagName = dt.Rows[0]["diagnosis_name"].ToString();
                    }

                    rows.Add(row);
                }

                DgvDetail.Refresh();
                // Setting DataSource to null first forces a full rebind, even when the grid is
                // already bound.
                DgvDetail.DataSource = null;
                DgvDetail.DataSource = rows;

                // The check column is inserted at index 0 and bound to the row's "check" property.
                // CellValueChanged depends on this position, because it reacts only to column
                // index 0.
                DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
                chk.HeaderText = "限制用药";
                chk.Name = "check";
                chk.TrueValue = true;
                chk.FalseValue = false;
                chk.DataPropertyName = "check";
                DgvDetail.Columns.Insert(0, chk);

                // Hides the three bound columns that now sit at positions 1 to 3, behind the
                // inserted check column.
                for (int i = 1; i < 4; i++)
                    DgvDetail.Columns[i].Visible = false;

                GC.Collect();

                // ---------- 病人信息 ----------
                var patient = new XML.PatientInfo();
                patient = Utils.SerializationXmlHelper.Deserialize<XML.PatientInfo>(patientIfno, SFormat.XML);

                // The first displayed total is the XML sum. A successful fee upload replaces it
                // with the sum of the rows actually sent.
                lblCosts.Text = feeDetailModel.row.Sum(t => t.costs).ToString();
                lblXm.Text = patient.row.name;

                // The value is normally a department code. When it contains Chinese characters it
                // is treated as a department name and assigned to Text instead.
                cmbDept.SelectedValue = patient.row.order_dept;
                if (Utils.ChineseHelper.isChineseChar(patient.row.order_dept))
                {
                    Utils.Utils.WriteLog("汉字：" + patient.row.order_dept, "");
                    cmbDept.Text = patient.row.order_dept;
                }

                // Reads the first row, so an XML with no rows throws here. The exception is only
                // logged, and the name and department set above remain.
                lblmzh.Text = feeDetailModel.row[0].visit_no;
                lblRcptNo.Text = feeDetailModel.row[0].rcpt_no;
            }
            catch (Exception e)
            {
                // Errors never reach the operator. They show up only as missing data on the form
                // and in the log.
                Utils.Utils.WriteLog("传值时发生错误！原因：" + e.Message + "\r\n 详细信息： " + e.StackTrace, "");
            }
        }

        /// <summary> 初始化默认下拉数据 </summary>
        private void Init()
        {
            // Reads the configuration again, so Init works even if it is called without
            // FrmMzjs_Load.
            Constant.GetConfig("兵团设置");

            // These buttons start disabled. Each one is enabled only by the successful step before
            // it: card read, registration, visit-info upload, fee upload, pre-settlement.
            btnRegist.Enabled = false;
            门诊信息上传.Enabled = false;
            btnSettle.Enabled = false;
            btnYjs.Enabled = false;
            btnFyUpload.Enabled = false;
            btnGetMb.Enabled = false;

            // Dictionary lists come from GetZd for the current sbj and type name, shown by "label"
            // with "value" as SelectedValue.
            cmbInsuType.DataSource = ValnoLio.xiBiz.GetZd(Constant.sbj, "InsuType");
            cmbInsuType.DisplayMember = "label";
            cmbInsuType.ValueMember = "value";

            cmbMedType.DataSource = ValnoLio.xiBiz.GetZd(Constant.sbj, "med_type");
            cmbMedType.DisplayMember = "label";
            cmbMedType.ValueMember = "value";

            cmbDept.DataSource = ValnoLio.TalnevanBiz.GetDept();
            cmbDept.DisplayMember = "dept_name";
            cmbDept.ValueMember = "dept_code";

            CobJhsyssLb.Items.Add("");
            CobJhsyssLb.DataSource = ValnoLio.xiBiz.GetZd(Constant.sbj, "birctrl_type");
            CobJhsyssLb.DisplayMember = "label";
            CobJhsyssLb.ValueMember = "value";
            // No selection leaves Text blank. Visit-info upload reads a blank box as "no
            // birth-control or maternity data".
            CobJhsyssLb.SelectedIndex = -1;

            CobSylb.Items.Add("");
            CobSylb.DataSource = ValnoLio.xiBiz.GetZd(Constant.sbj, "matn_type");
            CobSylb.DisplayMember = "label";
            CobSylb.ValueMember = "value";
            CobSylb.SelectedIndex = -1;

            // Doctor SelectedValue is emp_no, sent as the doctor code. Registration calls ToString
            // on it, so a doctor must be selected before that step.
            CmbDoctor.DataSource = ValnoLio.TalnevanBiz.GetDoctor("");
            CmbDoctor.DisplayMember = "name";
            CmbDoctor.ValueMember = "emp_no";
        }

        /// <summary> 初始化DataGridView列 </summary>
        private void initGrid()
        {
            // Fixed columns are used so headers stay stable while DataPropertyName still matches
            // the insurance record properties.
            Init1101GridInsurinfo(dgvInsurinfo);
            Init1101Grididetinfo(DgvIdetinfo);
        }

        /// <summary>
        /// Column order matters only for display here. Each column reads the property named in
        /// DataPropertyName.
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
        /// Column 1 must stay insutype, because dgvInsurinfo_CellFormatting translates only column
        /// index 1.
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

        /// <summary> 获取工伤信息 </summary>
        private bool GetGsxx()
        {
            // Uses the person number from card read; it must run after butreadcard_Click.
            gsrdxxhqQ002Input_data input = new gsrdxxhqQ002Input_data();
            ryxxinput1101 input2 = new ryxxinput1101();
            input.psn_no = lblPerSn.Text;

            // With sbj "0" the work-injury query is used. The first record's alc022 is appended to
            // gsPart with a comma, so "X" plus "Y" gives "X,Y". It returns true as soon as that
            // record is appended.
            if (Constant.sbj == "0")
            {
                Output<OutGsxxQ002> output = api.GetGsxxQ002(lblCbqh.Text, oper, operName, input);
                if (output.infcode == 0)
                {
                    foreach (var x in output.output.gsxx)
                    {
                        gsPart = (string.IsNullOrWhiteSpace(gsPart) ? "" : gsPart + ",") + x.alc022;
                        return true;
                    }
                }
            }
            else
            {
                // Other sbj values re-read the person in work-injury mode. gsPart and the injury
                // id are replaced, and trimmed after their last separator as in card read.
                Output<OutRyxx> out2 = btgsapi.ryxxhq(lblCbqh.Text, oper, operName, ref input2, true);
                if (out2.infcode == 0)
                {
                    gsPart = out2.output.baseinfo.dise_codg;
                    injureIdentified_id = out2.output.baseinfo.injureIdentified_id;
                    if (injureIdentified_id.Contains("|"))
                        injureIdentified_id = injureIdentified_id.Split('|').Last();
                    if (gsPart.Contains("$"))
                        gsPart = gsPart.Split('$').Last();
                    return true;
                }
            }
            // Reached when the call fails, or, for sbj "0", when the result list is empty.
            return false;
        }

        /// <summary> 门诊挂号 </summary>
        private void btnRegist_Click(object sender, EventArgs e)
        {
            // Only when there is no outpatient number, a new one is built from "MZ", the current
            // yyyyMMddHHmmss and GetSerialNumber(2).
            if (string.IsNullOrWhiteSpace(lblmzh.Text))
                lblmzh.Text = "MZ" + DateTime.Now.ToString("yyyyMMddHHmmss") + Utils.Utils.GetSerialNumber(2);

            bool blnGs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
            {
                blnGs = true;
                // Refreshes gsPart and injureIdentified_id before registration, so the btgsapi
                // call below gets the injury id.
                GetGsxx();
            }

            Output<OutputData<mzgh2201output_data>> result = api.OutpRegist(lblCbqh.Text, oper, operName,
                "", CmbDoctor.SelectedValue.ToString(), cmbDept.SelectedValue.ToString(),
                cmbDept.Text, CmbDoctor.Text, lblmzh.Text, cmbInsuType.SelectedValue.ToString(),
                lblPerSn.Text, lblmdtrt_cert_no.Text, lblmdtrt_cert_type.Text);

            // Both branches use the same arguments, except that btgsapi also gets
            // injureIdentified_id. Department, doctor and insurance type must each have a
            // selection, or ToString throws on the null SelectedValue.
            if (Constant.sbj == "0")
            {
                result = api.OutpRegist(lblCbqh.Text, oper, operName, "", CmbDoctor.SelectedValue.ToString(),
                    cmbDept.SelectedValue.ToString(), cmbDept.Text, CmbDoctor.Text, lblmzh.Text,
                    cmbInsuType.SelectedValue.ToString(), lblPerSn.Text, lblmdtrt_cert_no.Text,
                    lblmdtrt_cert_type.Text);
            }
            else
            {
                result = btgsapi.OutpRegist(lblCbqh.Text, oper, operName, "", CmbDoctor.SelectedValue.ToString(),
                    cmbDept.SelectedValue.ToString(), cmbDept.Text, CmbDoctor.Text, lblmzh.Text,
                    cmbInsuType.SelectedValue.ToString(), lblPerSn.Text, lblmdtrt_cert_no.Text,
                    lblmdtrt_cert_type.Text, injureIdentified_id);
            }

            // A null result shows a failure message. A non-zero infcode produces no message here
            // and leaves visit-info upload disabled.
            if (result == null)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("门诊挂号失败！", true, false);
            }
            else if (result.infcode == 0)
            {
                // Registration's returned numbers replace the labels. Every later step sends these
                // values.
                lblmzh.Text = result.output.data.ipt_otp_no;
                lblJzh.Text = result.output.data.mdtrt_id;
                lblPerSn.Text = result.output.data.psn_no;
                门诊信息上传.Enabled = true;
                Utils.MessageBoxHelper.ShowInformationMsg("门诊挂号成功！", true);
            }
        }

        /// <summary> 险种格式化 </summary>
        private void dgvInsurinfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Translates the insurance type code in column 1 to its dictionary label. The column's
            // DataPropertyName is used as the dictionary type.
            if (dgvInsurinfo.Rows.Count == 0) return;
            if (e.ColumnIndex == 1)
            {
                if (dgvInsurinfo[e.ColumnIndex, 0].Value != null)
                    e.Value = ValnoLio.xiBiz.GetZd(Constant.sbj,
                        dgvInsurinfo.Columns[e.ColumnIndex].DataPropertyName,
                        e.Value.ToString());
            }
        }

        /// <summary> 上传门诊信息 </summary>
        private void 门诊信息上传_Click(object sender, EventArgs e)
        {
            // At least one diagnosis must be added first. The first diagnosis in the list becomes
            // the main condition below.
            if (lstdiseinfo.Count == 0)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("没有诊断信息，请输入诊断！", true, false);
                return;
            }

            jzxxUpInput2203A_mdtrtinfo input = new jzxxUpInput2203A_mdtrtinfo();

            input.begntime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            input.birctrl_matn_date = "";
            input.birctrl_type = "";
            // Birth-control date and type are sent only when a type is selected. Otherwise both
            // stay empty strings.
            if (!string.IsNullOrWhiteSpace(CobJhsyssLb.Text))
            {
                input.birctrl_matn_date = dtSsrq.Value.ToString("yyyy-MM-dd");
                input.birctrl_type = CobJhsyssLb.SelectedValue.ToString();
            }

            bool blnGs = false;
            input.dise_codg = "";
            input.dise_name = "";
            // The disease code is decided in order, and a later match overwrites an earlier one.
            // Chronic and major-disease types take txtDiag's Tag and Text, work-injury types take
            // gsPart, and the exact text "新冠门诊" clears both fields.
            if (cmbMedType.Text.Contains("慢特病"))
            {
                input.dise_codg = txtDiag.Tag.ToString();
                input.dise_name = txtDiag.Text;
            }
            if (cmbMedType.Text.Contains("大病") || cmbMedType.Text.Contains("两病") ||
                cmbMedType.Text.Contains("慢性病") || cmbMedType.Text.Contains("慢病"))
            {
                input.dise_codg = txtDiag.Tag.ToString();
                input.dise_name = txtDiag.Text;
            }
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
            {
                blnGs = true;
                // Work-injury upload without a gsPart from registration or card read stops here,
                // and nothing is sent.
                if (string.IsNullOrWhiteSpace(gsPart))
                {
                    Utils.MessageBoxHelper.ShowErrorMsg(
                        "院内提示：工伤保险报销时没有工伤认定信息！\r\n可能门诊挂号时没有选择工伤保险的医疗类别!", true, false);
                    return;
                }
                input.dise_codg = gsPart;
                input.dise_name = "";
            }
            if (cmbMedType.Text == "新冠门诊")
            {
                input.dise_codg = "";
                input.dise_name = "";
            }

            input.geso_val = "0";
            if (!string.IsNullOrWhiteSpace(txtYzs.Text))
            {
                int result;
                if (int.TryParse(txtYzs.Text, out result))
                    input.geso_val = result.ToString();
            }

            // Uses the first diagnosis in list order, so the order in which diagnoses are added
            // decides the main condition.
            input.main_cond_dscr = "";
            if (lstdiseinfo.Count > 0)
                input.main_cond_dscr = lstdiseinfo[0].diag_name;

            input.mdtrt_id = lblJzh.Text;
            input.psn_no = lblPerSn.Text;
            // med_type comes from the selected value. matn_type is sent only when a maternity type
            // is selected.
            input.med_type = cmbMedType.SelectedValue.ToString();
            input.matn_type = "";
            if (!string.IsNullOrWhiteSpace(CobSylb.Text))
                input.matn_type = CobSylb.SelectedValue.ToString();

            if (Constant.sbj == "0")
            {
                api.JzxxUpload(lblCbqh.Text, oper, operName, lblPerSn.Text,
                    lblJzh.Text, lblmzh.Text, input, lstdiseinfo);
            }
            else
            {
                btgsapi.JzxxUpload(lblCbqh.Text, oper, operName, lblPerSn.Text,
                    lblJzh.Text, lblmzh.Text, input, lstdiseinfo);
            }

            // Fee upload is enabled once the upload call returns.
            btnFyUpload.Enabled = true;
        }

        /// <summary> 门诊费用上传 </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // While the grid shows chronic-disease records, it has none of the fee columns this
            // loop reads. btnQryFee clears the flag and reloads the fees.
            if (blnQryMb)
            {
                Utils.MessageBoxHelper.ShowStopMsg("当前明细显示的是慢病，请重新提取费用！", true);
                return;
            }

            List<mzfyUploadInput2204_feedetail> list = new List<mzfyUploadInput2204_feedetail>();
            // A generated receipt number replaces only a blank label. An existing receipt number
            // from the XML is kept.
            string rcpt = DateTime.Now.ToString("yyyyMMddHHmmss") + Utils.Utils.GetSerialNumber(2);
            if (string.IsNullOrWhiteSpace(lblRcptNo.Text))
                lblRcptNo.Text = rcpt;

            // One prescription number is shared by all rows in this upload.
            string str2 = DateTime.Now.ToString("yyyyMMddHHmmss") + Utils.Utils.GetSerialNumber(4);
            // Row serial numbers count only the rows actually sent. Skipped rows use no number, so
            // sent rows are numbered 1..n.
            int seq = 0;
            costs = default(decimal);

            foreach (DataGridViewRow dr in DgvDetail.Rows)
            {
                decimal dec = decimal.One;
                // Rows with no item name, a blank amount or a zero amount are skipped and are not
                // counted in costs.
                if (dr.Cells["item_name"].Value == null) continue;
                if (string.IsNullOrWhiteSpace(dr.Cells["item_name"].Value.ToString())) continue;
                if (string.IsNullOrWhiteSpace(dr.Cells["amount"].Value.ToString())) continue;
                if (Convert.ToDecimal(dr.Cells["amount"].Value.ToString()) == decimal.Zero) continue;
                // One unmapped row stops the whole upload before anything is sent. The message
                // names that item so it can be mapped first.
                if (dr.Cells["med_list_codg"].Value == null)
                {
                    Utils.MessageBoxHelper.ShowStopMsg("请先对照:" + dr.Cells["item_name"].Value.ToString(), true);
                    return;
                }
                if (string.IsNullOrWhiteSpace(dr.Cells["med_list_codg"].Value.ToString()))
                {
                    Utils.MessageBoxHelper.ShowStopMsg("请先对照" + dr.Cells["item_name"].Value.ToString(), true);
                    return;
                }

                mzfyUploadInput2204_feedetail d = new mzfyUploadInput2204_feedetail();
                d.acord_dept_codg = dr.Cells["performed_by"].Value.ToString();
                d.acord_dept_name = ValnoLio.TalnevanBiz.GetDeptName(d.acord_dept_codg);
                d.bilg_dept_codg = cmbDept.SelectedValue.ToString();
                d.bilg_dept_name = cmbDept.Text;
                d.bilg_dr_name = CmbDoctor.Text;
                // Without a selected doctor, a fixed fallback code and name are sent for the
                // billing doctor.
                if (CmbDoctor.SelectedValue != null)
                {
                    d.bilg_dr_codg = CmbDoctor.SelectedValue.ToString();
                }
                else
                {
                    d.bilg_dr_codg = "11";
                    d.bilg_dr_name = "王强";
                }
                d.chrg_bchno = lblRcptNo.Text;

                // Repetition multiplies the amount. A null or zero repetition counts as 1.
                if (dr.Cells["repetition"].Value != null)
                {
                    dec = Convert.ToDecimal(dr.Cells["repetition"].Value.ToString());
                    if (dec == decimal.Zero) dec = decimal.One;
                }
                // Count is amount times repetition with four decimals. Price is costs divided by
                // that count with six decimals. For amount 2, repetition 3 and costs 30, cnt is
                // "6.0000" and pric "5.000000".
                d.cnt = (Convert.ToDecimal(dr.Cells["amount"].Value.ToString()) * dec).ToString("F4");
                d.pric = (Convert.ToDecimal(dr.Cells["costs"].Value.ToString()) /
                          (Convert.ToDecimal(dr.Cells["amount"].Value.ToString()) * dec)).ToString("F6");
                // The line total is sent as the grid text, and the same value is added to costs
                // for the new displayed total.
                d.det_item_fee_sumamt = dr.Cells["costs"].Value.ToString();
                costs += Convert.ToDecimal(Utils.DataValid.GetNullOrDecimal(d.det_item_fee_sumamt));

                d.dise_codg = "";
                // Work-injury rows need gsPart and get a list type from item_class: "A" or "B"
                // gives "1", "I" gives "3", and any other class "2".
                if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
                {
                    if (string.IsNullOrWhiteSpace(gsPart))
                    {
                        Utils.MessageBoxHelper.ShowErrorMsg(
                            "院内提示：工伤保险报销时没有工伤认定信息！\r\n可能门诊挂号时没有选择工伤保险的医疗类别!",
                            true, false);
                        return;
                    }
                    d.dise_codg = gsPart;
                    d.list_type = "2";
                    string cls = dr.Cells["item_class"].Value.ToString();
                    if (cls == "A" || cls == "B") d.list_type = "1";
                    if (cls == "I")               d.list_type = "3";
                }

                d.dscg_tkdrug_flag = "0";
                d.etip_flag = "0";
                d.etip_hosp_code = "";
                d.fee_ocur_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                seq++;
                d.feedetl_sn = seq.ToString();
                d.hosp_appr_flag = "1";
                // A ticked check column sends hosp_appr_flag "2", otherwise "1".
                // EditedFormattedValue includes a tick that has not been committed yet.
                if (dr.Cells["check"].EditedFormattedValue.ToString() == "True")
                    d.hosp_appr_flag = "2";
                d.matn_fee_flag = "0";
                d.mdtrt_id = lblJzh.Text;
                d.med_list_codg = dr.Cells["med_list_codg"].Value.ToString();
                d.medc_way_dscr = "";
                d.medins_list_codg = dr.Cells["medins_list_codg"].Value.ToString();
                d.orders_dr_code = "";
                d.orders_dr_name = "";
                d.prd_days = 0;
                d.psn_no = lblPerSn.Text;
                d.rx_circ_flag = "0";
                d.rxno = str2;
                d.sin_dos_dscr = "";
                d.tcmdrug_used_way = "";
                d.used_frqu_dscr = "";

                list.Add(d);
            }

            // Logs the whole batch as JSON before sending, so the log shows exactly what was
            // uploaded.
            Utils.Utils.WriteLog(SerializationHelper.Serialize(list, SFormat.JSON), "");

            bool blnGs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
                blnGs = true;
            // With sbj "2" the work-injury flag is always off for this call, whatever the medical
            // type.
            if (Constant.sbj == "2")
                blnGs = false;

            if (Constant.sbj == "0")
            {
                outfysc = api.mzfyUpload(lblCbqh.Text, oper, operName, lblPerSn.Text,
                    lblJzh.Text, lblmzh.Text, "", list, blnGs);
            }
            else
            {
                outfysc = btgsapi.mzfyUpload(lblCbqh.Text, oper, operName, lblPerSn.Text,
                    lblJzh.Text, lblmzh.Text, "", list, blnGs);
            }

            // Success enables pre-settlement and shows the uploaded total. On failure lblCosts
            // keeps its previous value.
            if (outfysc.infcode == 0)
            {
                btnYjs.Enabled = true;
                lblCosts.Text = costs.ToString("F2");
            }
            // Reset so the next upload starts from zero.
            costs = default(decimal);
        }

        /// <summary> 预结算 </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            bool blnGs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
                blnGs = true;

            // Both clients get the same arguments. lblCosts supplies the total and the account
            // checkbox supplies "1" or "0".
            if (Constant.sbj == "0")
            {
                outmzyjs = api.Mzyjs(lblCbqh.Text, oper, operName, lblPerSn.Text, lblJzh.Text,
                    lblmdtrt_cert_no.Text, chkUseAccount.Checked ? "1" : "0", lblRcptNo.Text,
                    cmbInsuType.SelectedValue.ToString(), lblCosts.Text, cmbMedType.SelectedValue.ToString(),
                    lblmdtrt_cert_type.Text, false);
            }
            else
            {
                outmzyjs = btgsapi.Mzyjs(lblCbqh.Text, oper, operName, lblPerSn.Text, lblJzh.Text,
                    lblmdtrt_cert_no.Text, chkUseAccount.Checked ? "1" : "0", lblRcptNo.Text,
                    cmbInsuType.SelectedValue.ToString(), lblCosts.Text, cmbMedType.SelectedValue.ToString(),
                    lblmdtrt_cert_type.Text, false);
            }

            // Shows the pre-settlement amounts as returned text. Only success enables the final
            // settlement.
            if (outmzyjs.infcode == 0)
            {
                lblGrzh.Text = outmzyjs.output.setlinfo.acct_pay;
                lblQfx.Text = outmzyjs.output.setlinfo.act_pay_dedc;
                lblXjzf.Text = outmzyjs.output.setlinfo.psn_cash_pay;
                lblTotalCost.Text = outmzyjs.output.setlinfo.medfee_sumamt;
                lblJbyltc.Text = outmzyjs.output.setlinfo.hifp_pay;
                lblJbzfze.Text = outmzyjs.output.setlinfo.fund_pay_sumamt;
                lblYljzjj.Text = outmzyjs.output.setlinfo.maf_pay;
                lblGwybz.Text = outmzyjs.output.setlinfo.cvlserv_pay;
                btnSettle.Enabled = true;
            }
        }

        /// <summary> 正式结算（门诊办理） </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Disabled at once so a second click cannot resubmit. Only another successful
            // pre-settlement enables it again.
            btnSettle.Enabled = false;

            // Several amounts are sent as fixed "0", the settlement method is fixed to "01", and
            // the receipt number is used as both batch and invoice number.
            mzjsInput2207_data input = new mzjsInput2207_data();
            input.acct_used_flag = chkUseAccount.Checked ? "1" : "0";
            input.chrg_bchno = lblRcptNo.Text;
            input.fulamt_ownpay_amt = "0";
            input.psn_no = lblPerSn.Text;
            input.mdtrt_id = lblJzh.Text;
            input.mdtrt_cert_type = lblmdtrt_cert_type.Text;
            input.mdtrt_cert_no = lblmdtrt_cert_no.Text;
            input.inscp_scp_amt = "0";
            input.insutype = cmbInsuType.SelectedValue.ToString();
            input.invono = lblRcptNo.Text;
            input.med_type = cmbMedType.SelectedValue.ToString();
            input.medfee_sumamt = lblCosts.Text;
            input.overlmt_selfpay = "0";
            input.preselfpay_amt = "0";
            input.psn_setlway = "01";

            // Filled through ref by the settlement call and stored as Setting_omsgid on the master
            // record.
            string str = "";
            bool blnGs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤")) blnGs = true;
            // As in fee upload, sbj "2" always sends the work-injury flag as false.
            if (Constant.sbj == "2") blnGs = false;

            Output<outMzjs2207> result;
            if (Constant.sbj == "0")
            {
                result = api.Mzjs2207(lblCbqh.Text, oper, operName, lblPerSn.Text, lblJzh.Text,
                    lblmzh.Text, input, ref str, blnGs);
            }
            else
            {
                result = btgsapi.Mzjs2207(lblCbqh.Text, oper, operName, lblPerSn.Text, lblJzh.Text,
                    lblmzh.Text, input, ref str, blnGs);
            }

            if (result.infcode == 0)
            {
                TorvaLorModel.YLPTMZMaster master = new TorvaLorModel.YLPTMZMaster();
                // Each text amount from the response goes through GetNullOrDecimal before it is
                // stored on the master record.
                master.acct_mulaid_pay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.acct_mulaid_pay);
                master.acct_pay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.acct_pay);
                master.act_pay_dedc = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.act_pay_dedc);
                // Personal details come from the card-read result in ryxx, not from the settlement
                // response.
                master.age = ryxx.output.baseinfo.age;
                master.balc = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.balc);
                master.brdy = ryxx.output.baseinfo.brdy;
                master.certno = ryxx.output.baseinfo.certno;
                master.clr_optins = result.output.setlinfo.clr_optins;
                master.clr_type = result.output.setlinfo.clr_type;
                master.clr_way = result.output.setlinfo.clr_way;
                master.cvlserv_flag = result.output.setlinfo.cvlserv_flag;
                master.cvlserv_pay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.cvlserv_pay);

                // Copies at most the first four diagnoses, in list order, into dise_codg to
                // dise_codg3. For example, three diagnoses fill dise_codg, dise_codg1 and
                // dise_codg2, and a fifth one is not stored.
                if (lstdiseinfo.Count > 0)
                {
                    master.dise_codg = lstdiseinfo[0].diag_code;
                    master.dise_name = lstdiseinfo[0].diag_name;
                }
                if (lstdiseinfo.Count > 1)
                {
                    master.dise_codg = lstdiseinfo[0].diag_code;
                    master.dise_name = lstdiseinfo[0].diag_name;
                    master.dise_codg1 = lstdiseinfo[1].diag_code;
                    master.dise_name1 = lstdiseinfo[1].diag_name;
                }
                if (lstdiseinfo.Count > 2)
                {
                    master.dise_codg = lstdiseinfo[0].diag_code;
                    master.dise_name = lstdiseinfo[0].diag_name;
                    master.dise_codg1 = lstdiseinfo[1].diag_code;
                    master.dise_name1 = lstdiseinfo[1].diag_name;
                    master.dise_codg2 = lstdiseinfo[2].diag_code;
                    master.dise_name2 = lstdiseinfo[2].diag_name;
                }
                if (lstdiseinfo.Count > 3)
                {
                    master.dise_codg = lstdiseinfo[0].diag_code;
                    master.dise_name = lstdiseinfo[0].diag_name;
                    master.dise_codg1 = lstdiseinfo[1].diag_code;
                    master.dise_name1 = lstdiseinfo[1].diag_name;
                    master.dise_codg2 = lstdiseinfo[2].diag_code;
                    master.dise_name2 = lstdiseinfo[2].diag_name;
                    master.dise_codg3 = lstdiseinfo[3].diag_code;
                    master.dise_name3 = lstdiseinfo[3].diag_name;
                }

                master.fulamt_ownpay_amt = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.fulamt_ownpay_amt);
                master.fund_pay_sumamt = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.fund_pay_sumamt);
                master.gend = ryxx.output.baseinfo.gend;
                master.hifes_pay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.hifes_pay);
                master.hifmi_pay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.hifmi_pay);
                master.hifob_pay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.hifob_pay);
                master.hifp_pay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.hifp_pay);
                master.hosp_part_amt = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.hosp_part_amt);
                master.inscp_scp_amt = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.inscp_scp_amt);
                master.insutype = result.output.setlinfo.insutype;
                master.maf_pay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.maf_pay);
                master.mdtrt_cert_type = result.output.setlinfo.mdtrt_cert_type;
                master.mdtrt_id = result.output.setlinfo.mdtrt_id;
                master.med_type = result.output.setlinfo.med_type;
                master.medfee_sumamt = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.medfee_sumamt);
                master.medins_setl_id = result.output.setlinfo.medins_setl_id;
                master.naty = ryxx.output.baseinfo.naty;
                master.oth_pay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.oth_pay);
                master.overlmt_selfpay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.overlmt_selfpay);
                master.pool_prop_selfpay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.pool_prop_selfpay);
                master.preselfpay_amt = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.preselfpay_amt);
                master.psn_cash_pay = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.psn_cash_pay);
                master.psn_cert_type = result.output.setlinfo.psn_cert_type;
                master.psn_name = result.output.setlinfo.psn_name;
                master.psn_no = result.output.setlinfo.psn_no;
                master.psn_part_amt = Utils.DataValid.GetNullOrDecimal(result.output.setlinfo.psn_part_amt);
                master.psn_type = result.output.setlinfo.psn_type;
                master.Rcpt_NO = lblRcptNo.Text;
                master.refunded_omsgid = "";
                master.SBJ = Constant.sbj;
                master.setl_id = result.output.setlinfo.setl_id;
                master.setl_time = Convert.ToDateTime(result.output.setlinfo.setl_time);
                master.Setting_omsgid = str;
                master.SettingFlag = "0";
                // Admitting and discharging department are both set to the selected department.
                master.rydept = cmbDept.SelectedValue.ToString();
                master.cydept = cmbDept.SelectedValue.ToString();
                master.doctor = CmbDoctor.SelectedValue.ToString();

                // 保存明细
                foreach (mzfyUploadOutput2204_Result item in outfysc.output.result)
                {
                    TorvaLorModel.ylpt_mz_detail d = new TorvaLorModel.ylpt_mz_detail();
                    ObjectReflection.AutoMapping(item, d);
                    d.sbj = Convert.ToInt16(Constant.sbj);
                    d.setl_id = master.setl_id;
                    d.mdtrt_id = master.mdtrt_id;
                    d.Rcpt_no = master.Rcpt_NO;
                    d.psn_no = master.psn_no;
                    d.chrg_bchno = master.Rcpt_NO;

                    ValnoLio.ylpt_mz_detailBiz biz = new ValnoLio.ylpt_mz_detailBiz();
                    try
                    {
                        int r = biz.Add(d);
                        if (r > 0)
                            Utils.Utils.WriteLog("门诊费用明细表保存成功！", "");
                        else
                            Utils.Utils.WriteLog(string.Format(
                                "门诊费用明细表保存失败！总额：{0} 数量：【{1}】", d.det_item_fee_sumamt, d.cnt), "");
                    }
                    catch (Exception ex)
                    {
                        Utils.Utils.WriteLog("门诊费用明细表保存发生错误！" + ex.Message + "\r\n" + ex.StackTrace, "");
                    }
                }

                // 保存 seldetail
                ValnoLio.ylpt_mz_seldetailBiz selBiz = new ValnoLio.ylpt_mz_seldetailBiz();
                // Fund-split rows from the settlement response are saved one by one, with null
                // amounts left unset. Failures are only logged.
                foreach (var sl in result.output.setldetail)
                {
                    TorvaLorModel.ylpt_mz_seldetail d = new TorvaLorModel.ylpt_mz_seldetail();
                    if (sl.inscp_scp_amt != null) d.inscp_scp_amt = Utils.DataValid.GetNullOrDecimal(sl.inscp_scp_amt);
                    if (sl.fund_payamt != null)   d.fund_payamt = Utils.DataValid.GetNullOrDecimal(sl.fund_payamt);
                    if (sl.crt_payb_lmt_amt != null) d.crt_payb_lmt_amt = Utils.DataValid.GetNullOrDecimal(sl.crt_payb_lmt_amt);
                    d.fund_pay_type = sl.fund_pay_type;
                    d.fund_pay_type_name = sl.fund_pay_type_name;
                    d.sbj = Convert.ToInt16(Constant.sbj);
                    d.setl_id = master.setl_id;
                    d.mdtrt_id = master.mdtrt_id;
                    d.rcpt_no = master.Rcpt_NO;
                    d.psn_no = master.psn_no;
                    try
                    {
                        int r = selBiz.Add(d);
                        Utils.Utils.WriteLog(r < 1 ? "seldetil保存失败！" : "seldetil保存成功！", "");
                    }
                    catch (Exception ex)
                    {
                        Utils.Utils.WriteLog("保存seldetail失败！" + ex.Message + ex.StackTrace, "");
                    }
                }

                // The master record is saved after its details. A save error is shown, and the
                // handler still goes on to the payout fields and printing.
                ValnoLio.YLPTMZMasterBiz biz2 = new ValnoLio.YLPTMZMasterBiz();
                master.insuplc_admdvs = lblCbqh.Text;
                try
                {
                    int r = biz2.Add(master);
                    if (r > 0)
                        Utils.MessageBoxHelper.ShowInformationMsg("保存到中间库成功！", true);
                }
                catch (Exception ex)
                {
                    Utils.MessageBoxHelper.ShowErrorMsg(ex.Message + "\r\n 详细信息:" + ex.StackTrace, true, false);
                }

                // These values are meant for the caller to read after the form closes.
                // PAY_FROM_INSUR is what remains of the total after account and fund.
                PAY_FROM_ACCT = Convert.ToDouble(master.acct_pay);
                PAY_FROM_FUND = Convert.ToDouble(master.fund_pay_sumamt);
                PAY_FROM_INSUR = Convert.ToDouble(result.output.setlinfo.medfee_sumamt) -
                                 PAY_FROM_ACCT - PAY_FROM_FUND;

                string hisConnString = string.Format(
                    "门诊结算： PAY_FROM_ACCOUNT:{0} PAY_FROM_FUND:{1} PAY_FROM_INSURED:{2} " +
                    "result.output.setlinfo.medfee_sumamt:{3} ",
                    PAY_FROM_ACCT, PAY_FROM_FUND, PAY_FROM_INSUR, result.output.setlinfo.medfee_sumamt);
                Utils.Utils.WriteLog(hisConnString, "");

                // With sbj "2", the file type is "1" when the region code starts with "66" and "2"
                // otherwise. Work-injury cases print through btgsapi and leave the handler here.
                string fType = "";
                try
                {
                    if (Constant.sbj == "2")
                    {
                        fType = lblCbqh.Text.StartsWith("66") ? "1" : "2";
                        if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
                        {
                            Print_input9106 p = new Print_input9106();
                            p.setl_id = result.output.setlinfo.setl_id;
                            p.mdtrt_id = result.output.setlinfo.mdtrt_id;
                            p.psn_no = lblPerSn.Text;
                            p.file_type = fType;
                            btgsapi.PrintJsd(lblCbqh.Text, lblPerSn.Text, master.setl_id, p);
                            return;
                        }
                        api.PrintJsd(fType, lblPerSn.Text, result.output.setlinfo.setl_id);
                    }
                    // With sbj "0", the print type is "01" by default. It becomes "03", with the
                    // flag set, when the translated medical type contains 工伤.
                    if (Constant.sbj == "0")
                    {
                        string a = "01";
                        bool c = false;
                        if (ValnoLio.xiBiz.GetZd(Constant.sbj, "med_type", cmbMedType.Text).Contains("工伤"))
                        {
                            a = "03";
                            c = true;
                        }
                        api.PrintJsd(lblCbqh.Text, oper, operName, a, lblPerSn.Text, master.mdtrt_id,
                            result.output.setlinfo.setl_id, c);
                    }
                }
                catch (Exception ex)
                {
                    // A print error is shown and logged, but it does not stop the form from
                    // closing with OK.
                    Utils.MessageBoxHelper.ShowStopMsg("打印结算单发生错误！消息：" + ex.Message, true);
                    Utils.Utils.WriteLog("打印结算单发生错误！消息：" + ex.Message + "\r\n" + ex.StackTrace, "");
                }

                // OK tells the caller the settlement succeeded and that PAY_FROM_* hold its
                // amounts.
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // A failed settlement returns Cancel. When the form is shown with ShowDialog, setting
            // DialogResult also closes it.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary> 西医诊断输入后选择 </summary>
        private void txtDiag_Leave(object sender, EventArgs e)
        {
            // inputs stores the last accepted text and is shared by the three diagnosis boxes. The
            // picker opens only when the trimmed text differs from that value.
            if (txtDiag.Text.Trim() != inputs)
            {
                string icdType = "";
                DataTable icd = new DataTable();
                // The three Leave handlers differ only in this type string and in which text box
                // they fill.
                icdType = "1307";
                FrmInput f = new FrmInput(icd, icdType, txtDiag.Text);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txtDiag.Text = f.diagName;
                    txtDiag.Tag = f.DiagCode;
                }
                // Set even when the picker is cancelled, so leaving the box again without editing
                // does not reopen the picker.
                inputs = txtDiag.Text;
            }
        }

        /// <summary> 添加西医诊断 </summary>
        private void btnAddDiag_Click(object sender, EventArgs e)
        {
            // Needs both a name and a code in Tag. Typed text alone is not enough; a code must be
            // picked in FrmInput.
            if (txtDiag.Text.Trim() == "" || txtDiag.Tag == null)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请输入诊断！", true, false);
                txtDiag.Focus();
                return;
            }

            jzxxuploadInput2203AList_diseinfo d = new jzxxuploadInput2203AList_diseinfo();
            List<jzxxuploadInput2203AList_diseinfo> list = new List<jzxxuploadInput2203AList_diseinfo>();
            d.diag_code = txtDiag.Tag.ToString();
            d.diag_name = txtDiag.Text;
            d.diag_dept = cmbDept.SelectedValue.ToString();
            // Numbers diagnoses within their own type: with two existing type "1" entries the new
            // one gets "3". Entries of different types can therefore share a number.
            d.diag_srt_no = (lstdiseinfo.Where(item => item.diag_type == "1").ToList().Count + 1).ToString();
            d.diag_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            d.diag_type = "1";
            d.dise_dor_name = "李明";
            // Without a doctor selection, fixed fallback doctor values are used.
            if (CmbDoctor.Text != "") d.dise_dor_name = CmbDoctor.Text;
            d.dise_dor_no = "11";
            if (CmbDoctor.SelectedValue != null) d.dise_dor_no = CmbDoctor.SelectedValue.ToString();
            d.vali_flag = "1";

            list.Add(d);
            lstdiseinfo.AddRange(list);

            // Rebinding through null makes the grid show the list's new length.
            dgvDiag.DataSource = null;
            dgvDiag.DataSource = lstdiseinfo;
        }

        /// <summary> 重新提取费用 </summary>
        private void btnQryFee_Click(object sender, EventArgs e)
        {
            // Clears chronic mode before reloading, so fee upload is accepted again.
            blnQryMb = false;
            GetInfo();
        }

        /// <summary> 查询慢病 </summary>
        private void btnGetMb_Click(object sender, EventArgs e)
        {
            // Needs the person number and region code from card read.
            if (string.IsNullOrWhiteSpace(lblPerSn.Text) || string.IsNullOrWhiteSpace(lblCbqh.Text))
            {
                Utils.MessageBoxHelper.ShowInformationMsg("请先读卡！", true);
                return;
            }

            // On success the fee grid shows chronic-disease records and blnQryMb blocks fee
            // upload. Double-clicking a record turns it into a diagnosis.
            Output<outRyMb5301> output = api.GetRymxbXX5301(lblCbqh.Text, oper, operName, lblPerSn.Text);
            if (output.infcode == 0)
            {
                DgvDetail.DataSource = output.output.feedetail;
                blnQryMb = true;
            }

            // The second query's records replace the identity grid's contents when it succeeds.
            Output<OutFeeDetail<List<mtbQry5205outList_feedetail>>> output2 = api.GetMbyyjl(lblCbqh.Text,
                oper, operName, lblPerSn.Text, "", true);
            if (output2.infcode == 0)
                DgvIdetinfo.DataSource = output2.output.feedetail;
        }

        /// <summary> 费用明细单元格绘制 </summary>
        private void DgvDetail_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary> 双击诊断删除指定诊断 </summary>
        private void dgvDiag_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Needs at least one selected row. The grid's full-row selection lets a double-click
            // select the row.
            if (dgvDiag.RowCount == 0) return;
            if (dgvDiag.SelectedRows.Count == 0) return;

            foreach (DataGridViewRow dr in dgvDiag.SelectedRows)
                lstdiseinfo.RemoveAll(item => item.diag_srt_no == dr.Cells["diag_srt_no"].Value.ToString());

            dgvDiag.DataSource = null;
            dgvDiag.DataSource = lstdiseinfo;
        }

        /// <summary> 删除全部诊断 </summary>
        private void 删除所有诊断ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Empties the shared list. Visit-info upload then refuses to run until a diagnosis is
            // added again.
            if (lstdiseinfo.Count == 0) return;
            lstdiseinfo.Clear();
            dgvDiag.DataSource = null;
            dgvDiag.DataSource = lstdiseinfo;
        }

        /// <summary> 诊断表鼠标单击 </summary>
        private void dgvDiag_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary> 双击慢病明细→添加为诊断 </summary>
        private void DgvDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Works only while the grid shows chronic-disease records, which provide the
            // opsp_dise_code and opsp_dise_name columns.
            if (!blnQryMb) return;
            if (DgvDetail.RowCount == 0) return;
            if (DgvDetail.SelectedRows.Count == 0) return;

            foreach (DataGridViewRow r in DgvDetail.SelectedRows)
            {
                jzxxuploadInput2203AList_diseinfo d = new jzxxuploadInput2203AList_diseinfo();
                d.diag_code = r.Cells["opsp_dise_code"].Value.ToString();
                d.diag_name = r.Cells["opsp_dise_name"].Value.ToString();

                // With sbj "2", each selected record is added as a type "1" diagnosis numbered by
                // the total list count. The first one added to an empty list also fills txtDiag.
                if (Constant.sbj == "2")
                {
                    d.diag_dept = cmbDept.SelectedValue.ToString();
                    d.diag_srt_no = (lstdiseinfo.Count + 1).ToString();
                    d.diag_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    d.diag_type = "1";
                    d.dise_dor_name = "李明";
                    if (CmbDoctor.Text != "") d.dise_dor_name = CmbDoctor.Text;
                    d.dise_dor_no = "11";
                    if (CmbDoctor.SelectedValue != null) d.dise_dor_no = CmbDoctor.SelectedValue.ToString();
                    d.vali_flag = "1";

                    if (lstdiseinfo.Count == 0)
                    {
                        txtDiag.Tag = d.diag_code;
                        txtDiag.Text = d.diag_name;
                    }
                    lstdiseinfo.Add(d);
                    dgvDiag.DataSource = null;
                    dgvDiag.DataSource = lstdiseinfo;
                }
                else if (Constant.sbj == "0")
                {
                    // With sbj "0", the record only fills txtDiag's text and code. The operator
                    // then adds it with btnAddDiag.
                    txtDiag.Tag = d.diag_code;
                    txtDiag.Text = d.diag_name;
                }
            }
        }

        /// <summary> 门诊费用撤销 </summary>
        private void BtnFyCancel_Click(object sender, EventArgs e)
        {
            // sbj "2" always sends the work-injury flag as false, as in upload and settlement.
            bool blnGs = false;
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
                blnGs = true;
            if (Constant.sbj == "2")
                blnGs = false;

            outputHead result;
            // Cancels the fees uploaded for the current visit id, using the fixed value "0000" as
            // the batch argument.
            if (Constant.sbj == "0")
                result = api.MzfyCancel(lblCbqh.Text, oper, operName, lblPerSn.Text, lblJzh.Text, "0000", blnGs);
            else
                result = btgsapi.MzfyCancel(lblCbqh.Text, oper, operName, lblPerSn.Text, lblJzh.Text, "0000", blnGs);

            // Only success shows a message. A failure produces no message in this handler.
            if (result.infcode == 0)
                Utils.MessageBoxHelper.ShowInformationMsg("门诊费用撤销成功！", true);
        }

        /// <summary> 费用明细行着色（限制用药项标色、空对照标红） </summary>
        private void DgvDetail_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Skips painting until a bound grid with the named fee columns is present.
            if (DgvDetail.ColumnCount < 6) return;

            if (e.RowIndex > -1)
            {
                // Rows without a hospital catalogue code are painted red.
                if (DgvDetail.Rows[e.RowIndex].Cells["medins_list_codg"].Value == null)
                {
                    DgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                }
                else
                {
                    string v = DgvDetail.Rows[e.RowIndex].Cells["medins_list_codg"].Value.ToString();
                    if (string.IsNullOrWhiteSpace(v))
                        DgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                }

                // A restricted-drug row with xmzuse "1" is painted after the red check, so its
                // colour replaces red. Its check cell is also ticked.
                if (DgvDetail.Rows[e.RowIndex].Cells["xmzuse"].Value != null)
                {
                    if (DgvDetail.Rows[e.RowIndex].Cells["xmzuse"].Value.ToString() == "1")
                    {
                        DgvDetail.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.PeachPuff;
                        DgvDetail.Rows[e.RowIndex].Cells["check"].Value = "True";
                    }
                }
            }

            GC.Collect();
        }

        /// <summary> 限制用药勾选 → 赋值 xmzuse =1 / 0 </summary>
        private void DgvDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvDetail.ColumnCount < 6) return;
            // Column 0 is the inserted check column. Its edited state is written to xmzuse as "1"
            // or "0", and RowPrePaint reads that value.
            if (e.ColumnIndex == 0)
            {
                if (DgvDetail.Rows[e.RowIndex].Cells["check"].EditedFormattedValue.ToString() == "True")
                    DgvDetail.Rows[e.RowIndex].Cells["xmzuse"].Value = "1";
                else
                    DgvDetail.Rows[e.RowIndex].Cells["xmzuse"].Value = "0";
            }
        }

        /// <summary> Panel1 重绘 </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary> 医疗类别改变 → 工伤联动险种类型 </summary>
        private void cmbMedType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A work-injury medical type forces the insurance type text to 工伤保险 unless it already
            // contains 工伤. This matters because the operator cannot change cmbInsuType directly.
            if (cmbMedType.Text.Contains("工伤") || cmbMedType.Text.Contains("旧伤"))
            {
                if (!cmbInsuType.Text.Contains("工伤"))
                    cmbInsuType.Text = "工伤保险";
            }
        }

        /// <summary> 中医诊断输入后选择 </summary>
        private void txtZyDiag_Leave(object sender, EventArgs e)
        {
            // Same picker flow as txtDiag_Leave, using a different type string.
            if (txtZyDiag.Text.Trim() != inputs)
            {
                string icdType = "";
                DataTable icd = new DataTable();
                icdType = "1314";
                FrmInput f = new FrmInput(icd, icdType, txtZyDiag.Text);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txtZyDiag.Text = f.diagName;
                    txtZyDiag.Tag = f.DiagCode;
                }
                inputs = txtZyDiag.Text;
            }
        }

        /// <summary> 中医症候输入后选择 </summary>
        private void txtZyZh_Leave(object sender, EventArgs e)
        {
            // Same picker flow as txtDiag_Leave, for the syndrome box.
            if (txtZyZh.Text.Trim() != inputs)
            {
                string icdType = "";
                DataTable icd = new DataTable();
                icdType = "1315";
                FrmInput f = new FrmInput(icd, icdType, txtZyZh.Text);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txtZyZh.Text = f.diagName;
                    txtZyZh.Tag = f.DiagCode;
                }
                inputs = txtZyZh.Text;
            }
        }

        /// <summary> 添加中医诊断 ── 诊断类型 diag_type="2" </summary>
        private void btnAddZyDiag_Click(object sender, EventArgs e)
        {
            // Same check as btnAddDiag: a picked code in Tag is required.
            if (txtZyDiag.Text.Trim() == "" || txtZyDiag.Tag == null)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请输入诊断！", true, false);
                txtZyDiag.Focus();
                return;
            }

            jzxxuploadInput2203AList_diseinfo d = new jzxxuploadInput2203AList_diseinfo();
            List<jzxxuploadInput2203AList_diseinfo> list = new List<jzxxuploadInput2203AList_diseinfo>();
            d.diag_code = txtZyDiag.Tag.ToString();
            d.diag_name = txtZyDiag.Text;
            d.diag_dept = cmbDept.SelectedValue.ToString();
            // Numbered among existing type "2" entries only: with none present, this one gets "1".
            d.diag_srt_no = (lstdiseinfo.Where(item => item.diag_type == "2").ToList().Count + 1).ToString();
            d.diag_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            d.diag_type = "2";
            d.dise_dor_name = "李明";
            if (CmbDoctor.Text != "") d.dise_dor_name = CmbDoctor.Text;
            d.dise_dor_no = "11";
            if (CmbDoctor.SelectedValue != null) d.dise_dor_no = CmbDoctor.SelectedValue.ToString();
            d.vali_flag = "1";

            list.Add(d);
            lstdiseinfo.AddRange(list);

            dgvDiag.DataSource = null;
            dgvDiag.DataSource = lstdiseinfo;
        }

        /// <summary> 添加中医症候 ── diag_type="3"，检查 txtZyZh 非空 </summary>
        private void btnAddZs_Click(object sender, EventArgs e)
        {
            // Same check as the other add handlers, here on the syndrome box.
            if (txtZyZh.Text.Trim() == "" || txtZyZh.Tag == null)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请输入诊断！", true, false);
                txtZyZh.Focus();
                return;
            }

            jzxxuploadInput2203AList_diseinfo d = new jzxxuploadInput2203AList_diseinfo();
            List<jzxxuploadInput2203AList_diseinfo> list = new List<jzxxuploadInput2203AList_diseinfo>();
            d.diag_code = txtZyZh.Tag.ToString();
            d.diag_name = txtZyZh.Text;
            d.diag_dept = cmbDept.SelectedValue.ToString();
            // Numbered among existing type "3" entries only, so it starts at "1" whatever other
            // types are in the list.
            d.diag_srt_no = (lstdiseinfo.Where(item => item.diag_type == "3").ToList().Count + 1).ToString();
            d.diag_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            d.diag_type = "3";
            d.dise_dor_name = "李明";
            if (CmbDoctor.Text != "") d.dise_dor_name = CmbDoctor.Text;
            d.dise_dor_no = "11";
            if (CmbDoctor.SelectedValue != null) d.dise_dor_no = CmbDoctor.SelectedValue.ToString();
            d.vali_flag = "1";

            list.Add(d);
            lstdiseinfo.AddRange(list);

            dgvDiag.DataSource = null;
            dgvDiag.DataSource = lstdiseinfo;
        }

        /// <summary> 控件释放 </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns popMenu, then the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 界面布局
        /// <summary>
        /// Builds and places the controls and wires their events. The step buttons are wired to
        /// differently named handlers: btnFyUpload to button3_Click, btnYjs to button4_Click and
        /// btnSettle to button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.BtnFyCancel = new Button();
            this.btnGetMb = new Button();
            this.btnQryFee = new Button();
            this.dtSsrq = new DateTimePicker();
            this.txtYzs = new TextBox();
            this.label9 = new Label();
            this.label2 = new Label();
            this.lblsy = new Label();
            this.CobSylb = new ComboBox();
            this.计划生育手术类别 = new Label();
            this.CobJhsyssLb = new ComboBox();
            this.label24 = new Label();
            this.lblQfx = new Label();
            this.label18 = new Label();
            this.lblXjzf = new Label();
            this.label20 = new Label();
            this.lblGrzh = new Label();
            this.lblGwybz = new Label();
            this.label23 = new Label();
            this.label15 = new Label();
            this.lblYljzjj = new Label();
            this.label13 = new Label();
            this.lblJbzfze = new Label();
            this.label12 = new Label();
            this.lblJbyltc = new Label();
            this.lblTotalCost = new Label();
            this.label11 = new Label();
            this.btnAddDiag = new Button();
            this.txtDiag = new TextBox();
            this.label4 = new Label();
            this.lblSetld = new Label();
            this.lblRcptNo = new Label();
            this.lblt = new Label();
            this.lblCosts = new Label();
            this.label3 = new Label();
            this.lblCsrq = new Label();
            this.出生日期 = new Label();
            this.lblCbqh = new Label();
            this.btnSettle = new Button();
            this.btnYjs = new Button();
            this.btnFyUpload = new Button();
            this.门诊信息上传 = new Button();
            this.btnRegist = new Button();
            this.chkUseAccount = new CheckBox();
            this.label1 = new Label();
            this.cmbMedType = new ComboBox();
            this.CmbDoctor = new ComboBox();
            this.cmbDept = new ComboBox();
            this.label27 = new Label();
            this.就诊科室 = new Label();
            this.label8 = new Label();
            this.lblPerSn = new Label();
            this.label7 = new Label();
            this.lblmzh = new Label();
            this.label6 = new Label();
            this.lblXm = new Label();
            this.lblJzh = new Label();
            this.label16 = new Label();
            this.lblybkye = new Label();
            this.label10 = new Label();
            this.butreadcard = new Button();
            this.cmbInsuType = new ComboBox();
            this.label5 = new Label();
            this.lblmdtrt_cert_type = new Label();
            this.lblmdtrt_cert_no = new Label();
            this.panel2 = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.DgvDetail = new DataGridView();
            this.dgvDiag = new DataGridView();
            this.popMenu = new ContextMenuStrip(this.components);
            this.删除所有诊断ToolStripMenuItem = new ToolStripMenuItem();
            this.DgvIdetinfo = new DataGridView();
            this.dgvInsurinfo = new DataGridView();
            this.btnAddZyDiag = new Button();
            this.txtZyDiag = new TextBox();
            this.label14 = new Label();
            this.btnAddZs = new Button();
            this.txtZyZh = new TextBox();
            this.label17 = new Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.DgvDetail)).BeginInit();
            ((ISupportInitialize)(this.dgvDiag)).BeginInit();
            this.popMenu.SuspendLayout();
            ((ISupportInitialize)(this.DgvIdetinfo)).BeginInit();
            ((ISupportInitialize)(this.dgvInsurinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top;
            this.panel1.Controls.Add(this.btnAddZs);
            this.panel1.Controls.Add(this.txtZyZh);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.btnAddZyDiag);
            this.panel1.Controls.Add(this.txtZyDiag);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.BtnFyCancel);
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
            this.panel1.Controls.Add(this.门诊信息上传);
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
            this.panel1.Location = new Point(10, 10);
            this.panel1.Margin = new Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(890, 311);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // BtnFyCancel
            // 
            this.BtnFyCancel.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.BtnFyCancel.ForeColor = Color.Red;
            this.BtnFyCancel.Location = new Point(635, 273);
            this.BtnFyCancel.Margin = new Padding(2, 2, 2, 2);
            this.BtnFyCancel.Name = "BtnFyCancel";
            this.BtnFyCancel.Size = new Size(104, 30);
            this.BtnFyCancel.TabIndex = 168;
            this.BtnFyCancel.Text = "门诊费用删除";
            this.BtnFyCancel.UseVisualStyleBackColor = true;
            this.BtnFyCancel.Click += new EventHandler(this.BtnFyCancel_Click);
            // 
            // btnGetMb
            // 
            this.btnGetMb.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnGetMb.Location = new Point(39, 273);
            this.btnGetMb.Margin = new Padding(2, 2, 2, 2);
            this.btnGetMb.Name = "btnGetMb";
            this.btnGetMb.Size = new Size(171, 30);
            this.btnGetMb.TabIndex = 167;
            this.btnGetMb.Text = "查询当前人员慢病信息";
            this.btnGetMb.UseVisualStyleBackColor = true;
            this.btnGetMb.Click += new EventHandler(this.btnGetMb_Click);
            // 
            // btnQryFee
            // 
            this.btnQryFee.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnQryFee.Location = new Point(216, 273);
            this.btnQryFee.Margin = new Padding(2, 2, 2, 2);
            this.btnQryFee.Name = "btnQryFee";
            this.btnQryFee.Size = new Size(104, 30);
            this.btnQryFee.TabIndex = 166;
            this.btnQryFee.Text = "重新提取费用";
            this.btnQryFee.UseVisualStyleBackColor = true;
            this.btnQryFee.Click += new EventHandler(this.btnQryFee_Click);
            // 
            // dtSsrq
            // 
            this.dtSsrq.Location = new Point(562, 176);
            this.dtSsrq.Margin = new Padding(2, 2, 2, 2);
            this.dtSsrq.Name = "dtSsrq";
            this.dtSsrq.Size = new Size(109, 21);
            this.dtSsrq.TabIndex = 165;
            // 
            // txtYzs
            // 
            this.txtYzs.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtYzs.Location = new Point(744, 174);
            this.txtYzs.Margin = new Padding(2, 2, 2, 2);
            this.txtYzs.Name = "txtYzs";
            this.txtYzs.Size = new Size(118, 24);
            this.txtYzs.TabIndex = 164;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new Point(680, 178);
            this.label9.Name = "label9";
            this.label9.Size = new Size(49, 14);
            this.label9.TabIndex = 163;
            this.label9.Text = "孕周数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(446, 178);
            this.label2.Name = "label2";
            this.label2.Size = new Size(119, 14);
            this.label2.TabIndex = 162;
            this.label2.Text = "计划生育手术日期";
            // 
            // lblsy
            // 
            this.lblsy.AutoSize = true;
            this.lblsy.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblsy.Location = new Point(257, 178);
            this.lblsy.Name = "lblsy";
            this.lblsy.Size = new Size(63, 14);
            this.lblsy.TabIndex = 160;
            this.lblsy.Text = "生育类别";
            // 
            // CobSylb
            // 
            this.CobSylb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CobSylb.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.CobSylb.ForeColor = Color.Navy;
            this.CobSylb.FormattingEnabled = true;
            this.CobSylb.Location = new Point(318, 176);
            this.CobSylb.Name = "CobSylb";
            this.CobSylb.Size = new Size(116, 22);
            this.CobSylb.TabIndex = 159;
            // 
            // 计划生育手术类别
            // 
            this.计划生育手术类别.AutoSize = true;
            this.计划生育手术类别.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.计划生育手术类别.Location = new Point(12, 178);
            this.计划生育手术类别.Name = "计划生育手术类别";
            this.计划生育手术类别.Size = new Size(119, 14);
            this.计划生育手术类别.TabIndex = 158;
            this.计划生育手术类别.Text = "计划生育手术类别";
            // 
            // CobJhsyssLb
            // 
            this.CobJhsyssLb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CobJhsyssLb.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.CobJhsyssLb.ForeColor = Color.Navy;
            this.CobJhsyssLb.FormattingEnabled = true;
            this.CobJhsyssLb.Location = new Point(128, 176);
            this.CobJhsyssLb.Name = "CobJhsyssLb";
            this.CobJhsyssLb.Size = new Size(116, 22);
            this.CobJhsyssLb.TabIndex = 157;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new Point(658, 249);
            this.label24.Name = "label24";
            this.label24.Size = new Size(77, 14);
            this.label24.TabIndex = 156;
            this.label24.Text = "支付起付线";
            // 
            // lblQfx
            // 
            this.lblQfx.BorderStyle = BorderStyle.Fixed3D;
            this.lblQfx.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblQfx.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblQfx.Location = new Point(745, 245);
            this.lblQfx.Name = "lblQfx";
            this.lblQfx.Size = new Size(116, 22);
            this.lblQfx.TabIndex = 155;
            this.lblQfx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new Point(439, 249);
            this.label18.Name = "label18";
            this.label18.Size = new Size(91, 14);
            this.label18.TabIndex = 154;
            this.label18.Text = "个人现金支付";
            // 
            // lblXjzf
            // 
            this.lblXjzf.BorderStyle = BorderStyle.Fixed3D;
            this.lblXjzf.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblXjzf.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblXjzf.Location = new Point(527, 245);
            this.lblXjzf.Name = "lblXjzf";
            this.lblXjzf.Size = new Size(116, 22);
            this.lblXjzf.TabIndex = 153;
            this.lblXjzf.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new Point(229, 249);
            this.label20.Name = "label20";
            this.label20.Size = new Size(91, 14);
            this.label20.TabIndex = 152;
            this.label20.Text = "个人账户支付";
            // 
            // lblGrzh
            // 
            this.lblGrzh.BorderStyle = BorderStyle.Fixed3D;
            this.lblGrzh.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGrzh.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblGrzh.Location = new Point(317, 245);
            this.lblGrzh.Name = "lblGrzh";
            this.lblGrzh.Size = new Size(116, 22);
            this.lblGrzh.TabIndex = 151;
            this.lblGrzh.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblGwybz
            // 
            this.lblGwybz.BorderStyle = BorderStyle.Fixed3D;
            this.lblGwybz.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblGwybz.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblGwybz.Location = new Point(106, 245);
            this.lblGwybz.Name = "lblGwybz";
            this.lblGwybz.Size = new Size(116, 22);
            this.lblGwybz.TabIndex = 150;
            this.lblGwybz.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new Point(26, 249);
            this.label23.Name = "label23";
            this.label23.Size = new Size(77, 14);
            this.label23.TabIndex = 149;
            this.label23.Text = "公务员补助";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new Point(658, 223);
            this.label15.Name = "label15";
            this.label15.Size = new Size(91, 14);
            this.label15.TabIndex = 148;
            this.label15.Text = "医疗救助基金";
            // 
            // lblYljzjj
            // 
            this.lblYljzjj.BorderStyle = BorderStyle.Fixed3D;
            this.lblYljzjj.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblYljzjj.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblYljzjj.Location = new Point(745, 219);
            this.lblYljzjj.Name = "lblYljzjj";
            this.lblYljzjj.Size = new Size(116, 22);
            this.lblYljzjj.TabIndex = 147;
            this.lblYljzjj.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new Point(439, 223);
            this.label13.Name = "label13";
            this.label13.Size = new Size(91, 14);
            this.label13.TabIndex = 146;
            this.label13.Text = "基本支付总额";
            // 
            // lblJbzfze
            // 
            this.lblJbzfze.BorderStyle = BorderStyle.Fixed3D;
            this.lblJbzfze.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblJbzfze.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblJbzfze.Location = new Point(527, 219);
            this.lblJbzfze.Name = "lblJbzfze";
            this.lblJbzfze.Size = new Size(116, 22);
            this.lblJbzfze.TabIndex = 145;
            this.lblJbzfze.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new Point(229, 223);
            this.label12.Name = "label12";
            this.label12.Size = new Size(91, 14);
            this.label12.TabIndex = 144;
            this.label12.Text = "基本医疗统筹";
            // 
            // lblJbyltc
            // 
            this.lblJbyltc.BorderStyle = BorderStyle.Fixed3D;
            this.lblJbyltc.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblJbyltc.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblJbyltc.Location = new Point(317, 219);
            this.lblJbyltc.Name = "lblJbyltc";
            this.lblJbyltc.Size = new Size(116, 22);
            this.lblJbyltc.TabIndex = 143;
            this.lblJbyltc.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTotalCost
            // 
            this.lblTotalCost.BorderStyle = BorderStyle.Fixed3D;
            this.lblTotalCost.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalCost.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblTotalCost.Location = new Point(106, 219);
            this.lblTotalCost.Name = "lblTotalCost";
            this.lblTotalCost.Size = new Size(116, 22);
            this.lblTotalCost.TabIndex = 142;
            this.lblTotalCost.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new Point(37, 223);
            this.label11.Name = "label11";
            this.label11.Size = new Size(63, 14);
            this.label11.TabIndex = 141;
            this.label11.Text = "费用总额";
            // 
            // btnAddDiag
            // 
            this.btnAddDiag.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnAddDiag.Location = new Point(788, 97);
            this.btnAddDiag.Margin = new Padding(2, 2, 2, 2);
            this.btnAddDiag.Name = "btnAddDiag";
            this.btnAddDiag.Size = new Size(68, 30);
            this.btnAddDiag.TabIndex = 140;
            this.btnAddDiag.Text = "添加";
            this.btnAddDiag.UseVisualStyleBackColor = true;
            this.btnAddDiag.Click += new EventHandler(this.btnAddDiag_Click);
            // 
            // txtDiag
            // 
            this.txtDiag.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtDiag.Location = new Point(302, 102);
            this.txtDiag.Margin = new Padding(2, 2, 2, 2);
            this.txtDiag.Name = "txtDiag";
            this.txtDiag.Size = new Size(482, 24);
            this.txtDiag.TabIndex = 139;
            this.txtDiag.Leave += new EventHandler(this.txtDiag_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(220, 106);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 14);
            this.label4.TabIndex = 138;
            this.label4.Text = "西医诊断：";
            // 
            // lblSetld
            // 
            this.lblSetld.AutoSize = true;
            this.lblSetld.Location = new Point(227, 111);
            this.lblSetld.Margin = new Padding(2, 0, 2, 0);
            this.lblSetld.Name = "lblSetld";
            this.lblSetld.Size = new Size(0, 12);
            this.lblSetld.TabIndex = 137;
            this.lblSetld.Visible = false;
            // 
            // lblRcptNo
            // 
            this.lblRcptNo.BorderStyle = BorderStyle.Fixed3D;
            this.lblRcptNo.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblRcptNo.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblRcptNo.Location = new Point(72, 101);
            this.lblRcptNo.Name = "lblRcptNo";
            this.lblRcptNo.Size = new Size(127, 22);
            this.lblRcptNo.TabIndex = 136;
            this.lblRcptNo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblt
            // 
            this.lblt.AutoSize = true;
            this.lblt.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblt.Location = new Point(3, 106);
            this.lblt.Name = "lblt";
            this.lblt.Size = new Size(49, 14);
            this.lblt.TabIndex = 135;
            this.lblt.Text = "收据号";
            // 
            // lblCosts
            // 
            this.lblCosts.BorderStyle = BorderStyle.Fixed3D;
            this.lblCosts.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblCosts.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblCosts.Location = new Point(667, 66);
            this.lblCosts.Name = "lblCosts";
            this.lblCosts.Size = new Size(172, 22);
            this.lblCosts.TabIndex = 134;
            this.lblCosts.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(605, 70);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 14);
            this.label3.TabIndex = 133;
            this.label3.Text = "合计费用";
            // 
            // lblCsrq
            // 
            this.lblCsrq.BorderStyle = BorderStyle.Fixed3D;
            this.lblCsrq.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblCsrq.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblCsrq.Location = new Point(281, 5);
            this.lblCsrq.Name = "lblCsrq";
            this.lblCsrq.Size = new Size(116, 22);
            this.lblCsrq.TabIndex = 132;
            this.lblCsrq.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // 出生日期
            // 
            this.出生日期.AutoSize = true;
            this.出生日期.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.出生日期.Location = new Point(209, 8);
            this.出生日期.Name = "出生日期";
            this.出生日期.Size = new Size(63, 14);
            this.出生日期.TabIndex = 131;
            this.出生日期.Text = "出生日期";
            // 
            // lblCbqh
            // 
            this.lblCbqh.AutoSize = true;
            this.lblCbqh.Location = new Point(837, 70);
            this.lblCbqh.Margin = new Padding(2, 0, 2, 0);
            this.lblCbqh.Name = "lblCbqh";
            this.lblCbqh.Size = new Size(47, 12);
            this.lblCbqh.TabIndex = 130;
            this.lblCbqh.Text = "lblCbqh";
            this.lblCbqh.Visible = false;
            // 
            // btnSettle
            // 
            this.btnSettle.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSettle.Location = new Point(813, 273);
            this.btnSettle.Margin = new Padding(2, 2, 2, 2);
            this.btnSettle.Name = "btnSettle";
            this.btnSettle.Size = new Size(49, 30);
            this.btnSettle.TabIndex = 129;
            this.btnSettle.Text = "结算";
            this.btnSettle.UseVisualStyleBackColor = true;
            this.btnSettle.Click += new EventHandler(this.button1_Click);
            // 
            // btnYjs
            // 
            this.btnYjs.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnYjs.Location = new Point(745, 273);
            this.btnYjs.Margin = new Padding(2, 2, 2, 2);
            this.btnYjs.Name = "btnYjs";
            this.btnYjs.Size = new Size(62, 30);
            this.btnYjs.TabIndex = 128;
            this.btnYjs.Text = "预结算";
            this.btnYjs.UseVisualStyleBackColor = true;
            this.btnYjs.Click += new EventHandler(this.button4_Click);
            // 
            // btnFyUpload
            // 
            this.btnFyUpload.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnFyUpload.Location = new Point(525, 273);
            this.btnFyUpload.Margin = new Padding(2, 2, 2, 2);
            this.btnFyUpload.Name = "btnFyUpload";
            this.btnFyUpload.Size = new Size(104, 30);
            this.btnFyUpload.TabIndex = 127;
            this.btnFyUpload.Text = "门诊费用上传";
            this.btnFyUpload.UseVisualStyleBackColor = true;
            this.btnFyUpload.Click += new EventHandler(this.button3_Click);
            // 
            // 门诊信息上传
            // 
            this.门诊信息上传.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.门诊信息上传.Location = new Point(415, 273);
            this.门诊信息上传.Margin = new Padding(2, 2, 2, 2);
            this.门诊信息上传.Name = "门诊信息上传";
            this.门诊信息上传.Size = new Size(104, 30);
            this.门诊信息上传.TabIndex = 126;
            this.门诊信息上传.Text = "门诊信息上传";
            this.门诊信息上传.UseVisualStyleBackColor = true;
            this.门诊信息上传.Click += new EventHandler(this.门诊信息上传_Click);
            // 
            // btnRegist
            // 
            this.btnRegist.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnRegist.Location = new Point(326, 273);
            this.btnRegist.Margin = new Padding(2, 2, 2, 2);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new Size(82, 30);
            this.btnRegist.TabIndex = 125;
            this.btnRegist.Text = "挂号";
            this.btnRegist.UseVisualStyleBackColor = true;
            this.btnRegist.Click += new EventHandler(this.btnRegist_Click);
            // 
            // chkUseAccount
            // 
            this.chkUseAccount.AutoSize = true;
            this.chkUseAccount.Checked = true;
            this.chkUseAccount.CheckState = CheckState.Checked;
            this.chkUseAccount.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.chkUseAccount.Location = new Point(198, 70);
            this.chkUseAccount.Margin = new Padding(2, 2, 2, 2);
            this.chkUseAccount.Name = "chkUseAccount";
            this.chkUseAccount.Size = new Size(176, 19);
            this.chkUseAccount.TabIndex = 124;
            this.chkUseAccount.Text = "使用个人账户支付费用";
            this.chkUseAccount.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(3, 70);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 14);
            this.label1.TabIndex = 123;
            this.label1.Text = "医疗类别";
            // 
            // cmbMedType
            // 
            this.cmbMedType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMedType.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbMedType.ForeColor = Color.Navy;
            this.cmbMedType.FormattingEnabled = true;
            this.cmbMedType.Location = new Point(72, 68);
            this.cmbMedType.Name = "cmbMedType";
            this.cmbMedType.Size = new Size(116, 22);
            this.cmbMedType.TabIndex = 122;
            this.cmbMedType.SelectedIndexChanged += new EventHandler(this.cmbMedType_SelectedIndexChanged);
            // 
            // CmbDoctor
            // 
            this.CmbDoctor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbDoctor.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.CmbDoctor.ForeColor = Color.Navy;
            this.CmbDoctor.FormattingEnabled = true;
            this.CmbDoctor.Location = new Point(472, 38);
            this.CmbDoctor.Margin = new Padding(2, 2, 2, 2);
            this.CmbDoctor.Name = "CmbDoctor";
            this.CmbDoctor.Size = new Size(128, 22);
            this.CmbDoctor.TabIndex = 121;
            // 
            // cmbDept
            // 
            this.cmbDept.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDept.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbDept.ForeColor = Color.Navy;
            this.cmbDept.FormattingEnabled = true;
            this.cmbDept.Location = new Point(472, 6);
            this.cmbDept.Margin = new Padding(2, 2, 2, 2);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new Size(128, 22);
            this.cmbDept.TabIndex = 120;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new Point(608, 11);
            this.label27.Name = "label27";
            this.label27.Size = new Size(63, 14);
            this.label27.TabIndex = 119;
            this.label27.Text = "险种类型";
            // 
            // 就诊科室
            // 
            this.就诊科室.AutoSize = true;
            this.就诊科室.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.就诊科室.Location = new Point(430, 10);
            this.就诊科室.Name = "就诊科室";
            this.就诊科室.Size = new Size(35, 14);
            this.就诊科室.TabIndex = 117;
            this.就诊科室.Text = "科室";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new Point(404, 42);
            this.label8.Name = "label8";
            this.label8.Size = new Size(63, 14);
            this.label8.TabIndex = 115;
            this.label8.Text = "医生姓名";
            // 
            // lblPerSn
            // 
            this.lblPerSn.BorderStyle = BorderStyle.Fixed3D;
            this.lblPerSn.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblPerSn.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblPerSn.Location = new Point(667, 37);
            this.lblPerSn.Name = "lblPerSn";
            this.lblPerSn.Size = new Size(172, 22);
            this.lblPerSn.TabIndex = 113;
            this.lblPerSn.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new Point(601, 42);
            this.label7.Name = "label7";
            this.label7.Size = new Size(63, 14);
            this.label7.TabIndex = 112;
            this.label7.Text = "个人编号";
            // 
            // lblmzh
            // 
            this.lblmzh.BorderStyle = BorderStyle.Fixed3D;
            this.lblmzh.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblmzh.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblmzh.Location = new Point(281, 37);
            this.lblmzh.Name = "lblmzh";
            this.lblmzh.Size = new Size(116, 22);
            this.lblmzh.TabIndex = 109;
            this.lblmzh.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(196, 42);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 14);
            this.label6.TabIndex = 108;
            this.label6.Text = "门  诊  号";
            // 
            // lblXm
            // 
            this.lblXm.BorderStyle = BorderStyle.Fixed3D;
            this.lblXm.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblXm.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblXm.Location = new Point(72, 8);
            this.lblXm.Name = "lblXm";
            this.lblXm.Size = new Size(116, 22);
            this.lblXm.TabIndex = 107;
            this.lblXm.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblJzh
            // 
            this.lblJzh.BorderStyle = BorderStyle.Fixed3D;
            this.lblJzh.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblJzh.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblJzh.Location = new Point(472, 66);
            this.lblJzh.Name = "lblJzh";
            this.lblJzh.Size = new Size(127, 22);
            this.lblJzh.TabIndex = 106;
            this.lblJzh.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new Point(386, 70);
            this.label16.Name = "label16";
            this.label16.Size = new Size(77, 14);
            this.label16.TabIndex = 105;
            this.label16.Text = "医保就诊号";
            // 
            // lblybkye
            // 
            this.lblybkye.BorderStyle = BorderStyle.Fixed3D;
            this.lblybkye.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblybkye.ForeColor = Color.FromArgb(0, 0, 192);
            this.lblybkye.Location = new Point(72, 35);
            this.lblybkye.Name = "lblybkye";
            this.lblybkye.Size = new Size(116, 22);
            this.lblybkye.TabIndex = 104;
            this.lblybkye.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new Point(3, 39);
            this.label10.Name = "label10";
            this.label10.Size = new Size(63, 14);
            this.label10.TabIndex = 103;
            this.label10.Text = "医保余额";
            // 
            // butreadcard
            // 
            this.butreadcard.BackColor = SystemColors.Control;
            this.butreadcard.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.butreadcard.Location = new Point(796, 6);
            this.butreadcard.Name = "butreadcard";
            this.butreadcard.Size = new Size(58, 27);
            this.butreadcard.TabIndex = 102;
            this.butreadcard.Text = "读卡";
            this.butreadcard.UseVisualStyleBackColor = true;
            this.butreadcard.Click += new EventHandler(this.butreadcard_Click);
            // 
            // cmbInsuType
            // 
            this.cmbInsuType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbInsuType.Enabled = false;
            this.cmbInsuType.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbInsuType.ForeColor = Color.Navy;
            this.cmbInsuType.FormattingEnabled = true;
            this.cmbInsuType.Location = new Point(674, 7);
            this.cmbInsuType.Name = "cmbInsuType";
            this.cmbInsuType.Size = new Size(116, 22);
            this.cmbInsuType.TabIndex = 101;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(12, 13);
            this.label5.Name = "label5";
            this.label5.Size = new Size(35, 14);
            this.label5.TabIndex = 100;
            this.label5.Text = "姓名";
            // 
            // lblmdtrt_cert_type
            // 
            this.lblmdtrt_cert_type.AutoSize = true;
            this.lblmdtrt_cert_type.Location = new Point(375, 146);
            this.lblmdtrt_cert_type.Margin = new Padding(2, 0, 2, 0);
            this.lblmdtrt_cert_type.Name = "lblmdtrt_cert_type";
            this.lblmdtrt_cert_type.Size = new Size(0, 12);
            this.lblmdtrt_cert_type.TabIndex = 3;
            this.lblmdtrt_cert_type.Visible = false;
            // 
            // lblmdtrt_cert_no
            // 
            this.lblmdtrt_cert_no.AutoSize = true;
            this.lblmdtrt_cert_no.Location = new Point(291, 219);
            this.lblmdtrt_cert_no.Margin = new Padding(2, 0, 2, 0);
            this.lblmdtrt_cert_no.Name = "lblmdtrt_cert_no";
            this.lblmdtrt_cert_no.Size = new Size(0, 12);
            this.lblmdtrt_cert_no.TabIndex = 4;
            this.lblmdtrt_cert_no.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Location = new Point(10, 325);
            this.panel2.Margin = new Padding(2, 2, 2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(890, 241);
            this.panel2.TabIndex = 5;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = BorderStyle.Fixed3D;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Margin = new Padding(2, 2, 2, 2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.DgvDetail);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.AutoScrollMinSize = new Size(400, 0);
            this.splitContainer1.Panel2.Controls.Add(this.dgvDiag);
            this.splitContainer1.Panel2.Controls.Add(this.DgvIdetinfo);
            this.splitContainer1.Panel2.Controls.Add(this.dgvInsurinfo);
            this.splitContainer1.Size = new Size(890, 241);
            this.splitContainer1.SplitterDistance = 445;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            // 
            // DgvDetail
            // 
            this.DgvDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDetail.Dock = DockStyle.Fill;
            this.DgvDetail.Location = new Point(0, 0);
            this.DgvDetail.Margin = new Padding(2, 2, 2, 2);
            this.DgvDetail.Name = "DgvDetail";
            this.DgvDetail.RowTemplate.Height = 27;
            this.DgvDetail.Size = new Size(441, 237);
            this.DgvDetail.TabIndex = 0;
            this.DgvDetail.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvDetail_CellDoubleClick);
            this.DgvDetail.CellPainting += new DataGridViewCellPaintingEventHandler(this.DgvDetail_CellPainting);
            this.DgvDetail.CellValueChanged += new DataGridViewCellEventHandler(this.DgvDetail_CellValueChanged);
            this.DgvDetail.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.DgvDetail_RowPrePaint);
            // 
            // dgvDiag
            // 
            this.dgvDiag.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvDiag.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiag.ContextMenuStrip = this.popMenu;
            this.dgvDiag.Location = new Point(5, 2);
            this.dgvDiag.Margin = new Padding(2, 2, 2, 2);
            this.dgvDiag.Name = "dgvDiag";
            this.dgvDiag.RowTemplate.Height = 27;
            this.dgvDiag.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiag.Size = new Size(427, 100);
            this.dgvDiag.TabIndex = 5;
            this.dgvDiag.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDiag_CellDoubleClick);
            // 
            // popMenu
            // 
            this.popMenu.Items.AddRange(new ToolStripItem[] { this.删除所有诊断ToolStripMenuItem });
            this.popMenu.Name = "popMenu";
            this.popMenu.Size = new Size(149, 26);
            // 
            // 删除所有诊断ToolStripMenuItem
            // 
            this.删除所有诊断ToolStripMenuItem.Name = "删除所有诊断ToolStripMenuItem";
            this.删除所有诊断ToolStripMenuItem.Size = new Size(148, 22);
            this.删除所有诊断ToolStripMenuItem.Text = "删除所有诊断";
            this.删除所有诊断ToolStripMenuItem.Click += new EventHandler(this.删除所有诊断ToolStripMenuItem_Click);
            // 
            // DgvIdetinfo
            // 
            this.DgvIdetinfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DgvIdetinfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvIdetinfo.Location = new Point(4, 203);
            this.DgvIdetinfo.Margin = new Padding(2, 2, 2, 2);
            this.DgvIdetinfo.Name = "DgvIdetinfo";
            this.DgvIdetinfo.RowTemplate.Height = 27;
            this.DgvIdetinfo.Size = new Size(428, 0);
            this.DgvIdetinfo.TabIndex = 4;
            // 
            // dgvInsurinfo
            // 
            this.dgvInsurinfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvInsurinfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInsurinfo.Location = new Point(4, 107);
            this.dgvInsurinfo.Margin = new Padding(2, 2, 2, 2);
            this.dgvInsurinfo.Name = "dgvInsurinfo";
            this.dgvInsurinfo.RowTemplate.Height = 27;
            this.dgvInsurinfo.Size = new Size(428, 91);
            this.dgvInsurinfo.TabIndex = 3;
            // 
            // btnAddZyDiag
            // 
            this.btnAddZyDiag.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnAddZyDiag.Location = new Point(376, 131);
            this.btnAddZyDiag.Margin = new Padding(2);
            this.btnAddZyDiag.Name = "btnAddZyDiag";
            this.btnAddZyDiag.Size = new Size(66, 30);
            this.btnAddZyDiag.TabIndex = 171;
            this.btnAddZyDiag.Text = "添加";
            this.btnAddZyDiag.UseVisualStyleBackColor = true;
            this.btnAddZyDiag.Click += new EventHandler(this.btnAddZyDiag_Click);
            // 
            // txtZyDiag
            // 
            this.txtZyDiag.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtZyDiag.Location = new Point(89, 134);
            this.txtZyDiag.Margin = new Padding(2);
            this.txtZyDiag.Name = "txtZyDiag";
            this.txtZyDiag.Size = new Size(283, 24);
            this.txtZyDiag.TabIndex = 170;
            this.txtZyDiag.Leave += new EventHandler(this.txtZyDiag_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new Point(7, 139);
            this.label14.Name = "label14";
            this.label14.Size = new Size(77, 14);
            this.label14.TabIndex = 169;
            this.label14.Text = "中医诊断：";
            // 
            // btnAddZs
            // 
            this.btnAddZs.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnAddZs.Location = new Point(790, 131);
            this.btnAddZs.Margin = new Padding(2);
            this.btnAddZs.Name = "btnAddZs";
            this.btnAddZs.Size = new Size(68, 30);
            this.btnAddZs.TabIndex = 174;
            this.btnAddZs.Text = "添加";
            this.btnAddZs.UseVisualStyleBackColor = true;
            this.btnAddZs.Click += new EventHandler(this.btnAddZs_Click);
            // 
            // txtZyZh
            // 
            this.txtZyZh.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtZyZh.Location = new Point(525, 134);
            this.txtZyZh.Margin = new Padding(2);
            this.txtZyZh.Name = "txtZyZh";
            this.txtZyZh.Size = new Size(258, 24);
            this.txtZyZh.TabIndex = 173;
            this.txtZyZh.Leave += new EventHandler(this.txtZyZh_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new Point(452, 139);
            this.label17.Name = "label17";
            this.label17.Size = new Size(77, 14);
            this.label17.TabIndex = 172;
            this.label17.Text = "中医症候：";
            // 
            // FrmMzjs
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(903, 575);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblmdtrt_cert_no);
            this.Controls.Add(this.lblmdtrt_cert_type);
            this.Controls.Add(this.panel1);
            this.Margin = new Padding(2, 2, 2, 2);
            this.Name = "FrmMzjs";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "医保 门诊结算";
            this.Load += new EventHandler(this.FrmMzjs_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.DgvDetail)).EndInit();
            ((ISupportInitialize)(this.dgvDiag)).EndInit();
            this.popMenu.ResumeLayout(false);
            ((ISupportInitialize)(this.DgvIdetinfo)).EndInit();
            ((ISupportInitialize)(this.dgvInsurinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
