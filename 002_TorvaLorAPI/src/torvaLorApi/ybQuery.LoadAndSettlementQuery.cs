/*
 * Handlers on the ybQuery form that reconcile local billing data with the remote service behind
 * api, plus the set-up code that fills the form's dropdowns and grids. Each reconciliation reads
 * rows from the local database through xiBiz or mzfyBiz, turns them into request objects, and
 * binds the responses to dgvJsMaster and dgvJsDetail. The 3202 path also builds a text file, zips
 * it and uploads its bytes. It then sends the returned file number and downloads a result zip,
 * which Init3202Grid and read then show in the detail grid. The handlers share form fields such as
 * api, oper, operName, serial_no, txtGrbh and lblybjzh, which are filled elsewhere.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ValnoLio;
using TorvaLorModel;
using Utils;

namespace torvaLorApi
{
    public partial class ybQuery : Form
    {
        #region 按钮
        private void btnDzz_Click(object sender, EventArgs e)
        {
            // IsDzz and btnDzzNew change before the medical-type check, so they stay set even when
            // the check below returns early.
            IsDzz = true;
            btnDzzNew.Enabled = true;
            // One request object is reused for every row. The nine fields assigned below are all
            // overwritten before each call.
            yljgdzzInput3201_data data = new yljgdzzInput3201_data();
            //结算医疗类别为必选
            if (string.IsNullOrWhiteSpace(cobYLLB.Text))
            {
                MessageBoxHelper.ShowErrorMsg("请选择医疗类别！");
                return;
            }
            //数据库读取对账信息
            DataTable dt = xiBiz.GetZZsj(Constant.sbj, cobYLLB.SelectedValue.ToString(), starttime.Value.ToString("yyyy-MM-dd"), endtime.Value.ToString("yyyy-MM-dd 23:59:59"), Constant.YljgQh);

            // The grid is bound before the null and empty checks, so it loses its previous rows
            // even when no reconciliation data comes back.
            dgvJsMaster.ReadOnly = false;
            dgvJsMaster.DataSource = dt;
            // A null or empty result returns before any API call. The detail grid keeps its old
            // contents and btnDzz3201 stays enabled.
            if (dt == null)
                return;
            //调用医保对账接口
            if (dt.Rows.Count == 0)
                return;

            // Only responses with infcode 0 add their stmtinfo, so the list can be shorter than
            // the number of database rows.
            List<yljgdzzOutput3201_stmtinfo> detailList = new List<yljgdzzOutput3201_stmtinfo>();
            //循环调用（存储信息数大于一条）
            if (dt.Rows.Count == 1)
            {
                data.acct_pay = dt.Rows[0]["acct_pay"].ToString();
                data.clr_type = dt.Rows[0]["clr_type"].ToString();
                data.fixmedins_setl_cnt = dt.Rows[0]["amount"].ToString();
                data.fund_pay_sumamt = dt.Rows[0]["fund_pay_sumamt"].ToString();
                data.insutype = dt.Rows[0]["insutype"].ToString();
                data.medfee_sumamt = dt.Rows[0]["medfee_sumamt"].ToString();
                data.setl_optins = dt.Rows[0]["clr_optins"].ToString();
                data.stmt_begndate = starttime.Value.ToString("yyyy-MM-dd");
                data.stmt_enddate = endtime.Value.ToString("yyyy-MM-dd");
                // The 3201 result counts as usable only when infcode is 0. Any other code is
                // skipped without a message.
                Output<Yljgdzz3201out> outData = api.Yljgdzz3201(Constant.YljgQh, oper, operName, data);
                if (outData.infcode == 0)
                {
                    detailList.Add(outData.output.stmtinfo);
                }
            }
            else
            {
                // Each row gets the same mapping and its own 3201 call. For example, three rows
                // give three calls and at most three detail entries.
                foreach (DataRow dr in dt.Rows)
                {
                    data.acct_pay = dr["acct_pay"].ToString();
                    data.clr_type = dr["clr_type"].ToString();
                    data.fixmedins_setl_cnt = dr["amount"].ToString();
                    data.fund_pay_sumamt = dr["fund_pay_sumamt"].ToString();
                    data.insutype = dr["insutype"].ToString();
                    data.medfee_sumamt = dr["medfee_sumamt"].ToString();
                    data.setl_optins = dr["clr_optins"].ToString();
                    data.stmt_begndate = starttime.Value.ToString("yyyy-MM-dd");
                    data.stmt_enddate = endtime.Value.ToString("yyyy-MM-dd");
                    Output<Yljgdzz3201out> outData = api.Yljgdzz3201(Constant.YljgQh, oper, operName, data);
                    if (outData.infcode == 0)
                    {
                        detailList.Add(outData.output.stmtinfo);
                    }
                }
            }

            // The grid is unbound before the new list is attached, so it rebinds to this run's
            // results.
            dgvJsDetail.DataSource = null;
            dgvJsDetail.DataSource = detailList;
            // btnDzz3201 is disabled once a run gets this far.
            btnDzz3201.Enabled = false;
        }
        //医疗结算明细对账
        private void button3_Click(object sender, EventArgs e)
        {
            // isGs is true when the selected medical type's text contains either keyword. It is
            // passed as the last argument of the 5204 call.
            bool isGs = false;
            if (cobYLLB.Text.Contains("工伤")||cobYLLB.Text.Contains("旧伤"))
            {
                isGs = true;
            }

            // The query uses the person number in txtGrbh and the visit number in lblybjzh, with
            // an empty third argument. A non-zero infcode leaves the detail grid unchanged.
            OutList<fymxQueryOutput5204List_> outData = api.fymxQuery5204(Constant.YljgQh, oper, operName, txtGrbh.Text, lblybjzh.Text, "", true, isGs);
            if (outData.infcode == 0)
            {
                // The whole response is written to the log as JSON before it is bound.
                Utils.Utils.WriteLog($"反序列化：{SerializationHelper.Serialize(outData, SFormat.JSON)}");
                dgvJsDetail.DataSource = outData.output;
            }
        }
        //医疗服务明细对账
        private void btnDmxz3202_Click(object sender, EventArgs e)
        {
            DataTable dt = ValnoLio.mzfyBiz.GetMXZ(Constant.sbj, starttime.Value.ToString("yyyy-MM-dd"), endtime.Value.ToString("yyyy-MM-dd 23:59:59"));
            dgvJsMaster.DataSource = dt;
            if (dt == null)
                return;
            // With no detail rows, nothing is written, uploaded or reconciled.
            if (dt.Rows.Count <= 0)
                return;
            //生成txt
            TxtFileHelper.WriteTxt(dt);
            //压缩成zip上传
            string zipFileName = Application.StartupPath + "\\3202file" + DateTime.Now.ToString("yyyy-MM-dd") + ".zip";
            // The local zip name carries the current date. If Zip reports failure, the method
            // stops before any upload.
            if (!ZipHelper.Zip(Application.StartupPath + "\\myfile.txt", zipFileName))
                return;
            // The whole zip is read into memory in one Read call, sized from the stream length.
            FileStream fs = new FileStream(zipFileName, FileMode.Open);
            long filelength = fs.Length;
            // Prepare Stream for bytearray
            byte[] byteArray = new byte[filelength];
            // Read Filestream, Convert it to ByteArray
            fs.Read(byteArray, 0, byteArray.Length);
            fs.Close();
            // The bytes are recast as signed values, so 0x80 becomes -128 and 0xFF becomes -1.
            sbyte[] sbyteArray = convert(byteArray);
            string str = "";
            foreach (sbyte by in sbyteArray)
            {
                // Every join puts a comma in front, because str starts empty. For the bytes 80 and
                // -1, str becomes ",80" and then ",80,-1".
                str = string.Join(",", new string[] { str, by.ToString() });
            }
            // Substring(1) removes the leading comma and the brackets wrap the rest. The example
            // above becomes "[80,-1]".
            str = "[" + str.Substring(1) + "]";
            string s = System.Text.Encoding.UTF8.GetString(byteArray);
            //调用文件上传接口——上传zip（字节流）
            UploadInput9101fsUploadIn upinput9101 = new UploadInput9101fsUploadIn();
            // The bracketed list goes in ins. The upload file name uses yyyyMMdd, while the local
            // zip uses yyyy-MM-dd.
            upinput9101.ins = str;
            upinput9101.fixmedins_code = Constant.baseHosId;
            upinput9101.filename = "3202file" + DateTime.Now.ToString("yyyyMMdd") + ".zip";
            // The upload response supplies file_qury_no, which ties the 3202 request to the
            // uploaded file.
            Output<ypmlxzOutput1301> outData = api.fileUpload9101(Constant.YljgQh, oper, operName, "", upinput9101);
            if (outData.infcode == 0)
            {
                // Amount totals for the same range fill the 3202 request. If this table is null,
                // the only result is the message below.
                DataTable dts = ValnoLio.mzfyBiz.GetSumAmount(Constant.sbj, starttime.Value.ToString("yyyy-MM-dd"), endtime.Value.ToString("yyyy-MM-dd 23:59:59"));
                yljgdmxzInput3202_data dmxzinput = new yljgdmxzInput3202_data();
                // A non-null table with no rows still sends a request with zero amounts. Only a
                // null table stops the process.
                if (dts != null)
                {
                    if (dts.Rows.Count > 0)
                    {

                        dmxzinput.file_qury_no = outData.output.file_qury_no;
                        dmxzinput.cash_payamt = dts.Rows[0]["cash_payamt"].ToString();
                        // The settlement count comes from the detail table dt, not from dts. For
                        // example, 250 detail rows send "250".
                        dmxzinput.fixmedins_setl_cnt = dt.Rows.Count.ToString();
                        dmxzinput.fund_pay_sumamt = dts.Rows[0]["fund_pay_sumamt"].ToString();
                        dmxzinput.medfee_sumamt = dts.Rows[0]["medfee_sumamt"].ToString();
                        // setl_optins is Constant.YljgQh here, whereas the 3201 request took it
                        // from each database row.
                        dmxzinput.setl_optins = Constant.YljgQh;
                        dmxzinput.stmt_begndate = starttime.Value.ToString("yyyy-MM-dd");
                        dmxzinput.stmt_enddate = endtime.Value.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        // With an empty totals table, the three amounts are sent as "0" but the
                        // file number and row count are still real.
                        dmxzinput.file_qury_no = outData.output.file_qury_no;
                        dmxzinput.cash_payamt = "0";
                        dmxzinput.fixmedins_setl_cnt = dt.Rows.Count.ToString();
                        dmxzinput.fund_pay_sumamt = "0";
                        dmxzinput.medfee_sumamt = "0";
                        dmxzinput.setl_optins = Constant.YljgQh;
                        dmxzinput.stmt_begndate = starttime.Value.ToString("yyyy-MM-dd");
                        dmxzinput.stmt_enddate = endtime.Value.ToString("yyyy-MM-dd");
                    }

                    // The new Output object is replaced at once by the value the 3202 call
                    // returns.
                    Output<OutMxz3202> outDatas = new Output<OutMxz3202>();
                    outDatas = api.YljgdMxz3202(Constant.YljgQh, oper, operName, dmxzinput);
                    if (outDatas.infcode == 0)
                    {
                        //解压显示到方格
                        ResultHelper helper = api.DownLoad("3202", Constant.YljgQh, oper, operName, outDatas.output.fileinfo.file_qury_no);
                        // The download uses the file_qury_no from the 3202 response's fileinfo,
                        // not the upload number. On code 0, Extra is passed to UnZip as the zip to
                        // extract.
                        if (helper.code == 0)
                        {
                            if (ZipHelper.UnZip(helper.Extra, Constant.DownloadDir))
                            {
                                // The first extracted file is shown in TxtFile. Init3202Grid runs
                                // before read, so the loaded table binds to the seven named
                                // columns.
                                TxtFile.Text = ZipHelper.FileNames[0].ToString();
                                dgvJsDetail.DataSource = null;
                                Init3202Grid(dgvJsDetail);
                                read(ZipHelper.FileNames[0].ToString(), dgvJsDetail);
                            }
                        }
                    }
                }
                else
                {
                    // This message appears only when the totals query returns null.
                    MessageBoxHelper.ShowStopMsg("该时段没有发生费用！");
                }
            }
        }
        /// <summary>字节转换
        /// 
        /// </summary>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        sbyte[] convert(byte[] byteArray)
        {
            // Each byte's bit pattern is cast to a signed byte of the same length, so 200 becomes
            // -56 and values up to 127 stay the same.
            sbyte[] sbyteArray = new sbyte[byteArray.Length];
            for (int i = 0; i < sbyteArray.Length; i++)
            {
                sbyteArray[i] = (sbyte)byteArray[i];
            }
            return sbyteArray;
        }
        /// <summary>
        /// The seven columns bind to Column1 through Column7. These are the default names DataTable
        /// gives to the unnamed columns that read adds, so the fields line up by position.
        /// </summary>
        void Init3202Grid(DataGridView dgv)
        {
            dgv.ColumnCount = 7;
            dgv.Columns[0].HeaderCell.Value = "人员编号";
            dgv.Columns[0].DataPropertyName = "Column1";
            dgv.Columns[1].HeaderCell.Value = "就诊ID";
            dgv.Columns[1].DataPropertyName = "Column2";
            dgv.Columns[2].HeaderCell.Value = "结算ID";
            dgv.Columns[2].DataPropertyName = "Column3";
            dgv.Columns[3].HeaderCell.Value = "发送方报文ID";
            dgv.Columns[3].DataPropertyName = "Column4";
            dgv.Columns[4].HeaderCell.Value = "对账结果";
            dgv.Columns[4].DataPropertyName = "Column5";
            dgv.Columns[5].HeaderCell.Value = "退费结算标志";
            dgv.Columns[5].DataPropertyName = "Column6";
            dgv.Columns[6].HeaderCell.Value = "备注";
            dgv.Columns[6].DataPropertyName = "Column7";
        }

        /// <summary>
        /// Loads a result zip the user picks, not one from the download call, and shows its first
        /// extracted file in the detail grid. The start log entry records the earlier TxtFile text,
        /// and the splash screen covers the unzip and read.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "*.zip(压缩文件)|*.zip";
            if (f.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                Utils.Utils.WriteLog("开始读取文件" + this.TxtFile.Text + "- " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                SplashForm.StartSplash();//显示等待界面
                if (ZipHelper.UnZip(f.FileName, Constant.DownloadDir))
                {
                    // Only the dialog's FileName is replaced with the extracted path. The grid
                    // load below uses ZipHelper.FileNames directly.
                    f.FileName = ZipHelper.FileNames[0].ToString();
                    Init3202Grid(dgvJsDetail);
                    read(ZipHelper.FileNames[0].ToString(), dgvJsDetail);
                }
                Cursor.Current = Cursors.Default;
                SplashForm.CloseSplash();
                Utils.Utils.WriteLog("结束读取文件" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        /// <summary>
        /// Each line of the UTF-8 file becomes one row, split on tabs. The last field of each line
        /// is dropped, so "a\tb\tc\t" splits into four parts and fills three cells.
        /// </summary>
        public void read(string OutputFilePath, DataGridView dgv)
        {
            DataTable dataTable = new DataTable();
            // If the file does not exist, the method returns and dgv keeps its current data
            // source.
            if (!File.Exists(OutputFilePath))
                return;
            using (StreamReader reader = new StreamReader(OutputFilePath, Encoding.UTF8))
            {
                int i = 0;
                while (!reader.EndOfStream)
                {
                    char[] split = { '\t' };
                    string[] list = reader.ReadLine().Split(split);
                    DataRow dataRow = dataTable.NewRow();
                    for (int j = 0; j < list.Length - 1; j++)
                    {
                        // Columns are added only while the table has fewer columns than the
                        // current line needs. A longer later line widens the table, and a shorter
                        // line leaves its extra cells as DBNull.
                        if (dataTable.Columns.Count < list.Length - 1) dataTable.Columns.Add();
                        dataRow[j] = list[j];
                        try
                        {
                            // This sets DataPropertyName on dgvJgIfno, not on the dgv argument.
                            // Indexes beyond that grid's columns throw, and the empty catch
                            // swallows the error.
                            dgvJgIfno.Columns[j].DataPropertyName = "Column" + (j + 1);
                        }
                        catch (Exception)
                        {

                        }
                    }
                    // An empty line splits into a single field, so it adds a row with no values.
                    dataTable.Rows.Add(dataRow);
                }
                reader.Close();
            }
            // The table binds only after the whole file is read, so a partly read file is never
            // shown.
            dgv.DataSource = dataTable;
        }

        private void ybQuery_Load(object sender, EventArgs e)
        {
            // The configuration section is loaded first. The title and Init below read Constant
            // values that GetConfig sets.
            Constant.GetConfig("兵团设置");
            // The title gets the configuration description, hospital name and hospital id
            // appended.
            this.Text = this.Text + "[" + Constant.Desc + "]" + "20231017 --" + Constant.BaseHosName + "--" + Constant.baseHosId;
            Init();
            // Both reconciliation date pickers and both log date pickers default to the current
            // day.
            starttime.Value = DateTime.Now;
            endtime.Value = DateTime.Now;
            dtYlptLogEnd.Value = DateTime.Now;
            dtYlptLogStart.Value = DateTime.Now;
            GetLogPath("");
            initOpGrid();
            InitDeptGrid();
            InitDictMasterGrid();
        }
        private void initOpGrid()
        {
            OperationDictBiz opBiz = new OperationDictBiz();
            this.dgvGBOperation.DataSource = opBiz.GetAll();
            this.dgvLocalOperation.DataSource = TalnevanBiz.GetOperation("");
            // The first 11 columns of the operation dictionary grid are hidden. GetAll must return
            // at least that many columns.
            for (int i = 0; i < 11; ++i)
            {
                this.dgvGBOperation.Columns[i].Visible = false;
            }
        }

        private void InitDictMasterGrid()
        {
            // Name is set along with DataPropertyName, so cells can be read by "dicttype" and
            // "dictName".
            this.dgvDictTypeMaster.ColumnCount = 2;
            this.dgvDictTypeMaster.Columns[0].HeaderCell.Value = "字典类型";
            this.dgvDictTypeMaster.Columns[0].DataPropertyName = "dicttype";
            this.dgvDictTypeMaster.Columns[0].Name = "dicttype";
            this.dgvDictTypeMaster.Columns[1].HeaderCell.Value = "字典名称";
            this.dgvDictTypeMaster.Columns[1].Name = "dictName";
            this.dgvDictTypeMaster.Columns[1].DataPropertyName = "dictName";
            this.dgvDictTypeMaster.DataSource = ValnoLio.xiBiz.GetZdMaster("");
        }
        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        private void Init()
        {
            // Each dropdown is filled from the dictionary query for one type code, showing label
            // and returning value. Four dropdowns each run their own "insutype" query.
            cobJblx.DataSource = xiBiz.GetZd(Constant.sbj, "FIXMEDINS_TYPE");
            cobJblx.ValueMember = "value";
            cobJblx.DisplayMember = "label";

            cobYLLB.DataSource = xiBiz.GetZd(Constant.sbj, "med_TYPE");
            cobYLLB.ValueMember = "value";
            cobYLLB.DisplayMember = "label";

            cobRYLB.DataSource = xiBiz.GetZd(Constant.sbj, "insutype");
            cobRYLB.ValueMember = "value";
            cobRYLB.DisplayMember = "label";

            cmbInsuType.DataSource = xiBiz.GetZd(Constant.sbj, "insutype");
            cmbInsuType.ValueMember = "value";
            cmbInsuType.DisplayMember = "label";

            comZybaInsurType.DataSource = xiBiz.GetZd(Constant.sbj, "insutype");
            comZybaInsurType.ValueMember = "value";
            comZybaInsurType.DisplayMember = "label";


            comClrType.DataSource = xiBiz.GetZd(Constant.sbj, "clr_type");
            comClrType.ValueMember = "value";
            comClrType.DisplayMember = "label";

            comYzryfl.DataSource = xiBiz.GetZd(Constant.sbj, "prac_psn_type");
            comYzryfl.ValueMember = "value";
            comYzryfl.DisplayMember = "label";

            // The doctor list differs from the others: it returns emp_no as the value and name as
            // the text.
            CmbDoctor.DataSource = TalnevanBiz.GetDoctor("");
            CmbDoctor.ValueMember = "emp_no";
            CmbDoctor.DisplayMember = "name";

            comCaty.DataSource = xiBiz.GetZd(Constant.sbj, "caty");
            comCaty.ValueMember = "value";
            comCaty.DisplayMember = "label";

            comSybaRylb.DataSource = xiBiz.GetZd(Constant.sbj, "insutype");
            comSybaRylb.ValueMember = "value";
            comSybaRylb.DisplayMember = "label";

            cobSylb.DataSource = xiBiz.GetZd(Constant.sbj, "matn_type");
            cobSylb.ValueMember = "value";
            cobSylb.DisplayMember = "label";

            dtSybaStart.Value = DateTime.Now;
            DtSybaSbrq.Value = DateTime.Now;

            // When sbj is "0", the seven controls below are enabled and btnJsxxFdQuery is
            // disabled. Any other value reverses all eight.
            if (Constant.sbj == "0") //参保
            {
                btnQsCancel.Enabled = true;
                btnQssq.Enabled = true;
                btnYbjsxx5262.Enabled = true;
                btnDqscx.Enabled = true;
                btnYqsQuery.Enabled = true;
                comClrType.Enabled = true;
                chkYD.Enabled = true;
                btnJsxxFdQuery.Enabled = false;

            }
            else //非参保
            {
                btnQsCancel.Enabled = false;
                btnQssq.Enabled = false;
                btnYbjsxx5262.Enabled = false;
                btnDqscx.Enabled = false;
                btnYqsQuery.Enabled = false;
                comClrType.Enabled = false;
                chkYD.Enabled = false;
                btnJsxxFdQuery.Enabled = true;
            }
        }

        void InitDeptGrid()
        {
            dgvHisDept.DataSource = TalnevanBiz.GetDept();
        }

        private void btnYsc_Click(object sender, EventArgs e)
        {
            // Only records with flag "1" are loaded, and the label shows the grid's row count
            // after binding.
            ValnoLio.YLPT_VS_His opBiz = new ValnoLio.YLPT_VS_His();
            this.dgvYlptVsHis.DataSource = opBiz.GetAllbyFLag(Constant.sbj, "1");
            lblCount.Text = "共计：" + this.dgvYlptVsHis.RowCount;
        }

        private void dgvYlptVsHis_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)//传参事件参数
        {
            // Draws a 1-based row number in each row header, 20 pixels right and 4 down from the
            // row's corner. Row index 0 shows "1".
            SolidBrush drawbrush = new SolidBrush(dgvYlptVsHis.RowHeadersDefaultCellStyle.ForeColor);
            e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture),
            dgvYlptVsHis.DefaultCellStyle.Font, drawbrush,
                   e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
        }

        private void rdYsc_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio buttons are kept opposite. The echo from the other handler sets a
            // value that is already there, so no further CheckedChanged event fires.
            rdWsc.Checked = !rdYsc.Checked;
        }

        private void rdWsc_CheckedChanged(object sender, EventArgs e)
        {
            rdYsc.Checked = !rdWsc.Checked;
        }



        #endregion
        #region 原版本
        private void btnPrintOld_Click(object sender, EventArgs e)
        {
            ryxxinput1101 inPut = new ryxxinput1101();

            // The person lookup fills txtGrbh before the business-number check, so the person
            // number changes even when printing stops.
            Output<OutRyxx> outPut = api.ryxxhq(Constant.YljgQh, oper, operName, ref inPut, false);
            if (outPut.infcode != 0)
                return;
            this.txtGrbh.Text = outPut.output.baseinfo.psn_no;
            if (string.IsNullOrWhiteSpace(this.txtYwh.Text))
            {
                MessageBoxHelper.ShowErrorMsg("请填写老系统的中心业务号！");
                this.txtYwh.Focus();
                return;
            }
            api.PrintJsd("1", this.txtGrbh.Text, this.txtYwh.Text);
        }

        private void butJSXXCX5203_Click(object sender, EventArgs e)
        {
            // Same keyword test as the 5204 detail query, here passed to the 5203 settlement
            // query.
            bool isGs = false;
            if (cobYLLB.Text.Contains("工伤")||cobYLLB.Text.Contains("旧伤"))
            {
                isGs = true;
            }

            // The settlement detail list binds to the detail grid. The single setlinfo is wrapped
            // in a list so the master grid can bind it.
            Output<outJsxxQuery5203> outData = api.JsxxQuery(Constant.YljgQh, oper, operName, txtGrbh.Text, lblybjzh.Text, lblYjsh.Text, isGs);
            if (outData.infcode == 0)
            {
                List<jsxxQueryOutput_5203_setlinfo> setlinfos = new List<jsxxQueryOutput_5203_setlinfo>();
                dgvJsDetail.DataSource = outData.output.setldetail;
                setlinfos.Add(outData.output.setlinfo);

                dgvJsMaster.DataSource = setlinfos;
            }
        }

        private void btnYlbzjjjsqdsc_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtGrbh.Text))
            {
                MessageBoxHelper.ShowErrorMsg("请双击要上传的信息！");
                return;
            }

            // The queries run in a fixed order: settlement, visit, fees, then diagnosis. The first
            // non-zero infcode stops the upload. This call always passes false for isGs.
            Output<outJsxxQuery5203> jsOutput = api.JsxxQuery(Constant.YljgQh, oper, operName, txtGrbh.Text, lblybjzh.Text, lblYjsh.Text, false);
            if (jsOutput.infcode != 0)
            {
                MessageBoxHelper.ShowErrorMsg("医保结算查询失败！");
                return;
            }

            jzxxQueryInput5201_data jzxxQueryInput = new jzxxQueryInput5201_data();

            ValnoLio.YLPTMZMasterBiz ylptmzMaster = new ValnoLio.YLPTMZMasterBiz();
            YLPTMZMaster masterInfo = new YLPTMZMaster();
            #region 查询就诊信息
            // The visit query covers from midnight of the start date to the last second of the end
            // date.
            jzxxQueryInput.begntime = starttime.Value.ToString("yyyy-MM-dd 00:00:00");
            jzxxQueryInput.endtime = endtime.Value.ToString("yyyy-MM-dd 23:59:59");
            jzxxQueryInput.med_type = cobYLLB.SelectedValue.ToString();
            jzxxQueryInput.psn_no = txtGrbh.Text;
            jzxxQueryInput.mdtrt_id = lblybjzh.Text;

            Output<OutJzxx5201> JzxxOutput = api.jzxxQry5201Fun(Constant.YljgQh, oper, operName, jzxxQueryInput, false);
            if (JzxxOutput.infcode != 0)
            {
                MessageBoxHelper.ShowErrorMsg("医保就诊信息失败！");
                return;
            }
            #endregion
            #region 查询费用明细信息
            OutList<fymxQueryOutput5204List_> financeOutput = api.fymxQuery5204(Constant.YljgQh, oper, operName, txtGrbh.Text, lblybjzh.Text, lblYjsh.Text, true, false);
            if (financeOutput.infcode != 0)
            {
                MessageBoxHelper.ShowErrorMsg("医保费用信息失败！");
                return;
            }
            #endregion

            #region 查询诊断信息
            // A failed diagnosis query returns without a message, unlike the three queries before
            // it.
            Output<OutZdxx5202> zdOutput = api.zdQuery5202Fun(Constant.YljgQh, oper, operName, txtGrbh.Text, lblybjzh.Text, false);
            if (zdOutput.infcode != 0)
            {
                return;
            }
            #endregion
            ylbzjjjsUploadInput4101_setlinfo setlInfoInput = new ylbzjjjsUploadInput4101_setlinfo();
            List<ylbzjjjsUploadInput4101List_diseinfo> diseinfolist = new List<ylbzjjjsUploadInput4101List_diseinfo>();
            List<ylbzjjjsUploadInput4101List_icuinfo> icuinfoList = new List<ylbzjjjsUploadInput4101List_icuinfo>();
            List<ylbzjjjsUploadInput4101List_iteminfo> iteminfoList = new List<ylbzjjjsUploadInput4101List_iteminfo>();
            List<ylbzjjjsUploadInput4101List_oprninfo> oprninfoList = new List<ylbzjjjsUploadInput4101List_oprninfo>();
            List<ylbzjjjsUploadInput4101List_opspdiseinfo> opspdiseinfojudgeList = new List<ylbzjjjsUploadInput4101List_opspdiseinfo>();
            List<ylbzjjjsUploadInput4101List_payinfo> payinfoList = new List<ylbzjjjsUploadInput4101List_payinfo>();
            // serial_no is checked only after all four queries have run, so they are sent even
            // when it is empty.
            if (string.IsNullOrWhiteSpace(serial_no))
            {
                MessageBoxHelper.ShowErrorMsg("获取id信息失败！ serial_no");
                return;
            }
            //调用上传接口
            daldatia_jjjsqdUpload(JzxxOutput, jzxxQueryInput, jsOutput, zdOutput, masterInfo, ylptmzMaster);
        }

        #endregion
    }
}
