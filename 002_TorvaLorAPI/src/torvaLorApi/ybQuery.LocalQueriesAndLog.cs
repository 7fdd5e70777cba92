/*
 * Handlers on the ybQuery form that query local tables, pull settlement lists from the remote API
 * and browse the API call log. The bulk handler walks dgvJsMaster and calls QryJJqd4103 once per
 * row. Each successful reply is written to local storage by deleting the old record and adding a
 * fresh one. The dictionary and department handlers load local tables into grids, and the
 * department handler can also upload the list through DeptUpload3401AFun. The log handlers fill
 * dgvYlptLog, show the stored input and output JSON of a selected row, and copy either text to the
 * clipboard.
 */
namespace torvaLorApi
{
    using ValnoLio;
    using TorvaLorModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Utils;

    public partial class ybQuery : Form
    {
        /// <summary>
        /// Refetches the settlement list for every row of dgvJsMaster that already has a
        /// SETL_LIST_id and replaces the local copy of each. Example: of 10 rows, 3 have a blank id
        /// and are skipped, 1 gets a nonzero infcode and is dropped without being counted, 5 save
        /// and 1 fails; the summary then reports 5 succeeded, 1 failed, 6 in total.
        /// </summary>
        private void btnBulkGetJJQD_Click(object sender, EventArgs e)
        {
            // Runs the form's button1 handler with null arguments before any row is read, so its
            // effect on dgvJsMaster comes first.
            this.button1_Click(null, null);
            int intsuccess = 0;
            int intdefeat = 0;
            Cursor.Current = Cursors.WaitCursor;
            // The splash and wait cursor are reset on both exit paths: at the end of the try block
            // and in the catch.
            SplashForm.StartSplash();
            try
            {
                foreach (DataGridViewRow row in this.dgvJsMaster.Rows)
                {
                    // Moving the current cell to each row in turn keeps the grid's selection on
                    // the row being processed.
                    this.dgvJsMaster.CurrentCell = row.Cells["setl_id"];
                    // The null check must come before the whitespace check, because ToString on a
                    // null Value would throw.
                    if (row.Cells["SETL_LIST_id"].Value == null)
                    {
                        continue;
                    }
                    if (string.IsNullOrWhiteSpace(row.Cells["SETL_LIST_id"].Value.ToString()))
                    {
                        continue;
                    }
                    jjqdQuery4103Input_data data = new jjqdQuery4103Input_data();
                    // psn_no and setl_id are read with ToString and no null check; an exception
                    // here jumps to the catch, which ends the whole batch.
                    data.psn_no = row.Cells["psn_no"].Value.ToString();
                    data.setl_id = row.Cells["setl_id"].Value.ToString();
                    Output<jjqdQuery4103Output> op = this.api.QryJJqd4103(Constant.YljgQh, oper, operName, data, false);
                    // A reply counts only when infcode is 0; any other code skips the row without
                    // touching either counter.
                    if (op.infcode == 0)
                    {
                        jjqdQuery4103Output_setlinfo outdata = op.output.setlinfo;
                        mdcs_fund_setl_list_dBiz biz = new mdcs_fund_setl_list_dBiz();
                        mdcs_fund_setl_list_d model = new mdcs_fund_setl_list_d();
                        model.SETL_ID = DataValid.GetNullOrString(outdata.setl_id);
                        model.SETL_LIST_SN = DataValid.GetNullOrString(outdata.setl_list_sn);
                        model.PSN_NO = DataValid.GetNullOrString(outdata.psn_no);
                        model.MDTRT_ID = DataValid.GetNullOrString(outdata.mdtrt_id);
                        model.FIXMEDINS_NAME = DataValid.GetNullOrString(outdata.fixmedins_name);
                        model.FIXMEDINS_CODE = DataValid.GetNullOrString(outdata.fixmedins_code);
                        model.HI_SETL_LV = DataValid.GetNullOrString(outdata.hi_setl_lv);
                        model.MEDCASNO = DataValid.GetNullOrString(outdata.medcasno);
                        model.DCLA_TIME = DataValid.GetNullOrDateTime(outdata.dcla_time);
                        model.PSN_NAME = DataValid.GetNullOrString(outdata.psn_name);
                        model.GEND = DataValid.GetNullOrString(outdata.gend);
                        model.BRDY = DataValid.GetNullOrDateTime(outdata.brdy);
                        model.AGE = DataValid.GetNullOrDecimal(outdata.age);
                        model.AGE_DAYS = DataValid.GetNullOrInt(outdata.age_days);
                        model.NTLY = DataValid.GetNullOrString(outdata.ntly);
                        model.NATY = DataValid.GetNullOrString(outdata.naty);
                        model.PSN_CERT_TYPE = DataValid.GetNullOrString(outdata.psn_cert_type);
                        model.CERTNO = DataValid.GetNullOrString(outdata.certno);
                        model.PRFS = DataValid.GetNullOrString(outdata.prfs);
                        model.CURR_ADDR = DataValid.GetNullOrString(outdata.curr_addr);
                        model.EMP_NAME = DataValid.GetNullOrString(outdata.emp_name);
                        model.EMP_ADDR = DataValid.GetNullOrString(outdata.emp_addr);
                        model.EMP_TEL = DataValid.GetNullOrString(outdata.emp_tel);
                        model.EMP_POSCODE = DataValid.GetNullOrString(outdata.emp_poscode);
                        model.CONER_NAME = DataValid.GetNullOrString(outdata.coner_name);
                        model.PATN_RLTS = DataValid.GetNullOrString(outdata.patn_rlts);
                        model.CONER_ADDR = DataValid.GetNullOrString(outdata.coner_addr);
                        model.CONER_TEL = DataValid.GetNullOrString(outdata.coner_tel);
                        model.INSUTYPE = DataValid.GetNullOrString(outdata.insutype);
                        model.SP_PSN_TYPE = DataValid.GetNullOrString(outdata.sp_psn_type);
                        model.INSU_ADMDVS = DataValid.GetNullOrString(outdata.insu_admdvs);
                        model.NWB_ADM_TYPE = DataValid.GetNullOrString(outdata.nwb_adm_type);
                        model.NWB_BIR_WT = DataValid.GetNullOrDecimal(outdata.nwb_bir_wt);
                        model.NWB_ADM_WT = DataValid.GetNullOrDecimal(outdata.nwb_adm_wt);
                        model.OPSP_DIAG_CATY = DataValid.GetNullOrString(outdata.opsp_diag_caty);
                        model.OPSP_MDTRT_TIME = DataValid.GetNullOrDateTime(outdata.opsp_mdtrt_time);
                        model.IPT_MED_TYPE = DataValid.GetNullOrString(outdata.ipt_med_type);
                        model.ADM_WAY_CODE = DataValid.GetNullOrString(outdata.adm_way_code);
                        model.TRT_TYPE = DataValid.GetNullOrString(outdata.trt_type);
                        model.ADM_TIME = DataValid.GetNullOrDateTime(outdata.adm_time);
                        model.DSCG_TIME = DataValid.GetNullOrDateTime(outdata.dscg_time);
                        model.ADM_CATY = DataValid.GetNullOrString(outdata.adm_caty);
                        model.REFL_CATY = DataValid.GetNullOrString(outdata.refl_caty);
                        model.DSCG_CATY = DataValid.GetNullOrString(outdata.dscg_caty);
                        model.ACT_IPT_DAYS = DataValid.GetNullOrInt(outdata.act_ipt_days);
                        model.OTP_WM_DIAG = DataValid.GetNullOrString(outdata.otp_wm_diag);
                        model.OTP_WM_DIAG_DISE_CODE = DataValid.GetNullOrString(outdata.otp_wm_diag_dise_code);
                        model.OTP_TCM_DIAG = DataValid.GetNullOrString(outdata.otp_tcm_diag);
                        model.DIAG_CODE_CNT = DataValid.GetNullOrInt(outdata.diag_code_cnt);
                        model.OPRN_OPRT_CODE_CNT = DataValid.GetNullOrInt(outdata.oprn_oprt_code_cnt);
                        model.VENT_USED_DAYS = DataValid.GetNullOrInt(outdata.vent_used_days);
                        model.VENT_USED_H_CNT = DataValid.GetNullOrInt(outdata.vent_used_h_cnt);
                        model.VENT_USED_M_CNT = DataValid.GetNullOrInt(outdata.vent_used_m_cnt);
                        model.BFADM_COMA_DAYS = DataValid.GetNullOrInt(outdata.bfadm_coma_days);
                        model.BFADM_COMA_H_CNT = DataValid.GetNullOrInt(outdata.bfadm_coma_h_cnt);
                        model.BFADM_COMA_M_CNT = DataValid.GetNullOrInt(outdata.bfadm_coma_m_cnt);
                        model.AFADM_COMA_DAYS = DataValid.GetNullOrInt(outdata.afadm_coma_days);
                        model.AFADM_COMA_H_CNT = DataValid.GetNullOrInt(outdata.afadm_coma_h_cnt);
                        model.AFADM_COMA_M_CNT = DataValid.GetNullOrInt(outdata.afadm_coma_m_cnt);
                        model.SPGA_NURSCARE_DAYS = DataValid.GetNullOrInt(outdata.spga_nurscare_days);
                        model.LV1_NURSCARE_DAYS = DataValid.GetNullOrInt(outdata.lv1_nurscare_days);
                        model.SCD_NURSCARE_DAYS = DataValid.GetNullOrInt(outdata.scd_nurscare_days);
                        model.LV3_NURSCARE_DAYS = DataValid.GetNullOrInt(outdata.lv3_nurscare_days);
                        model.DSCG_WAY = DataValid.GetNullOrString(outdata.dscg_way);
                        model.ACP_OPTINS_NAME = DataValid.GetNullOrString(outdata.acp_optins_name);
                        model.ACP_OPTINS_CODE = DataValid.GetNullOrString(outdata.acp_optins_code);
                        model.DSCG_31DAYS_RINP_FLAG = DataValid.GetNullOrString(outdata.dscg31days_rinp_flag);
                        model.RINP_PUP = DataValid.GetNullOrString(outdata.rinp_pup);
                        model.CHFPDR_NAME = DataValid.GetNullOrString(outdata.chfpdr_name);
                        model.CHFPDR_CODE = DataValid.GetNullOrString(outdata.chfpdr_code);
                        model.BIZ_SN = DataValid.GetNullOrString(outdata.biz_sn);
                        model.BILL_CODE = DataValid.GetNullOrString(outdata.bill_code);
                        model.BILLNO = DataValid.GetNullOrString(outdata.bill_no);
                        model.SETL_BEGNDATE = DataValid.GetNullOrDateTime(outdata.setl_begndate);
                        model.SETL_ENDDATE = DataValid.GetNullOrDateTime(outdata.setl_enddate);
                        model.PSN_SELFPAY_AMT = DataValid.GetNullOrDecimal(outdata.psn_selfpay_amt);
                        model.ACCT_PAYAMT = DataValid.GetNullOrDecimal(outdata.acct_payamt);
                        model.PSN_CASHPAY = DataValid.GetNullOrDecimal(outdata.psn_cashpay);
                        model.HI_PAYMTD = DataValid.GetNullOrString(outdata.hi_paymtd);
                        model.MEDINS_FILL_DEPT = DataValid.GetNullOrString(outdata.medins_fill_dept);
                        model.MEDINS_FILL_PSN = DataValid.GetNullOrString(outdata.medins_fill_psn);
                        // These audit fields are set locally rather than copied from the reply.
                        // Each save gets a new GUID in RID, and both the creation and update times
                        // are set to the current time.
                        model.VALI_FLAG = "1";
                        model.RID = Guid.NewGuid().ToString();
                        model.UPDT_TIME = DateTime.Now;
                        // The creator and the operator are both taken from the reply's hsorg
                        // operator code and name.
                        model.CRTER_ID = DataValid.GetNullOrString(outdata.hsorg_opter_code);
                        model.CRTER_NAME = DataValid.GetNullOrString(outdata.hsorg_opter_name);
                        model.CRTE_TIME = DateTime.Now;
                        model.CRTE_OPTINS_NO = Constant.baseHosId;
                        model.OPTER_ID = DataValid.GetNullOrString(outdata.hsorg_opter_code);
                        model.OPTER_NAME = DataValid.GetNullOrString(outdata.hsorg_opter_name);
                        model.OPTINS_NO = Constant.baseHosId;
                        // The pool area number comes from the same insu_admdvs value as
                        // INSU_ADMDVS.
                        model.POOLAREA_NO = DataValid.GetNullOrString(outdata.insu_admdvs);
                        model.OTP_TCM_DIAG_DISE_CODE = DataValid.GetNullOrString(outdata.otp_tcm_diag_dise_code);
                        model.PSN_OWNPAY_FEE = DataValid.GetNullOrDecimal(outdata.psn_ownpay_fee);
                        model.HI_NO = DataValid.GetNullOrString(outdata.hi_no);
                        model.HI_TYPE = DataValid.GetNullOrString(outdata.hi_type);
                        model.OPSP_DISE_NAME = DataValid.GetNullOrString(outdata.opsp_dise_name);
                        model.OPSP_DISE_CODE = DataValid.GetNullOrString(outdata.opsp_dise_code);
                        model.DSCG_DIAG = DataValid.GetNullOrString(outdata.dscg_diag);
                        model.RESP_NURS_NAME = DataValid.GetNullOrString(outdata.resp_nurs_name);
                        model.RESP_NURS_CODE = DataValid.GetNullOrString(outdata.resp_nurs_code);
                        model.HSORG_OPTER_CODE = DataValid.GetNullOrString(outdata.hsorg_opter_code);
                        // Deleting by SETL_ID and PSN_NO before adding means a repeated run
                        // replaces the earlier record instead of adding a second one for the same
                        // settlement and person.
                        biz.Delete(model.SETL_ID, model.PSN_NO);
                        int result = biz.Add(model);
                        // Add's return value decides the outcome: only a value above zero counts
                        // as a success.
                        if (result > 0)
                        {
                            intsuccess++;
                            // Successes go to the log named by an empty string, and failures go to
                            // a separate named log file.
                            Utils.WriteLog(string.Format("setl_id:{0} SETL_LIST_SN:{1},model.PSN_NAME:{2}POOLAREA_NO{3} 保存成功！", new object[] { model.SETL_ID, model.SETL_LIST_SN, model.PSN_NAME, model.POOLAREA_NO }), "");
                        }
                        else
                        {
                            intdefeat++;
                            Utils.WriteLog(string.Format("setl_id:{0} SETL_LIST_SN:{1},model.PSN_NAME:{2}POOLAREA_NO{3}  保存失败！", new object[] { model.SETL_ID, model.SETL_LIST_SN, model.PSN_NAME, model.POOLAREA_NO }), "基金清单查询返回错误.log");
                        }
                    }
                }
                SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                MessageBoxHelper.ShowInformationMsg(string.Format("批量保存清单完成！\r\n成功条数：{0}，失败条数：{1} 共计{2}", intsuccess, intdefeat, intsuccess + intdefeat), true);
            }
            catch (Exception ex)
            {
                SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                MessageBoxHelper.ShowErrorMsg("批量保存费用明细发生错误！原因：" + ex.Message + "\r\n" + ex.StackTrace, true, false);
            }
        }

        /// <summary>
        /// Passes an empty type, meaning no type filter, when "all" is checked or lblDictType has
        /// no Tag; otherwise the Tag value selects the dictionary type.
        /// </summary>
        private void btnQryLocalDict_Click(object sender, EventArgs e)
        {
            string type = string.Empty;
            if (!this.ChkDictAll.Checked && (this.lblDictType.Tag != null))
            {
                type = this.lblDictType.Tag.ToString();
            }
            // Clearing DataSource first makes the grid drop its old binding before the new list is
            // attached.
            this.dgvDict.DataSource = null;
            this.dgvDict.DataSource = xiBiz.GetZd(Constant.sbj, type);
        }

        /// <summary>
        /// Shows every local department mapping row and converts each row into a DeptUpInput34_info
        /// for the 3401A upload.
        /// </summary>
        private void btnQryLocalDeptVs_Click(object sender, EventArgs e)
        {
            Ylpt_dept_vs biz = new Ylpt_dept_vs();
            List<YlptDeptVs> list = biz.GetAll();
            List<DeptUpInput34_info> s = new List<DeptUpInput34_info>();
            DeptUpInput34_info dd;
            ListDeptInfo d = new ListDeptInfo();
            this.dgvYlptDeptVs.DataSource = null;
            // The grid is bound to the raw list before conversion, so the grid still shows the
            // rows if a conversion later throws.
            this.dgvYlptDeptVs.DataSource = list;

            foreach (var item in list)
            {

                dd = new DeptUpInput34_info();

                // aprv_bed_cnt goes through GetStringDefault with "0" as its fallback. The
                // nullable staff and bed counts below use ?? 0, so a missing count is sent as "0".
                dd.aprv_bed_cnt = DataValid.GetStringDefault(item.aprv_bed_cnt.ToString(),"0");
                // Dates are sent as strings in the "yyyy-MM-dd HH:mm:ss" format.
                dd.begntime =DataValid.GetNullOrString(Convert.ToDateTime(item.begntime).ToString("yyyy-MM-dd HH:mm:ss"));
                dd.caty = DataValid.GetNullOrString(item.caty);
                dd.dept_estbdat = DataValid.GetNullOrString(Convert.ToDateTime( item.dept_estbdat).ToString("yyyy-MM-dd HH:mm:ss"));
                dd.dept_med_serv_scp = DataValid.GetNullOrString(item.dept_med_serv_scp);
                dd.dept_resper_name = DataValid.GetNullOrString(item.dept_resper_name);
                dd.dept_resper_tel = DataValid.GetNullOrString(item.dept_resper_tel);
                dd.dr_psncnt =DataValid.GetNullOrString(Convert.ToInt32(item.dr_psncnt).ToString());
                dd.endtime = DataValid.GetNullOrString(Convert.ToDateTime(item.endtime).ToString("yyyy-MM-dd HH:mm:ss"));
                dd.hi_crtf_bed_cnt = DataValid.GetNullOrString(Convert.ToInt32(item.hi_crtf_bed_cnt??0).ToString());
                dd.hosp_dept_codg = DataValid.GetNullOrString(item.hosp_dept_codg);
                dd.hosp_dept_name = DataValid.GetNullOrString(item.hosp_dept_name);
                dd.itro = DataValid.GetNullOrString(item.itro);
                dd.memo = DataValid.GetNullOrString(item.memo);
                dd.nurs_psncnt = DataValid.GetNullOrString(Convert.ToInt32(item.nurs_psncnt??0).ToString());
                dd.phar_psncnt = DataValid.GetNullOrString(Convert.ToInt32(item.phar_psncnt??0).ToString());
                dd.poolarea_no = DataValid.GetNullOrString(item.poolarea_no);
                dd.tecn_psncnt = DataValid.GetNullOrString(Convert.ToInt32(item.tecn_psncnt ?? 0).ToString());
                s.Add(dd);
            }
            d.deptinfo =s;

            // All rows go to the API in a single 3401A call, and only when chkDeptVsAllUpload is
            // checked; otherwise the handler only displays the rows.
            if (chkDeptVsAllUpload.Checked)
            {
                outputHead a = api.DeptUpload3401AFun(Constant.YljgQh, oper, operName, d);
            }
        }

        private void dgvYlptLog_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shows the stored request and response JSON of the selected log row in the two text
        /// boxes.
        /// </summary>
        private void dgvYlptLog_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below zero means the click was on a header, which has no log data.
            if (e.RowIndex < 0)
            {
                return;
            }

            if ((this.dgvYlptLog.SelectedRows.Count == 0))
            {
                return;
            }
            this.Invoke(new Action(delegate
            {

            // If several rows are selected, each one overwrites the text boxes, so the last row in
            // SelectedRows is the one shown.
            foreach (DataGridViewRow row in this.dgvYlptLog.SelectedRows)
            {

                // Each text box is filled only when its column exists in the bound data. A null
                // cell value would make ToString throw.
                if (this.dgvYlptLog.Columns.Contains("inData"))
                    this.txtYlptLogIndata.Text = TextHelper.JsonFormat(row.Cells["indata"].Value.ToString());
                if (this.dgvYlptLog.Columns.Contains("outData"))
                    this.txtYlptLogOutData.Text = TextHelper.JsonFormat(row.Cells["outdata"].Value.ToString());
            }
            }));
        }

        /// <summary>
        /// Filters the log by IP, transaction number, host name, date range and a free-text input
        /// string.
        /// </summary>
        private void btnQryYlptLog_Click(object sender, EventArgs e)
        {
            Ylpt_LogBiz biz = new Ylpt_LogBiz();
            this.dgvYlptLog.DataSource = null;
            // Dates are formatted without a time part, and the day after the chosen end date is
            // passed as the upper bound.
            this.dgvYlptLog.DataSource = biz.QryYlptLog(txtYlptLogIp.Text, txtYlptLogJybh.Text,txtYlptLogHostname.Text ,dtYlptLogStart.Value.ToString("yyyy-MM-dd"), dtYlptLogEnd.Value.AddDays(1).ToString("yyyy-MM-dd"),txtInputStr.Text);
        }

        /// <summary>
        /// Sends a 4102 status change with status "0" for the settlement id shown in lblYjsh and
        /// the person number in txtGrbh.
        /// </summary>
        private void toolMuEditStat0_Click(object sender, EventArgs e)
        {
            outputHead infobj = api.Jjqdztxg4102(Constant.YljgQh, oper, operName, this.lblYjsh.Text, this.txtGrbh.Text, "0", true);
            if (infobj.infcode == 0)
            {
                
            }
        }

        private void btnKc22_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the sort order on each header click. An unsorted or descending column becomes
        /// ascending, and an ascending column becomes descending.
        /// </summary>
        private void dgvDict_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgvDict.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.None || this.dgvDict.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Descending)
            {
                this.dgvDict.Sort(this.dgvDict.Columns[e.ColumnIndex], System.ComponentModel.ListSortDirection.Ascending);
            }
            else { this.dgvDict.Sort(this.dgvDict.Columns[e.ColumnIndex], System.ComponentModel.ListSortDirection.Descending); }
        }

        /// <summary>
        /// Returns early on blank text, because Clipboard.SetText throws on an empty string. The
        /// clipboard is cleared before the new text is set.
        /// </summary>
        private void btnCopyInData_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtYlptLogIndata.Text))
            {
                return;
            }
            Clipboard.Clear();
            Clipboard.SetText(txtYlptLogIndata.Text);
        }


        /// <summary>
        /// Copies the response JSON in the same way the copy handler above copies the request JSON.
        /// </summary>
        private void 复制出参_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtYlptLogOutData.Text))
            {
                return;
            }
            Clipboard.Clear();
            Clipboard.SetText(txtYlptLogOutData.Text);
        }

        private void comYzryfl_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }
    }
}
