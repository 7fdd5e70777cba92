/*
 * A Windows Forms screen that queries medical-insurance data and shows it in grids; this part
 * holds the form's control fields, a shared API client with fixed operator details, and three
 * routines. The institution-query button sends the typed name and code to the API and binds the
 * returned institution list when the call succeeds. The local-query button builds quoted code
 * lists from two list boxes and loads settlement master records for a date range. It then replaces
 * department, doctor and medical-type codes with readable names, filters by receipt number and
 * binds the rows to the master grid. GetLogPath settles on a log folder, creates it if needed, and
 * fills the file list with the names of its .log files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ReadCsiCard;
using TorvaLorModel;
using ValnoLio;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Utils;
using System.Runtime.Serialization.Json;
using DataAccess;

namespace torvaLorApi
{
    public partial class ybQuery : Form
    {
        /// <summary>
        /// Controls the handlers below read from and write to; the constructor calls
        /// InitializeComponent before any handler can run, so handlers can rely on these fields
        /// being set.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private DataGridView dgvJgIfno;
        private TextBox txtJgmc;
        private Label label2;
        private TextBox txtJgbm;
        private Label label1;
        private Button btn1201;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private SplitContainer splitContainer1;
        private Button btnQueryLocal;
        private Label label9;
        private Label label10;
        private TextBox txtGrbh;
        private Button butEXIT;
        private Button butDC;
        private Button butMZTF;
        private Button butHZB;
        private Button butDYYBJSD;
        private Button butJSXXCX5203;
        private ComboBox cobSky;
        private Label label6;
        private Label label5;
        private ComboBox cobRYLB;
        private ComboBox cobYLLB;
        private Label label4;
        private Label label3;
        private Label label7;
        private DateTimePicker endtime;
        private DateTimePicker starttime;
        private Label label8;
        private SplitContainer splitContainer2;
        private DataGridView dgvJsMaster;
        private DataGridView dgvJsDetail;
        private Label lblYjsh;
        private Label lblybjzh;
        private DataGridView dgvSerial;
        private TextBox textBox1;
        private Button button1;
        private ComboBox cobJblx;
        private Label label11;
        private TabPage tabPage4;
        private Button btnQueryMb;
        private TabPage tabPage5;
        private Panel panel1;
        private Button btnQryWsc;
        private Button btnUploadAll;
        private DataGridView dgvYlptVsHis;
        private Label lblStatus;
        private Button btnQryJzxx;
        private Button btnDzz3201;
        private Button btnDmxz3202;
        private Button btnJsMx5204;
        private Label label12;
        private TextBox TxtFile;
        private Button button4;
        private Button btnYsc;
        private RadioButton rdYsc;
        private RadioButton rdWsc;
        private Label lblCount;
        private TextBox txtYwh;
        private Label label13;
        private Button btnPrintOld;
        private TabPage tabPage6;
        private ComboBox comYzryfl;
        private Button btnQryDoctor;
        private Button btnQryDept5101;
        private Label label14;
        private DataGridView dgvYzyrDetail;
        private Label lblipt_opt_no;
        private Button btnYlbzjjjsqdsc;
        private Button btnPrintJjqd;
        private Label lblJjsetlId;
        private Button btnRyxx;
        private Button btnDelzy;
        private Button btnCyCancel;
        private Button btnZysfCancel;
        private Button btnRyCancel;
        private Button btnPlusMedType;
        private Button btnAddMedType;
        private ListBox lstMedType;
        private Button btnDelRylb;
        private Button btnAddRylb;
        private ListBox LstYlrylb;
        private TabPage tabPage7;
        private SplitContainer splitContainer3;
        private GroupBox groupbox1;
        private Button btnQryOperation;
        private Label label15;
        private DataGridView dgvLocalOperation;
        private TextBox txtVisitID;
        private TextBox txtPatid;
        private GroupBox 手术对照信息;
        private Button button3;
        private TextBox txtYbmc;
        private Label 医保名称;
        private TextBox txtYbCode;
        private Label 厂家;
        private TextBox txtYybm;
        private Label label16;
        private TextBox txtYYmc;
        private Label label17;
        private TextBox TxtGBOperation;
        private Label 手术;
        private Button btnQryGbOperation;
        private DataGridView dgvGBOperation;
        private Button BtnSaveOperationVs;
        private CheckBox chkNotRefound;
        private Button btnExportDetail;
        private Panel panel2;
        private Button btnReadCardMb;
        private Button btnMbCancel;
        private Button btnMBBA;
        private Label lblSex;
        private Label label19;
        private Label lblCsrq;
        private Label 出生日期;
        private Label lblPerSn;
        private Label label18;
        private Label lblXm;
        private Label label20;
        private Label label27;
        private ComboBox cmbInsuType;
        private Label label28;
        private DateTimePicker dtQzrq;
        private Label label26;
        private DateTimePicker dtJdrq;
        private TextBox txtHospitalName;
        private Label label25;
        private TextBox txtPhone;
        private Label label22;
        private TextBox txtAddress;
        private Label label21;
        private TextBox txtDiag;
        private Label label23;
        private ComboBox CmbDoctor;
        private Label label29;
        private Label label24;
        private TextBox txtHosId;
        private DataGridView dgvMBInfo;
        private TextBox txtCbqh;
        private Label label30;
        private Button btnYbjsxx5262;
        private ComboBox comClrType;
        private Label label31;
        private Button btnQssq;
        private Button btnDqscx;
        private Button btnQsCancel;
        private Button btnYqsQuery;
        private Button btnZyxxQry;
        private CheckBox chkYD;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private SplitContainer splitContainer4;
        private SplitContainer splitContainer5;
        private DataGridView dgvHisDept;
        private DataGridView dgvYlptDeptVs;
        private TextBox txtReperName;
        private Label label32;
        private TextBox txtDeptName;
        private Label 医院科室;
        private Button btnQryDept;
        private Button btn3403;
        private Button btn3401;
        private Button btn3401A;
        private Button btnSaveDept;
        private TextBox txtJsrs;
        private Label label44;
        private TextBox txtHsrs;
        private Label label43;
        private TextBox txtYaosrs;
        private Label label42;
        private TextBox txtYsrs;
        private Label label41;
        private TextBox txtHicrtf_bed_cnt;
        private Label label40;
        private TextBox txtItro;
        private Label label39;
        private TextBox txtAprv_bed_cnt;
        private Label label37;
        private DateTimePicker dtDept_estbdat;
        private TextBox txtReperTel;
        private Label label36;
        private Label label35;
        private DateTimePicker dtEndtime;
        private Label label34;
        private DateTimePicker dtBegntime;
        private ComboBox comCaty;
        private Label label33;
        private Label label38;
        private Button btnJsxxFdQuery;
        private Panel panel3;
        private TextBox txtRefCbqh;
        private Label label45;
        private Label label46;
        private TextBox txtRefHosCode;
        private ComboBox comboBox1;
        private Label label47;
        private Label label48;
        private DateTimePicker dtRefEnd;
        private DateTimePicker dtRefStart;
        private TextBox txtRefHos;
        private TextBox txtRefPhone;
        private TextBox TxtRefAddr;
        private TextBox txtRefDiag;
        private Label label49;
        private ComboBox comZybaInsurType;
        private Label lblZybaSex;
        private Label label51;
        private Label LblZybaBirth;
        private Label label53;
        private Label lblZybaPersonNo;
        private Label lblZybaName;
        private Button BtnZybaReadCard;
        private Button btnQryRef;
        private Button btnZYbaCancel;
        private Button btnZyba;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private TabPage tabPage10;
        private SplitContainer splitContainer6;
        private DataGridView dgvDictTypeMaster;
        private Panel panel4;
        private Button btnQryDictMaster;
        private TextBox txtDictTypeMaster;
        private Label label50;
        private Panel panel5;
        private CheckBox ChkDictAll;
        private Button btnDict1901;
        private Label lblDictType;
        private DataGridView dgvDict;
        private TabPage tabPage11;
        private SplitContainer splitContainer7;
        private ListBox lstFile;
        private Panel panel6;
        private Label label54;
        private Label label52;
        private TextBox txtLogPath;
        private Button btnBrowerLogPath;
        private RichTextBox rtLog;
        private Button btnSaveLog;
        private Button btnZybXddy;
        private Label label55;
        private TextBox txtRefYljgqh;
        private TextBox txtRefyj;
        private TextBox txtRefyy;
        private Label label65;
        private Label label66;
        private DateTimePicker dtRefZyrq;
        private Label label64;
        private ComboBox comReflType;
        private Label label63;
        private DataGridView dgvRefData;
        private Button btnDzzNew;
        private TabPage tabPage12;
        private DataGridView dgvZybSyba;
        private Panel panel7;
        private TextBox txtTaiC;
        private Label label90;
        private DateTimePicker DtSybaSbrq;
        private Label label69;
        private ComboBox cobSylb;
        private Label label70;
        private TextBox txtSybaCbqh;
        private Label label72;
        private Label label75;
        private DateTimePicker dtSybaEnd;
        private DateTimePicker dtSybaStart;
        private TextBox txtYunzs;
        private Label label76;
        private ComboBox comSybaRylb;
        private Label lblSybaSex;
        private Label label78;
        private Label lblSybaCsrq;
        private Label label80;
        private Label lblSybaGrbh;
        private Label lblSybaName;
        private Button btnSybaReadCard;
        private Button btnZybSybaQuery;
        private Button btnZybSybaCancel;
        private Button btnZybSyba;
        private Label label83;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label lblSybaLsh;
        private Button btnLocalSum;
        private Button btnYD3679;
        private ToolTip toolTip1;
        private Button btnClearLocal;
        private Button btnBtyljjUpload;
        private TabPage tabPage13;
        private SplitContainer splitContainer8;
        private Label label67;
        private Button btnTestAPI;
        private TextBox txtInputJson;
        private Label 返回;
        private TextBox txtOutputJson;
        private Button btnFormatJson;
        private DataGridViewTextBoxColumn deptCode;
        private DataGridViewTextBoxColumn deptName;
        private DataGridViewTextBoxColumn caty;
        private Button btnQryNotUpload;
        private TextBox txtVsOptName;
        private Label label68;
        private Button button2;
        private ContextMenuStrip PopMnuEditjj;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripMenuItem toolMuEditStat;
        private CheckBox chkGGS;
        private TextBox txtPatientId;
        private Label label71;
        private GroupBox grpZybReport;
        private Button btnKc24;
        private Button btnQryJJjsqdReport;
        private Button btnKc22;
        private Button btnBulkGetJJQD;
        private Button btnBulkGetFymx;
        private Button btnKc21;
        private CheckBox chkLocalDiag;
        private Button btnQryLocalDict;
        private Button btnQryLocalDeptVs;
        private TabPage tabPage14;
        private SplitContainer splitContainer9;
        private Label label73;
        private Label label74;
        private DateTimePicker dtYlptLogEnd;
        private DateTimePicker dtYlptLogStart;
        private TextBox txtYlptLogJybh;
        private Label lbljiao;
        private Button btnQryYlptLog;
        private SplitContainer splitContainer10;
        private DataGridView dgvYlptLog;
        private TextBox txtYlptLogHostname;
        private Label label79;
        private TextBox txtYlptLogIp;
        private Label label77;
        private Label label82;
        private TextBox txtYlptLogOutData;
        private Label label81;
        private TextBox txtYlptLogIndata;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolMuEditStat0;
        private CheckBox chkDeptVsAllUpload;
        private Button 复制出参;
        private Button btnCopyInData;
        private TextBox txtImpRcptNo;
        private Label label84;
        private Button btnImpMzMaster;
        private TextBox txtInputStr;
        private Label label85;

        /// <summary>
        /// One API client for the whole form, created with the form and shared by every handler
        /// that calls the insurance platform.
        /// </summary>
        DaldatiaApi api = new DaldatiaApi();
        /// <summary>
        /// The operator code and the display name below are passed as the operator arguments of
        /// each api call, such as the institution query in btn1201_Click.
        /// </summary>
        private string oper = "ybbpcb";
        private string operName = "医保办";
        private bool isGs = false;

        BtGgsApi btgsapi = new BtGgsApi();
        private string inputs = "";
        private string trt_dcla_detl_sn = string.Empty;//处方明细流水号
        private bool IsDzz = false;
        private bool isModifyDept = false;//修改科室信息
        private bool isSortDesc = false;
        /// <summary>
        /// Designer container for components that need disposal together with the form; it starts
        /// as null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Building the form runs InitializeComponent first, so every control field is in place
        /// before the user can click anything.
        /// </summary>
        public ybQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends the region constant, the operator pair, the name and code text boxes and the
        /// selected level value to api.yljgcx, then shows the returned institution list in
        /// dgvJgIfno.
        /// </summary>
        private void btn1201_Click(object sender, EventArgs e)
        {
            Output<outmedinsinfo<yljgxxoutput1201medinsinfo>> result = api.yljgcx(Constant.YljgQh, oper, operName, txtJgmc.Text, txtJgbm.Text, cobJblx.SelectedValue.ToString());
            // An infcode of 0 marks a successful call; any other code skips the binding, so the
            // grid keeps whatever it showed before and no message appears.
            if (result.infcode == 0)
            {
                dgvJgIfno.DataSource = result.output.medinsinfo;
            }

        }


        /// <summary>
        /// Builds two SQL-style code lists from the list boxes, loads settlement masters for the
        /// chosen days, swaps codes for names, applies the optional receipt filter and binds the
        /// result to dgvJsMaster.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            YLPTMZMasterBiz bll = new YLPTMZMasterBiz();
            // The personnel-type list stays empty when LstYlrylb has no items, and the empty
            // string is passed to bll.Get as it is.
            string ylrylb = "";

            //医疗类别 医药费用类别
            string med_type = "";

            // When lstMedType is empty, med_type stays an empty string and goes to bll.Get
            // unchanged.
            if (lstMedType.Items.Count > 0)
            {
                foreach (string s in lstMedType.Items)
                {
                    // Each item is read as "code|text", and only the part before the first '|' is
                    // kept and wrapped in single quotes. Join puts the new code in front of the
                    // text built so far. For items A|x then B|y, the first pass gives "'A'," and
                    // the second gives "'B','A',", so the list ends up in reverse item order with
                    // one trailing comma.
                    med_type = string.Join(",", "'" + s.Split('|')[0].ToString() + "'", med_type);
                }
                // Drops the trailing comma left by the first pass, so "'B','A'," becomes
                // "'B','A'". The list-count check above guarantees at least one entry, so the
                // string is never shorter than one character here.
                med_type = med_type.Substring(0, med_type.Length - 1);
            }

            //医疗人员类别
            if (LstYlrylb.Items.Count > 0)
            {
                foreach (string s in LstYlrylb.Items)
                {
                    // Builds the personnel-type list the same way as the medical types: the code
                    // before '|', quoted, with newer items in front and a trailing comma.
                    ylrylb = string.Join(",", "'" + s.Split('|')[0].ToString() + "'", ylrylb);
                }
                // Removes the single trailing comma, leaving a comma-separated list of quoted
                // codes.
                ylrylb = ylrylb.Substring(0, ylrylb.Length - 1);
            }

            // Only rows that pass the receipt filter below are collected here, so they are what
            // the grid finally shows.
            List<YLPTMZMaster> TempRetData = new List<YLPTMZMaster>();

            // Formatting and re-parsing the pickers drops their time of day. The range therefore
            // starts at 00:00:00 of the start date and ends at 23:59:59 of the end date, covering
            // both whole days. chkNotRefound.Checked is passed as the last argument, and
            // Constant.sbj is the first argument here and in every dictionary lookup below.
            List<YLPTMZMaster> list = bll.Get(Constant.sbj, Convert.ToDateTime(starttime.Value.ToString("yyyy-MM-dd")), Convert.ToDateTime(endtime.Value.ToString("yyyy-MM-dd 23:59:59")), med_type, ylrylb, chkNotRefound.Checked);

            foreach (YLPTMZMaster model in list)
            {
                // A non-blank medical-type code is replaced by the result of the "med_type"
                // dictionary lookup, assigned exactly as returned.
                if (!string.IsNullOrWhiteSpace(model.med_type))
                    model.med_type = xiBiz.GetZd(Constant.sbj, "med_type", model.med_type);
                //结算时间在2022-09-25之后的调用获取科室名称的方法，之前的调用字典转换方法
                if (model.setl_time < Convert.ToDateTime("2022-09-25"))
                {
                    // For older settlements the entry department is looked up in the "caty"
                    // dictionary. If the lookup returns blank the original code is kept, so the
                    // column never turns empty for an unknown code. The lookup runs a second time
                    // to take the value.
                    if (!string.IsNullOrWhiteSpace(model.rydept))
                        model.rydept = string.IsNullOrWhiteSpace(xiBiz.GetZd(Constant.sbj, "caty", model.rydept)) ? model.rydept : xiBiz.GetZd(Constant.sbj, "caty", model.rydept);
                    // The discharge department follows the same dictionary lookup and the same
                    // fallback to the raw code.
                    if (!string.IsNullOrWhiteSpace(model.cydept))
                        model.cydept = string.IsNullOrWhiteSpace(xiBiz.GetZd(Constant.sbj, "caty", model.cydept)) ? model.cydept : xiBiz.GetZd(Constant.sbj, "caty", model.cydept);
                }
                else
                {
                    // For newer settlements the department name comes from TalnevanBiz.GetDeptName
                    // instead of the dictionary. A blank result keeps the code, and the call is
                    // made twice when a name is found.
                    if (!string.IsNullOrWhiteSpace(model.rydept))
                        model.rydept = string.IsNullOrWhiteSpace(TalnevanBiz.GetDeptName(model.rydept)) ? model.rydept : TalnevanBiz.GetDeptName(model.rydept);
                    // The discharge department uses the same name lookup and the same
                    // keep-the-code fallback.
                    if (!string.IsNullOrWhiteSpace(model.cydept))
                        model.cydept = string.IsNullOrWhiteSpace(TalnevanBiz.GetDeptName(model.cydept)) ? model.cydept : TalnevanBiz.GetDeptName(model.cydept);
                }

                //查询医生
                if (!string.IsNullOrWhiteSpace(model.doctor))
                {
                    // A doctor code is replaced by the name from TalnevanBiz.GetDoctorName when
                    // that name is not blank; otherwise the code stays.
                    model.doctor = string.IsNullOrWhiteSpace(TalnevanBiz.GetDoctorName(model.doctor)) ? model.doctor : TalnevanBiz.GetDoctorName(model.doctor);
                }

                // Filtering happens after the name lookups, so the lookups also run for rows that
                // are then dropped.
                if (!string.IsNullOrWhiteSpace(txtPatientId.Text))
                {
                    // When a receipt filter is typed, a row is kept only if its Rcpt_NO contains
                    // the typed text or contains "合计". This keeps total rows in view alongside the
                    // matching receipts. For example, filter "123" keeps "R1234" and a row
                    // containing "合计", and drops "R999".
                    if (!model.Rcpt_NO.Contains(txtPatientId.Text) && !model.Rcpt_NO.Contains("合计"))
                    {
                        continue;
                    }
                }



                // Rows reach the list in the order bll.Get returned them, since the loop only
                // removes rows and never reorders them.
                TempRetData.Add(model);
            }
            // Assigning the new list replaces the grid's previous rows, so a query that finds
            // nothing leaves the grid empty.
            dgvJsMaster.DataSource = TempRetData;
        }

        /// <summary>
        /// Sets txtLogPath to the folder to browse and fills lstFile with that folder's .log file
        /// names, creating the folder first if it is missing.
        /// </summary>
        private void GetLogPath(string sPath)
        {
            if (string.IsNullOrWhiteSpace(sPath))
            {

                // With no path given, the folder is a subfolder of the application base directory
                // named by the current year and month as six digits ("yyyyMM"). A directory
                // separator is appended so the text box shows a folder path.
                string lstTablesPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DateTime.Now.ToString("yyyyMM")) + Path.DirectorySeparatorChar;
                txtLogPath.Text = lstTablesPath;
            }
            else
            {
                // A path that is given is used exactly as passed, with no separator added or
                // removed.
                txtLogPath.Text = sPath;
            }

            // Creating the folder when it is absent means Directory.GetFiles below does not throw
            // for a missing directory. On first use the list simply comes out empty.
            if (!Directory.Exists(txtLogPath.Text))
            {
                Directory.CreateDirectory(txtLogPath.Text);
            }

            // Clearing first stops repeated calls from adding duplicate entries.
            lstFile.Items.Clear();
            // The "*.log" pattern only searches the folder itself, not its subfolders.
            string[] LogFiles = Directory.GetFiles(txtLogPath.Text, "*.log");
            foreach (string file in LogFiles)
            {
                // Only the file name is listed, not the full path. Code that opens a selected
                // entry has to combine it with txtLogPath.Text.
                lstFile.Items.Add(Path.GetFileName(file));
            }
        }
    }
}
