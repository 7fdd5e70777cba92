/*
 * Event handlers for a WinForms medical-insurance form. Each handler builds a request object from
 * the form's controls and passes it to the shared api object together with an area code, oper and
 * operName. The area code is usually Constant.YljgQh, but some handlers take it from a text box
 * instead. When the response's infcode is 0, the result is bound to a grid or saved to a local
 * table. Several handlers share state, so their order matters. txtDeptName.Tag holds the
 * department code picked by double-clicking dgvHisDept. The trt_dcla_detl_sn field and lblSybaLsh
 * hold the serial numbers picked from the referral and maternity grids. The inputs field remembers
 * the last diagnosis text that was looked up. The card-reading buttons must run before the
 * referral and maternity actions, and a query plus a double-click must come before each cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using System.Drawing.Printing;
using torvaLorApi;


namespace torvaLorApi
{
    public partial class ybQuery : Form
    {
        #region  医保清算查询
        /// <summary>
        /// 医保清算查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYqsQuery_Click(object sender, EventArgs e)
        {
            // The clearing query sends day-only dates from the two date pickers. It sends empty
            // strings for clearing type, extra content and insurance type, and fills the clearing
            // agency and institution from Constant.
            YQSSJQuery3274Input_data input_person = new YQSSJQuery3274Input_data();
            input_person.begndate = starttime.Value.ToString("yyyy-MM-dd");//开始时间
            input_person.enddate = endtime.Value.ToString("yyyy-MM-dd");//结束时间
            input_person.clr_options = Constant.YljgQh;//清算经办机构
            input_person.clr_type = "";
            input_person.exp_content = "";
            input_person.fixmedins_code = Constant.baseHosId;  //医疗机构编号  
            input_person.fixmedins_name = Constant.BaseHosName;//医疗机构名称
            input_person.insutype = "";//险种
            // A checked chkYD sends "1"; an unchecked one sends "0".
            input_person.out_flag = chkYD.Checked ? "1" : "0";//异地标志
            // Only infcode 0 changes the grid. Any other code leaves dgvJsDetail showing whatever
            // it held before.
            Output<Rsultout<YQSSJQUERY3274Output_result>> rtValue = api.YQSSQQuey3274Fun(Constant.YljgQh, oper, operName, input_person);
            if (rtValue.infcode == 0)
            {
                // The response carries a single result object, not a list. It is wrapped in a
                // one-element list so the grid can bind to it and show exactly one row.
                dgvJsDetail.DataSource = new List<YQSSJQUERY3274Output_result> { rtValue.output.result };
            }
        }

        #endregion

        #region 医保清算撤销3272
        /// <summary>
        /// 算出天数
        /// </summary>
        /// <returns></returns>
        private string CalcTs(DateTime start, DateTime endt)
        {
            // TimeSpan.Days counts only whole days and drops the rest. A start at 08:00 and an end
            // two days later at 07:00 is 1 day 23 hours, so this returns "1". If the end comes
            // before the start, the result is negative, for example "-1".
            TimeSpan sp = endt - start;
            return sp.Days.ToString();
        }

        /// <summary>
        /// 医保清算撤销3272
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQsCancel_Click(object sender, EventArgs e)
        {
            // clr_appy_evt_id starts as an empty string. It is replaced by the trimmed txtYwh text
            // only when that text is not blank.
            QSSQCancel3272input_data inputData = new QSSQCancel3272input_data();           
            inputData.clr_appy_evt_id = "";
            if (!string.IsNullOrWhiteSpace(txtYwh.Text.Trim()))
            {
                inputData.clr_appy_evt_id = txtYwh.Text.Trim();
            }
            inputData.clr_options = Constant.YljgQh;//清算经办机构
            // comClrType must have a selected item. With none, SelectedValue is null and ToString
            // throws before the request is sent.
            inputData.clr_type = comClrType.SelectedValue.ToString();
            // The clearing month always comes from the current clock as six digits (year and
            // month), not from the date pickers.
            inputData.clr_ym = DateTime.Now.ToString("yyyyMM");
            inputData.exp_content = "";
            inputData.fixmedins_code = Constant.baseHosId;  //医疗机构编号
            inputData.fixmedins_name = Constant.BaseHosName;//医疗机构名称
            // cobRYLB also needs a selection, for the same reason as comClrType.
            inputData.insutype = cobRYLB.SelectedValue.ToString();//险种
            inputData.opter_id = oper;//操作员
            inputData.opter_name = operName;
            outputHead rtValue = api.QSSQCancel3272Fun(Constant.YljgQh, oper, operName, inputData);
          
        }
        #endregion
       

        /// <summary>
        ///住院信息查询5303.1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZyxxQry_Click(object sender, EventArgs e)
        {
            // The inpatient query sends full timestamps including seconds, unlike the clearing
            // query, which sends dates only.
            zyxxQuery5303input_data inputData = new zyxxQuery5303input_data();
            inputData.begntime = starttime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            inputData.endtime = endtime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            inputData.psn_no = "";
            // psn_no stays empty unless txtGrbh has non-blank text. That text is sent untrimmed.
            if (!string.IsNullOrWhiteSpace(txtGrbh.Text)) inputData.psn_no = txtGrbh.Text;
            Output<OutputData<List<zyxxQuery5303Output_data>>> rtValue = api.GetZYxx5303Fun(Constant.YljgQh, oper, operName, inputData);
            if (rtValue.infcode == 0)
            {
                // dgvJsDetail is shared by several queries, so each successful call replaces what
                // the previous query showed.
                this.dgvJsDetail.DataSource = rtValue.output.data;
            }
        }

        /// <summary>
        /// 查询科室
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQryDept5101_Click(object sender, EventArgs e)
        {
            // This is the same department query as btnQryDept_Click, but the result goes to
            // dgvYzyrDetail instead of dgvYlptDeptVs.
            Output<OutFeeDetail<List<deptQry5101output_feedetail>>> rtValue = api.deptQry5101Fun(Constant.YljgQh, oper, operName);
            if (rtValue.infcode == 0)
            {
                this.dgvYzyrDetail.DataSource = rtValue.output.feedetail;
            }
        }

        /// <summary>
        /// 保存科室信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveDept_Click(object sender, EventArgs e)
        {
            // ylBiz writes the department mapping to the local table. ylmodel carries the field
            // values taken from the form.
            ValnoLio.Ylpt_dept_vs ylBiz = new ValnoLio.Ylpt_dept_vs();
            TorvaLorModel.YlptDeptVs ylmodel = new TorvaLorModel.YlptDeptVs();
            // Only a null Tag stops the save here. The double-click handler resets Tag to an empty
            // string before it checks the row, so an empty code gets past this check.
            if (txtDeptName.Tag == null)
            {
                MessageBoxHelper.ShowStopMsg("请选择科室！", true);
                return;
            }
            ylmodel.hosp_dept_codg = txtDeptName.Tag.ToString();
            ylmodel.hosp_dept_name = txtDeptName.Text;
            ylmodel.itro = txtItro.Text;
            // The three head-count fields go through DataValid.GetNullOrInt. The 3401 upload
            // instead sends the same text boxes unconverted.
            ylmodel.nurs_psncnt = DataValid.GetNullOrInt(txtHsrs.Text);
            ylmodel.phar_psncnt = DataValid.GetNullOrInt(txtYaosrs.Text);
            ylmodel.poolarea_no = Constant.YljgQh;
            ylmodel.tecn_psncnt = DataValid.GetNullOrInt(txtJsrs.Text);
            ylmodel.begntime = dtBegntime.Value;
            ylmodel.endtime = dtEndtime.Value;
            ylmodel.dept_estbdat = dtDept_estbdat.Value;
            // comCaty must have a selected item, or ToString on the null SelectedValue throws.
            ylmodel.caty = comCaty.SelectedValue.ToString();
            ylmodel.dept_resper_name = txtReperName.Text;
            ylmodel.dept_resper_tel = txtReperTel.Text;
            // Delete is called with the department code before Add, so each save of a code goes
            // through delete and insert rather than an update.
            ylBiz.Delete(ylmodel.hosp_dept_codg);
            int rtValue = ylBiz.Add(ylmodel); ;

            // A positive return from Add is treated as success; zero or less shows the failure
            // message.
            if (rtValue > 0)
            {
                MessageBoxHelper.ShowInformationMsg("保存科室对照成功！", true);

            }
            else
            {
                MessageBoxHelper.ShowErrorMsg("保存科室对照失败！", true);
            }
        }

        /// <summary>
        /// 自动选中his的科室
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvHisDept_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Text and Tag are cleared first, so a row that fails the checks below leaves no stale
            // department from an earlier pick.
            this.txtDeptName.Text = "";
            this.txtDeptName.Tag = "";
            if (this.dgvHisDept.RowCount == 0) return;
            if (this.dgvHisDept.SelectedRows.Count == 0) return;
            // With several rows selected, the last valid row wins. A row with a null or blank
            // deptcode returns at once and keeps whatever an earlier row in the loop had set.
            foreach (DataGridViewRow r in dgvHisDept.SelectedRows)
            {
                if (r.Cells["deptcode"].Value == null) return;
                if (string.IsNullOrWhiteSpace(r.Cells["deptcode"].Value.ToString())) return;
                // The deptName cell is read without a null check, so that cell must hold a value.
                txtDeptName.Text = r.Cells["deptName"].Value.ToString();
                txtDeptName.Tag = r.Cells["deptcode"].Value.ToString();

            }


        }

        /// <summary>
        /// 保存并上传科室信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn3401_Click(object sender, EventArgs e)
        {
            // The 3401 upload copies the same form fields as the local save, but as raw strings
            // with dates formatted to seconds. It adds the bed counts and doctor count, which the
            // local save does not store.
            DeptInfo ent = new DeptInfo();
            DeptUpInput34_info model = new DeptUpInput34_info();
            model.aprv_bed_cnt = this.txtAprv_bed_cnt.Text;
            model.begntime = dtBegntime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            model.caty = comCaty.SelectedValue.ToString();
            model.dept_estbdat = dtDept_estbdat.Value.ToString("yyyy-MM-dd HH:mm:ss");
            model.dept_resper_name = txtReperName.Text;
            model.dept_resper_tel = txtReperTel.Text;
            model.dr_psncnt = txtYsrs.Text;
            model.endtime = dtEndtime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            model.hi_crtf_bed_cnt = this.txtHicrtf_bed_cnt.Text;
            // Unlike the local save, this handler has no null check on Tag, so a department must
            // already be chosen.
            model.hosp_dept_codg = txtDeptName.Tag.ToString();
            model.hosp_dept_name = txtDeptName.Text;
            model.itro = txtItro.Text;
            model.nurs_psncnt = txtHsrs.Text;
            model.phar_psncnt = txtYaosrs.Text;
            model.poolarea_no = Constant.YljgQh;
            model.tecn_psncnt = txtJsrs.Text;
            ent.deptinfo = model;
            //3401
            api.Deptupload3401Fun(Constant.YljgQh, oper, operName, ent, this.isModifyDept);
            this.isModifyDept = false;

            //保存到表ylpt_dept_vs
            btnSaveDept_Click(sender, e);
             // Text boxes are cleared only after the save has read them; clearing them earlier
             // would save empty values. Only TextBoxes that sit directly in Panel2.Controls are
             // cleared, not ones nested inside other containers.
             foreach (Control c1 in this.splitContainer5.Panel2.Controls)
             {
                    if (c1 is TextBox)
                    {
                        ((TextBox)c1).Text = "";
                    }

                }
            
        }


        /// <summary>
        /// 删除3403接口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn3403_Click(object sender, EventArgs e)
        {
            //获取3403信息
            if (txtDeptName.Tag == null)
            {
                MessageBoxHelper.ShowStopMsg("请选择科室！", true);
                return;
            }
            // The cancel request names the department by its code, its name and the begin time
            // from dtBegntime.
            deptCancel3403_data inputData = new deptCancel3403_data();
            inputData.hosp_dept_codg = txtDeptName.Tag.ToString();
            inputData.hosp_dept_name = txtDeptName.Text;
            inputData.begntime = dtBegntime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            outputHead rtValue = api.DeptUpCancel3403Fun(Constant.YljgQh, oper, operName, inputData);
        }

        /// <summary>
        /// 批量上传科室信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn3401A_Click(object sender, EventArgs e)
        {
            // The batch upload sends the same single department as btn3401_Click, but inside a
            // one-element list. It does not save locally, reset isModifyDept or clear the text
            // boxes.
            ListDeptInfo ent = new ListDeptInfo();
            List<DeptUpInput34_info> list = new List<DeptUpInput34_info>();
            DeptUpInput34_info model = new DeptUpInput34_info();
            model.aprv_bed_cnt = this.txtAprv_bed_cnt.Text;
            model.begntime = dtBegntime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            model.caty = comCaty.SelectedValue.ToString();
            model.dept_estbdat = dtDept_estbdat.Value.ToString("yyyy-MM-dd HH:mm:ss");
            model.dept_resper_name = txtReperName.Text;
            model.dept_resper_tel = txtReperTel.Text;
            model.dr_psncnt = txtYsrs.Text;
            model.endtime = dtEndtime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            model.hi_crtf_bed_cnt = this.txtHicrtf_bed_cnt.Text;
            // As in btn3401_Click, Tag must be non-null here.
            model.hosp_dept_codg = txtDeptName.Tag.ToString();
            model.hosp_dept_name = txtDeptName.Text;
            model.itro = txtItro.Text;
            model.nurs_psncnt = txtHsrs.Text;
            model.phar_psncnt = txtYaosrs.Text;
            model.poolarea_no = Constant.YljgQh;
            model.tecn_psncnt = txtJsrs.Text;
            list.Add(model);
            ent.deptinfo = list;
            outputHead rtValue = api.DeptUpload3401AFun(Constant.YljgQh, oper, operName, ent);

        }

        /// <summary>
        /// 科室查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQryDept_Click(object sender, EventArgs e)
        {
            // The result of this department query is shown in dgvYlptDeptVs.
            Output<OutFeeDetail<List<deptQry5101output_feedetail>>> rtValue = api.deptQry5101Fun(Constant.YljgQh, oper, operName);
            if (rtValue.infcode == 0)
            {
                this.dgvYlptDeptVs.DataSource = rtValue.output.feedetail;
            }
        }

        /// <summary>
        /// 居民收支分段清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJsxxFdQuery_Click(object sender, EventArgs e)
        {
            // psn_no is not assigned when txtGrbh is blank, unlike the 5303 query, which sets it
            // to an empty string.
            jssxfdquery5207Input_data inputData = new jssxfdquery5207Input_data();
            if (!string.IsNullOrWhiteSpace(txtGrbh.Text)) inputData.psn_no = txtGrbh.Text;
            inputData.begndate = starttime.Value.ToString("yyyy-MM-dd");
            inputData.enddate = endtime.Value.ToString("yyyy-MM-dd");
            // The clearing agency, clearing type, insurance type and medical type are all sent as
            // empty strings, so only the person and the date range narrow the query.
            inputData.clr_optins = "";
            inputData.clr_type = "";
            inputData.insutype = "";
            inputData.med_type = "";
            Output<OutJsxxfd5207> rtValue = api.JsxxQuery5207Fun(Constant.YljgQh, oper, operName, inputData);
            if (rtValue.infcode == 0)
            {
                // Only the cuminfo part of the response is bound to the grid.
                this.dgvJsDetail.DataSource = rtValue.output.cuminfo;
            }
        }

        /// <summary>
        /// 双击单击对应的类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDictTypeMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid or a grid with no selection returns without changing the label.
            if (dgvDictTypeMaster.RowCount == 0) return;
            if (dgvDictTypeMaster.SelectedRows.Count == 0) return;
            foreach (DataGridViewRow r in dgvDictTypeMaster.SelectedRows)
            {
                // Type code and name are read only when the grid has a dicttype column. The
                // dictname cell is assumed to exist and hold a value.
                if (dgvDictTypeMaster.Columns.Contains("dicttype"))
                {
                    if (r.Cells["dicttype"].Value != null)
                    {
                        // The type code goes into lblDictType.Tag for later use, and the label
                        // shows a prefix plus the dictionary name.
                        this.lblDictType.Tag = r.Cells["dicttype"].Value.ToString();
                        lblDictType.Text = "字典项目：" + r.Cells["dictname"].Value.ToString();
                    }
                }
            }
        }
        #region 异地结算
        /// <summary>
        /// 疾病信息
        /// </summary>
        private List<ylbzjjjsUploadInput4101List_diseinfo> getMzDiseInfo(TorvaLorModel.YLPTMZMaster model, bool isDbz = true)
        {
            // Builds the diagnosis list for a visit. With isDbz true (the default), the rows come
            // from the diagnosis table; otherwise they come from the up to four diagnosis fields
            // on the master record.
            List<ylbzjjjsUploadInput4101List_diseinfo> diasexnfos = new List<ylbzjjjsUploadInput4101List_diseinfo>();
            diasexnfos.Clear();
            ylbzjjjsUploadInput4101List_diseinfo dinfo = null;
            if (isDbz)
            {
                //从表里面读取
                ValnoLio.ylptzydiseinfoBiz diseBiz = new ValnoLio.ylptzydiseinfoBiz();
                // Table rows are fetched by receipt number, visit id and person number, and are
                // used in the order they are returned.
                List<TorvaLorModel.ylpt_zy_diseinfo> dgvylptzysmodel = diseBiz.Get(model.Rcpt_NO, model.mdtrt_id, model.psn_no);
                Utils.Utils.WriteLog("ylpt_zy_diseinfo表里读取1111", "");
                foreach (TorvaLorModel.ylpt_zy_diseinfo zymodel in dgvylptzysmodel)
                {
                    dinfo = new ylbzjjjsUploadInput4101List_diseinfo();
                    // A blank admission condition is sent as "1"; any other value is copied as it
                    // is.
                    dinfo.adm_cond_type = string.IsNullOrWhiteSpace(zymodel.adm_cond) ? "1" : zymodel.adm_cond;
                    dinfo.diag_code = zymodel.diag_code;
                    dinfo.diag_name = zymodel.diag_name;
                    // The copied flag is overwritten just below. A row gets "1" only when its
                    // diag_srt_no equals the first row's, so sort numbers 1, 2, 3 give flags "1",
                    // "0", "0". Two rows that share the first row's sort number are both flagged
                    // "1".
                    dinfo.maindiag_flag = zymodel.maindiag_flag;
                    //是否主诊断
                    if (zymodel.diag_srt_no == dgvylptzysmodel.First().diag_srt_no)
                    {
                        dinfo.maindiag_flag = "1";
                    }
                    else
                    {
                        dinfo.maindiag_flag = "0";
                    }
                    // diag_type is copied from the table row unchanged. In the other branch it is
                    // fixed at "1".
                    dinfo.diag_type = zymodel.diag_type;
                    diasexnfos.Add(dinfo);
                }
            }
            else
            {
                // Each of the four master fields is added only when its code is not blank, so the
                // list can hold zero to four entries.
                Utils.Utils.WriteLog("读取从表诊断1111", "");
                if (!string.IsNullOrWhiteSpace(model.dise_codg))
                {
                    dinfo = new ylbzjjjsUploadInput4101List_diseinfo();
                    // In this branch adm_cond_type and diag_type are always "1". Only dise_codg
                    // gets the main flag "1".
                    dinfo.adm_cond_type = "1";
                    dinfo.diag_code = model.dise_codg;
                    dinfo.diag_name = model.dise_name;
                    dinfo.maindiag_flag = "1";
                    //是否主诊断
                    dinfo.diag_type = "1";
                    diasexnfos.Add(dinfo);
                }
                // If dise_codg is blank but dise_codg1 is set, the list holds a single entry with
                // flag "0" and has no main diagnosis.
                if (!string.IsNullOrWhiteSpace(model.dise_codg1))
                {
                    Utils.Utils.WriteLog("读取从表诊断2222" + model.dise_codg1, "");
                    dinfo = new ylbzjjjsUploadInput4101List_diseinfo();
                    dinfo.adm_cond_type = "1";
                    dinfo.diag_code = model.dise_codg1;
                    dinfo.diag_name = model.dise_name1;
                    dinfo.maindiag_flag = "0";
                    //是否主诊断
                    dinfo.diag_type = "1";
                    diasexnfos.Add(dinfo);
                }
                // The third diagnosis follows the same rule: it is added only when present and
                // never as the main diagnosis.
                if (!string.IsNullOrWhiteSpace(model.dise_codg2))
                {
                    dinfo = new ylbzjjjsUploadInput4101List_diseinfo();
                    dinfo.adm_cond_type = "1";
                    dinfo.diag_code = model.dise_codg2;
                    dinfo.diag_name = model.dise_name2;
                    dinfo.maindiag_flag = "0";
                    //是否主诊断
                    dinfo.diag_type = "1";
                    diasexnfos.Add(dinfo);
                }
                // The fourth diagnosis follows the same rule as the second and third.
                if (!string.IsNullOrWhiteSpace(model.dise_codg3))
                {
                    dinfo = new ylbzjjjsUploadInput4101List_diseinfo();
                    dinfo.adm_cond_type = "1";
                    dinfo.diag_code = model.dise_codg3;
                    dinfo.diag_name = model.dise_name3;
                    dinfo.maindiag_flag = "0";
                    //是否主诊断
                    dinfo.diag_type = "1";
                    diasexnfos.Add(dinfo);
                }
            }


            // The list is empty when the table has no rows or every master code is blank.
            return diasexnfos;
        }
        #endregion

        /// <summary>
        /// 查看日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstFile_DoubleClick(object sender, EventArgs e)
        {
            // The path is the folder text joined directly to the file name. It relies on
            // txtLogPath ending in a backslash, which the browse handler appends. A file must be
            // selected, or SelectedItem is null and ToString throws.
            string path = this.txtLogPath.Text + lstFile.SelectedItem.ToString();
            this.rtLog.Text = Utils.Utils.ReadFile("", path);
        }

        /// <summary>
        /// 读取日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowerLogPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog rtValue = new FolderBrowserDialog();
            // The folder dialog opens at the application's base directory.
            rtValue.SelectedPath = AppDomain.CurrentDomain.BaseDirectory;
            if (rtValue.ShowDialog() == DialogResult.OK)
            {
                //从文件夹中读取文件
                txtLogPath.Text = rtValue.SelectedPath + @"\";
                // The chosen folder, now ending in a backslash, is handed to GetLogPath.
                GetLogPath(txtLogPath.Text);
            }
        }

        /// <summary>
        /// 另存为文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveLog_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "文本文件(*.txt)|*.txt";
            // The suggested file name is the current date as yyyyMMdd followed by a fixed suffix.
            // The user can change it in the dialog.
            sf.FileName = DateTime.Now.ToString("yyyyMMdd") + "_日志.txt";
            if (sf.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.WriteAllText(sf.FileName, this.rtLog.Text, System.Text.Encoding.Default); // as Windows saves plain text (system code page); Mono would write ASCII
            }
        }

        /// <summary>
        /// 查询字典类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQryDictMaster_Click(object sender, EventArgs e)
        {
            // A blank search returns early and leaves the grid's current contents in place.
            if (string.IsNullOrWhiteSpace(this.txtDictTypeMaster.Text)) return;
            // Setting DataSource to null before assigning the new result makes the grid rebind
            // from scratch.
            this.dgvDictTypeMaster.DataSource = null;
            this.dgvDictTypeMaster.DataSource = ValnoLio.xiBiz.GetZdMaster(this.txtDictTypeMaster.Text);
        }

        /// <summary>
        /// 打印医保结算单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZybXddy_Click(object sender, EventArgs e)
        {
            // txtGrbh must already hold a person number, filled when an entry is double-clicked.
            if (string.IsNullOrWhiteSpace(txtGrbh.Text))
            {
                MessageBox.Show("请双击要打印的条目！"); return;
            }

            // When Constant.sbj is "2" a stop message is shown. Only "0" reaches the print call;
            // any other value returns silently.
            if (Constant.sbj == "2")
            {
                MessageBoxHelper.ShowStopMsg("兵团医保不支持此功能！", true);
                return;
            }
            if (Constant.sbj == "0")
            {
                // The print call takes the person number from txtGrbh and two more values from
                // lblybjzh and lblYjsh, with the fixed arguments passed as shown.
                api.PrintJsd(Constant.YljgQh, oper, operName, "04", txtGrbh.Text, lblybjzh.Text, lblYjsh.Text, false);
            }
        }
        #region 转院备案
        /// <summary>
        /// 保存转院信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZyba_Click(object sender, EventArgs e)
        {
            // The referral filing is sent to the insurance side first. A local row in the filing
            // table is written only if that call succeeds.
            zybA2501Input_refmedin inputData = new zybA2501Input_refmedin();
            Zyba2501Cls data = new Zyba2501Cls();
            ValnoLio.ylpt_zyba zybabll = new ValnoLio.ylpt_zyba();
            TorvaLorModel.ylpt_zyba zyba = new TorvaLorModel.ylpt_zyba();
            inputData.addr = this.TxtRefAddr.Text;
            inputData.begndate = this.dtRefStart.Value.ToString("yyyy-MM-dd");
            // The diagnosis check runs after some request fields are already filled, but a null
            // Tag still returns before any call is made.
            if (this.txtRefDiag.Tag == null)
            {
                MessageBoxHelper.ShowStopMsg("请选择诊断！", true);
                return;
            }
            inputData.diag_code = this.txtRefDiag.Tag.ToString();
            inputData.diag_name = this.txtRefDiag.Text;
            inputData.enddate = this.dtRefEnd.Value.ToString("yyyy-MM-dd");
            inputData.insu_optins = this.txtRefCbqh.Text;
            inputData.insutype = this.comZybaInsurType.SelectedValue.ToString();
            inputData.mdtrtarea_admdvs = this.txtRefYljgqh.Text;
            inputData.psn_no = lblZybaPersonNo.Text;
            inputData.refl_date = this.dtRefZyrq.Value.ToString("yyyy-MM-dd");
            inputData.refl_opnn = this.txtRefyj.Text;
            inputData.refl_rea = this.txtRefyy.Text;
            // refl_type keeps only the text before the first '|', so "A|desc" becomes "A". When
            // the combo box is blank, refl_type stays unset.
            if (!string.IsNullOrWhiteSpace(comReflType.Text))
                inputData.refl_type = this.comReflType.Text.Split('|')[0];
            inputData.reflin_medins_name = this.txtRefHos.Text;
            inputData.reflin_medins_no = this.txtRefHosCode.Text;
            inputData.tel = this.txtRefPhone.Text;
            data.refmedin = inputData;
            // The area code here comes from txtRefCbqh, filled from the card read, not from
            // Constant.YljgQh.
            Output<ZybaOutResultCls> rtValue = api.Zyba2501Fun(this.txtRefCbqh.Text
               , oper, operName, data);
            // The local record repeats the request fields but keeps the dates as DateTime values.
            // It adds Constant.sbj, the response's serial number and a used flag of "Y".
            if (rtValue.infcode == 0)
            {
                zyba.addr = this.TxtRefAddr.Text;
                zyba.begndate = this.dtRefStart.Value;
                zyba.sbj = Constant.sbj;
                zyba.diag_code = this.txtRefDiag.Tag.ToString();
                zyba.diag_name = this.txtRefDiag.Text;
                zyba.enddate = this.dtRefEnd.Value;
                zyba.insu_optins = this.txtRefCbqh.Text;
                zyba.insutype = this.comZybaInsurType.SelectedValue.ToString();
                zyba.mdtrtarea_admdvs = this.txtRefYljgqh.Text;
                zyba.psn_no = lblZybaPersonNo.Text;
                zyba.refl_date = this.dtRefZyrq.Value;
                zyba.refl_opnn = this.txtRefyj.Text;
                zyba.refl_rea = this.txtRefyy.Text;
                if (!string.IsNullOrWhiteSpace(comReflType.Text))
                    zyba.refl_type = this.comReflType.Text.Split('|')[0];
                zyba.reflin_medins_name = this.txtRefHos.Text;
                zyba.reflin_medins_no = this.txtRefHosCode.Text;
                zyba.tel = this.txtRefPhone.Text;
                // This serial number is what the cancel handler later needs, picked up by
                // double-clicking dgvRefData.
                zyba.trt_dcla_detl_sn = rtValue.output.result.trt_dcla_detl_sn;
                zyba.refl_used_flag = "Y";
                //保存到备案表中
                int rtVal = zybabll.Add(zyba);
                if (rtVal > 0)
                {
                    MessageBoxHelper.ShowInformationMsg("转院备案保存成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowStopMsg("转院备案保存失败！", true);
                }

            }
           
        }

        /// <summary>
        /// 读取转院人员信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZybaReadCard_Click(object sender, EventArgs e)
        {
            // The empty Output created here is replaced by the result of ryxxhq.
            Output<OutRyxx> rtValue = new Output<OutRyxx>();
            ryxxinput1101 ef = new ryxxinput1101();
            // ryxxhq is called outside the try block, so only exceptions thrown while reading the
            // response fields are caught and shown below.
            rtValue = api.ryxxhq(Constant.YljgQh, oper, operName,ref ef,false);
            try
            {
                if (rtValue.infcode == 0)
                {
                    this.lblZybaPersonNo.Text = rtValue.output.baseinfo.psn_no;
                    this.lblZybaName.Text = rtValue.output.baseinfo.psn_name;
                    // A gend value of "2" shows 女. Any other value, including an empty one, shows
                    // 男.
                    if (rtValue.output.baseinfo.gend == "2")
                    {
                        lblZybaSex.Text = "女";
                    }
                    else
                    {
                        lblZybaSex.Text = "男";
                    }
                    LblZybaBirth.Text = rtValue.output.baseinfo.brdy;
                    // Only the first insurance entry fills the insurance type and the insured
                    // area. Further entries are ignored.
                    if (rtValue.output.insuinfo.Count > 0)
                    {
                        this.comZybaInsurType.SelectedValue = rtValue.output.insuinfo[0].insutype;
                        this.txtRefCbqh.Text = rtValue.output.insuinfo[0].insuplc_admdvs;
                    }

                    
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("获取人员信息失败！原因：" + ex.Message + "\r\n 详细原因：" + ex.StackTrace, true);
            }
           
        }

        /// <summary>
        /// 选择转院诊断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRefDiag_Leave(object sender, EventArgs e)
        {
            // A person number from the card read is required before a diagnosis can be looked up.
            if (string.IsNullOrWhiteSpace(lblZybaPersonNo.Text))
            {
                MessageBoxHelper.ShowErrorMsg("请先读卡！", true);
                return;

            }
            if (this.txtRefDiag.Text.Trim() == "")
            {
                MessageBoxHelper.ShowErrorMsg("请输入诊断！", true);
                this.txtRefDiag.Focus();
                return;
            }
            // The lookup dialog opens only when the text differs from the last looked-up text in
            // inputs, so leaving the box again without edits does nothing. inputs is updated even
            // when the dialog is cancelled. In that case the typed text stays, Tag keeps its
            // earlier value or null, and the same text will not prompt again.
            if (this.txtRefDiag.Text.Trim() != inputs)
            {
                DataTable dt = new DataTable();
                // An empty DataTable, the code "1307" and the typed text are passed to FrmInput
                // unchanged.
                FrmInput fin = new FrmInput(dt, "1307", this.txtRefDiag.Text);
                if (fin.ShowDialog() == DialogResult.OK)
                {
                    this.txtRefDiag.Text = fin.diagName;
                    this.txtRefDiag.Tag = fin.DiagCode;

                }
                inputs = txtRefDiag.Text;
            }
        }

        /// <summary>
        /// 查询转院备案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQryRef_Click(object sender, EventArgs e)
        {
            ValnoLio.ylpt_zyba zyba = new ValnoLio.ylpt_zyba();
            // Lists the local filing records for the read person number and the current
            // Constant.sbj. An empty person number is passed through as it is.
            this.dgvRefData.DataSource = zyba.Get(lblZybaPersonNo.Text, Constant.sbj);
        }

        /// <summary>
        /// 取消备案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZYbaCancel_Click(object sender, EventArgs e)
        {

            // Cancelling needs both a card read and a serial number chosen by double-clicking the
            // query results.
            if (string.IsNullOrWhiteSpace(lblZybaPersonNo.Text))
            {
                MessageBoxHelper.ShowStopMsg("请先读卡！然后查询出来双击后才能撤销。", true);
                return;
            }

            zybaCancel2502input_data inputData = new zybaCancel2502input_data();
            inputData.psn_no = lblZybaPersonNo.Text;
            if (string.IsNullOrWhiteSpace(trt_dcla_detl_sn))
            {
                MessageBoxHelper.ShowStopMsg("请查询出来双击后才能撤销。", true);
                return;
            }
            // trt_dcla_detl_sn is the form field set by dgvRefData_CellDoubleClick.
            inputData.trt_dcla_detl_sn = trt_dcla_detl_sn;
            // The cancel is sent to the area in txtRefCbqh, the same source the filing used.
            outputHead rtValue = api.Zyba2502CancelFun(this.txtRefCbqh.Text, oper, operName, inputData);
            if (rtValue.infcode == 0)
            {
                // The serial number is cleared only after a successful cancel, so the same record
                // cannot be sent again without another double-click. After a failure it is kept
                // for a retry.
                trt_dcla_detl_sn = string.Empty;
            }
        }

        /// <summary>
        /// 选中转院备案信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRefData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRefData.Rows.Count == 0) return;
            if (dgvRefData.SelectedRows.Count == 0) return;
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            if (dgvRefData.Columns.Contains("trt_dcla_detl_sn"))
            {
                // A null cell leaves the previously picked serial number in place.
                if (dgvRefData.Rows[e.RowIndex].Cells["trt_dcla_detl_sn"].Value != null)
                trt_dcla_detl_sn = dgvRefData.Rows[e.RowIndex].Cells["trt_dcla_detl_sn"].Value.ToString();

            }

        }
        #endregion

        /// <summary>
        /// 获取结算单信息替换为该有能获取到的到帐信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDzzNew_Click(object sender, EventArgs e)
        {
            // Reconciliation needs rows in dgvJsMaster and IsDzz set. Otherwise it returns without
            // changing any button state.
            if (this.dgvJsMaster.RowCount == 0) return;
            if (!IsDzz) return;
            yljgdzzInput3201_data inputData = new yljgdzzInput3201_data();
            List<yljgdzzOutput3201_stmtinfo> lis = new List<yljgdzzOutput3201_stmtinfo>();
            // A single row is handled on its own path, which returns outright when acct_pay is
            // null. The multi-row loop only skips such rows.
            if (dgvJsMaster.RowCount == 1)
            {
                if (dgvJsMaster.Rows[0].Cells["acct_pay"].Value == null) return;
                inputData.acct_pay = dgvJsMaster.Rows[0].Cells["acct_pay"].Value.ToString();
                // Apart from acct_pay, the cells are read without null checks and must hold
                // values.
                inputData.clr_type = dgvJsMaster.Rows[0].Cells["clr_type"].Value.ToString();
                inputData.fixmedins_setl_cnt = dgvJsMaster.Rows[0].Cells["amount"].Value.ToString();
                inputData.fund_pay_sumamt = dgvJsMaster.Rows[0].Cells["fund_pay_sumamt"].Value.ToString();
                inputData.insutype = dgvJsMaster.Rows[0].Cells["insutype"].Value.ToString();
                inputData.medfee_sumamt = dgvJsMaster.Rows[0].Cells["medfee_sumamt"].Value.ToString();
                inputData.setl_optins = dgvJsMaster.Rows[0].Cells["clr_optins"].Value.ToString();
                // The statement dates come from the same date pickers as the settlement query,
                // formatted as dates only.
                inputData.stmt_begndate = starttime.Value.ToString("yyyy-MM-dd");
                inputData.stmt_enddate = endtime.Value.ToString("yyyy-MM-dd");
                Output<Yljgdzz3201out> rtValue = api.Yljgdzz3201(Constant.YljgQh, oper, operName, inputData);
                if (rtValue.infcode == 0)
                {
                    lis.Add(rtValue.output.stmtinfo);
                }
            }
            else
            {
                // The same inputData object is overwritten for each row and sent in turn. Rows
                // whose call returns a non-zero infcode are left out of lis without any message.
                foreach (DataGridViewRow r in dgvJsMaster.Rows)
                {
                     if (r.Cells["acct_pay"].Value == null) continue;

                    inputData.acct_pay = r.Cells["acct_pay"].Value.ToString();
                    inputData.clr_type = r.Cells["clr_type"].Value.ToString();
                    inputData.fixmedins_setl_cnt = r.Cells["amount"].Value.ToString();
                    inputData.fund_pay_sumamt = r.Cells["fund_pay_sumamt"].Value.ToString();
                    inputData.insutype = r.Cells["insutype"].Value.ToString();
                    inputData.medfee_sumamt = r.Cells["medfee_sumamt"].Value.ToString();
                    inputData.setl_optins = r.Cells["clr_optins"].Value.ToString();
                    inputData.stmt_begndate = starttime.Value.ToString("yyyy-MM-dd");
                    inputData.stmt_enddate = endtime.Value.ToString("yyyy-MM-dd");
                    Output<Yljgdzz3201out> rtValue = api.Yljgdzz3201(Constant.YljgQh, oper, operName, inputData);
                    if (rtValue.infcode == 0)
                    {
                        lis.Add(rtValue.output.stmtinfo);
                    }
                }

            }
            // The grid is cleared and then bound to the collected statements, one per successful
            // call.
            this.dgvJsDetail.DataSource = null;
            this.dgvJsDetail.DataSource = lis;
            // btnDzzNew is disabled and btnDzz3201 enabled, so this handler cannot run twice in a
            // row unless something enables it again.
            this.btnDzzNew.Enabled = false;
            this.btnDzz3201.Enabled = true;
        }

        #region 生育保险
        /// <summary>
        /// 保存生育备案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZybSyba_Click(object sender, EventArgs e)
        {
            // A card read must have filled lblSybaGrbh before a maternity filing can be saved.
            if (string.IsNullOrWhiteSpace(lblSybaGrbh.Text))
            {
                MessageBoxHelper.ShowStopMsg("请先读卡！", true);
                return;
            }
            syba3674Input_data inputData = new syba3674Input_data();
            inputData.begndate = dtSybaStart.Value.ToString("yyyy-MM-dd");
            inputData.psn_no = lblSybaGrbh.Text;
            // A blank gestation value or fetus count is sent as "0". Other text is sent without
            // any numeric check.
            inputData.geso_val= string.IsNullOrWhiteSpace(txtYunzs.Text) ? "0" :txtYunzs.Text;
            inputData.fetts = string.IsNullOrWhiteSpace(txtTaiC.Text) ? "0" : txtTaiC.Text;
            // The declaration date is always today. cobSylb must have a selection.
            inputData.dcla_date = DateTime.Now.ToString("yyyy-MM-dd");
            inputData.matn_type = this.cobSylb.SelectedValue.ToString();
            // The filing goes to the area from txtSybaCbqh. Its result is not shown on the form.
            outputHead rtValue = api.ZybSyba3674Fun(txtSybaCbqh.Text, oper, operName, inputData);
        }

        /// <summary>
        /// 读取生育保险人员信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSybaReadCard_Click(object sender, EventArgs e)
        {
            // The configuration section is reloaded before the check, so Constant.sbj reflects the
            // current settings. Only "0" continues to the card read.
            Constant.GetConfig("兵团设置");
            if (Constant.sbj != "0")
            {
                MessageBoxHelper.ShowStopMsg("本公共只对州医保开放！", true);
                return;
            }
            // The reading sequence matches BtnZybaReadCard_Click, but fills the maternity tab's
            // labels instead.
            Output<OutRyxx> rtValue = new Output<OutRyxx>();
            ryxxinput1101 ef = new ryxxinput1101();
            rtValue = api.ryxxhq(Constant.YljgQh, oper, operName, ref ef, false);
            try
            {
                if (rtValue.infcode == 0)
                {
                    this.lblSybaGrbh.Text = rtValue.output.baseinfo.psn_no;
                    this.lblSybaName.Text = rtValue.output.baseinfo.psn_name;
                    if (rtValue.output.baseinfo.gend == "2")
                    {
                        lblSybaSex.Text = "女";
                    }
                    else
                    {
                        lblSybaSex.Text = "男";
                    }
                    lblSybaCsrq.Text = rtValue.output.baseinfo.brdy;
                    if (rtValue.output.insuinfo.Count > 0)
                    {
                        this.comSybaRylb.SelectedValue = rtValue.output.insuinfo[0].insutype;
                        this.txtSybaCbqh.Text = rtValue.output.insuinfo[0].insuplc_admdvs;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("获取人员信息失败！原因：" + ex.Message + "\r\n 详细原因：" + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// 生育开始日期10天后结新日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtSybaStart_ValueChanged(object sender, EventArgs e)
        {
            // The end date always becomes the start date plus 10 days, so each start change
            // overwrites any end date set by hand. A start on day 5 gives an end on day 15 of the
            // same month, and the date rolls into the next month when needed.
            this.dtSybaEnd.Value = this.dtSybaStart.Value.AddDays(10);
        }

        /// <summary>
        /// 生育保险3676查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZybSybaQuery_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblSybaGrbh.Text))
            {
                MessageBoxHelper.ShowStopMsg("请先读卡！", true);
                return;
            }
            sybaQuery3676Input_data inputData = new sybaQuery3676Input_data();
            inputData.psn_no = lblSybaGrbh.Text;
            // Only the first page of up to 100 records is requested; records beyond that are not
            // fetched.
            inputData.page_size = "100";
            inputData.page_num = "1";
            Output<OutSybaQuery> rtValue = api.ZybSybaQuery3676Fun(txtSybaCbqh.Text, oper, operName, inputData);
            if (rtValue.infcode == 0)
            {
                this.dgvZybSyba.DataSource = rtValue.output.result;
            }
        }

        /// <summary>
        /// 生育保险撤销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZybSybaCancel_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblSybaGrbh.Text))
            {
                MessageBoxHelper.ShowStopMsg("请先读卡！", true);
                return;
            }
            if (this.dgvZybSyba.RowCount == 0)
            {
                MessageBoxHelper.ShowStopMsg("请先查询生育备案信息，并双击要撤销的生育备案信息！", true);
                return;
            }
            // lblSybaLsh is filled by dgvZybSyba_CellDoubleClick. A serial number must be chosen
            // there before cancelling.
            if (string.IsNullOrWhiteSpace(lblSybaLsh.Text))
            {
                MessageBoxHelper.ShowStopMsg("请双击要撤销的生育备案信息！", true);
                return;
            }
            sybaCancel3675Input_data inputData = new sybaCancel3675Input_data();
            inputData.psn_no = lblSybaGrbh.Text;
            inputData.trt_dcla_detl_sn = lblSybaLsh.Text;
            outputHead rtValue = api.ZybSybaCancel3675Fun(txtSybaCbqh.Text, oper, operName, inputData);

        }

        /// <summary>
        /// Copies the clicked row's serial number into lblSybaLsh for the cancel handler. Header
        /// clicks are ignored, and the cell is read without a null check, so it must hold a value.
        /// </summary>
        private void dgvZybSyba_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvZybSyba.RowCount == 0) return;
            if (e.RowIndex < 0) return;
            if(this.dgvZybSyba .Columns.Contains("trt_dcla_detl_sn"))
                lblSybaLsh.Text = dgvZybSyba.Rows[e.RowIndex].Cells["trt_dcla_detl_sn"].Value.ToString();

        }
        #endregion
    }
}
