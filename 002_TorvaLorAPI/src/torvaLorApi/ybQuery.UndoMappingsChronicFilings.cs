/*
 * Event handlers for an insurance query form. They reverse an inpatient settlement and store the
 * reversal locally, and cancel discharge, admission and fee uploads. They also list local
 * settlement records, map hospital operation codes to national ones, file and cancel
 * chronic-disease registrations, and run settlement, clearing and practitioner queries. The
 * settlement grid's click handlers fill txtGrbh, lblYjsh, lblybjzh, cobYLLB and _YljgQh, and the
 * cancellation handlers read those fields, so a row must be selected before a cancel button is
 * used. Most remote calls go through either api or btgsapi, chosen from Constant.sbj and whether
 * the medical category is work injury.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using ValnoLio;
using TorvaLorModel;
using Utils;
using System.Diagnostics;
using DataAccess;
using System.Globalization;
namespace torvaLorApi
{
    public partial class ybQuery : Form
    {
        /// <summary>
        /// Reverses the selected inpatient settlement with the 2305 call, then writes a new local
        /// master row and fund-detail rows for the reversal and re-flags the original row. It first
        /// re-reads the person's insurance info and checks that it matches the selected record.
        /// Every failure before the 2305 call returns without changing local data.
        /// </summary>
        private void btnZysfCancel_Click(object sender, EventArgs e)
        {
            #region 获取参保地

            // txtGrbh and lblYjsh are filled by the dgvJsDetail click handlers, so both being
            // blank means no row was picked.
            if (string.IsNullOrWhiteSpace(txtGrbh.Text))
            {
                MessageBoxHelper.ShowErrorMsg("请双击要退费的记录！", true);
                return;
            }
            if (string.IsNullOrWhiteSpace(lblYjsh.Text))
            {
                MessageBoxHelper.ShowErrorMsg("医保结算号为空！请双击要退费的记录！", true);
                return;
            }

            // Only status "0" or "9" may be reversed; any other value is treated as already
            // refunded.
            if (lblStatus.Text != "0" && lblStatus.Text != "9")
            {
                MessageBoxHelper.ShowInformationMsg("已经退费不能重复退费！", true);
                return;
            }

            ryxxinput1101 rdata = new ryxxinput1101();
            bool isEmployment = false;
            // Work injury is detected from the displayed category text, so a category containing
            // either 工伤 or 旧伤 counts as work injury.
            if (cobYLLB.Text.Contains("工伤") || cobYLLB.Text.Contains("旧伤"))///工伤存在旧伤参保查询
            {
                isEmployment = true;
            }
            Output<OutRyxx> output = new Output<OutRyxx>();
            // Because && binds tighter than ||, this reads sbj=="0" || (sbj=="2" &&
            // !isEmployment). So sbj "0" always uses api, sbj "2" uses api only for
            // non-work-injury cases, and every other sbj value uses btgsapi.
            if (Constant.sbj == "0" || Constant.sbj == "2" && isEmployment == false)
            {
                output = api.ryxxhq(Constant.YljgQh, oper, operName, ref rdata, isEmployment);
            }
            else
            {
                output = btgsapi.ryxxhq(Constant.YljgQh, oper, operName, ref rdata, isEmployment);
            }
            // A non-zero infcode ends the handler with no message of its own here.
            if (output.infcode != 0)
                return;
            // The card read must return the same person number as the selected row, so a different
            // card cannot reverse someone else's settlement.
            if (output.output.baseinfo.psn_no != txtGrbh.Text)
            {
                MessageBoxHelper.ShowErrorMsg("退费不是当前病人！请核实！", true);
                return;
            }
            // _YljgQh is taken from the first insuinfo entry, so indexing [0] requires at least
            // one insurance entry in the response.
            _psn_No = output.output.baseinfo.psn_no;
            _YljgQh = output.output.insuinfo[0].insuplc_admdvs;

            #endregion

            // The same api/btgsapi routing is repeated so the reversal goes to the service that
            // answered the person lookup.
            Output<outZyjsCancel2305> resoutput = new Output<outZyjsCancel2305>();
            if (Constant.sbj == "0" || Constant.sbj == "2" && isEmployment == false)
            {
                resoutput = api.zyjsCancel2305Fun(output.output.insuinfo[0].insuplc_admdvs, oper, operName, txtGrbh.Text, lblybjzh.Text, lblYjsh.Text, isEmployment);
            }
            else
            {
                resoutput = btgsapi.zyjsCancel2305Fun(output.output.insuinfo[0].insuplc_admdvs, oper, operName, txtGrbh.Text, lblybjzh.Text, lblYjsh.Text, isEmployment);
            }
            if (resoutput.infcode == 0)
            {
                // The reversal's own medins_setl_id becomes the message id stored on the new row
                // and passed to UpdateFlag below.
                string newSetl_omsgid = resoutput.output.setlinfo.medins_setl_id; 

                YLPTMZMasterBiz ylptMasterBiz = new YLPTMZMasterBiz();
                YLPTMZMaster model = new YLPTMZMaster();
                // The original row, looked up by serial_no, supplies everything the 2305 response
                // does not return: clearing type and way, diagnoses, insurance and medical type,
                // person data and receipt number.
                YLPTMZMaster oldmodel = new YLPTMZMaster();
                oldmodel = ylptMasterBiz.Get(serial_no);
                // GetNullOrDecimal converts each returned amount string; the amounts are the
                // reversal's figures, not the original's.
                model.acct_mulaid_pay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.acct_mulaid_pay);
                model.acct_pay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.acct_pay);
                model.act_pay_dedc = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.act_pay_dedc);
                // Age, birth date, ID number, gender and ethnicity come from the person lookup,
                // while name and person number come from the original row.
                model.age = output.output.baseinfo.age;
                model.balc = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.balc);
                model.brdy = output.output.baseinfo.brdy;
                model.certno = output.output.baseinfo.certno;
                model.clr_optins = resoutput.output.setlinfo.clr_optins;
                model.clr_type = oldmodel.clr_type;
                model.clr_way = oldmodel.clr_way;
                model.cvlserv_flag = oldmodel.cvlserv_flag;
                model.cvlserv_pay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.cvlserv_pay);
                model.dise_codg = oldmodel.dise_codg;
                model.dise_name = oldmodel.dise_name;
                model.dise_codg1 = oldmodel.dise_codg1;
                model.dise_name1 = oldmodel.dise_name1;
                model.dise_codg2 = oldmodel.dise_codg2;
                model.dise_name2 = oldmodel.dise_name2;
                model.dise_codg3 = oldmodel.dise_codg3;
                model.dise_name3 = oldmodel.dise_name3;
                model.fulamt_ownpay_amt = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.fulamt_ownpay_amt);
                model.fund_pay_sumamt = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.fund_pay_sumamt);
                model.gend = output.output.baseinfo.gend;
                model.hifes_pay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.hifes_pay);
                model.hifmi_pay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.hifmi_pay);
                model.hifob_pay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.hifob_pay);
                model.hifp_pay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.hifp_pay);
                model.hosp_part_amt = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.hosp_part_amt);
                model.inscp_scp_amt = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.inscp_scp_amt);
                model.insutype = oldmodel.insutype;
                model.maf_pay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.maf_pay);
                model.mdtrt_cert_type = oldmodel.mdtrt_cert_type;
                model.mdtrt_id = resoutput.output.setlinfo.mdtrt_id;
                model.med_type = oldmodel.med_type;
                model.medfee_sumamt = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.medfee_sumamt);
                model.medins_setl_id = resoutput.output.setlinfo.medins_setl_id;
                model.naty = output.output.baseinfo.naty;
                model.oth_pay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.oth_pay);
                model.overlmt_selfpay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.overlmt_selfpay);
                model.pool_prop_selfpay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.pool_prop_selfpay);
                model.preselfpay_amt = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.preselfpay_amt);
                model.psn_cash_pay = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.psn_cash_pay);
                model.psn_cert_type = oldmodel.psn_cert_type;
                model.psn_name = oldmodel.psn_name;
                model.psn_no = oldmodel.psn_no;
                model.psn_part_amt = DataValid.GetNullOrDecimal(resoutput.output.setlinfo.psn_part_amt);
                model.psn_type = oldmodel.psn_type;
                model.Rcpt_NO = oldmodel.Rcpt_NO;
                // The new row is the reversal itself, so it carries no refunded message id.
                model.refunded_omsgid = "";
                model.SBJ = Constant.sbj;
                model.setl_id = resoutput.output.setlinfo.setl_id;
                // A missing or unparsable settlement time falls back to the local clock so the row
                // always has a time.
                model.setl_time = DataValid.GetNullOrDateTime(resoutput.output.setlinfo.setl_time);
                if (!model.setl_time.HasValue)
                    model.setl_time = DateTime.Now;
                model.Setting_omsgid = newSetl_omsgid;
                // SettingFlag "1" is set on the reversal row, while the original row is moved to
                // flag "2" at the end.
                model.SettingFlag = "1";
                model.insuplc_admdvs = oldmodel.insuplc_admdvs;

                ylpt_mz_seldetailBiz ylptDetailBiz = new ylpt_mz_seldetailBiz();
                // One detail row is saved per fund payment type in setldetail. They are saved
                // before the master row and keyed by its setl_id, mdtrt_id, receipt and person
                // number.
                foreach (var item in resoutput.output.setldetail)
                {
                    ylpt_mz_seldetail detail = new ylpt_mz_seldetail();
                    // Each amount is copied only when the response has it, so missing amounts stay
                    // at the model's default.
                    if (item.inscp_scp_amt != null)
                        detail.inscp_scp_amt = DataValid.GetNullOrDecimal(item.inscp_scp_amt);
                    if (item.fund_payamt != null)
                        detail.fund_payamt = DataValid.GetNullOrDecimal(item.fund_payamt);
                    if (item.crt_payb_lmt_amt != null)
                        detail.crt_payb_lmt_amt = DataValid.GetNullOrDecimal(item.crt_payb_lmt_amt);
                    detail.fund_pay_type = item.fund_pay_type;
                    detail.fund_pay_type_name = item.fund_pay_type_name;
                    // Convert.ToInt16 needs Constant.sbj to be numeric text such as "0" or "2".
                    detail.sbj = Convert.ToInt16(Constant.sbj);
                    detail.setl_id = model.setl_id;
                    detail.mdtrt_id = model.mdtrt_id;
                    detail.rcpt_no = model.Rcpt_NO;
                    detail.psn_no = model.psn_no;
                    int a = ylptDetailBiz.Add(detail);
                    #region 判断保存是否成功
                    // A failed detail insert is only logged; the loop continues and the master row
                    // is still written.
                    if (a < 0)
                    {
                        Utils.Utils.WriteLog("seldetil保存失败！", "");
                    }
                    else
                    {
                        Utils.Utils.WriteLog("seldetil保存成功！", "");
                    }
                    #endregion
                }
                // The master insert is wrapped so a database exception is shown with its stack
                // trace instead of ending the handler.
                try
                {
                    int i = ylptMasterBiz.Add(model);
                    if (i > 0)
                    {
                        MessageBoxHelper.ShowInformationMsg("保存到中间库成功！", true);
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.ShowErrorMsg(ex.Message + "\r\n 详细信息:" + ex.StackTrace, true);
                }

                // This runs after the try/catch, so the original row is set to flag "2" with the
                // new message id whether or not the master insert succeeded.
                ylptMasterBiz.UpdateFlag("2", newSetl_omsgid, Convert.ToInt32(serial_no));

            }
        }

        /// <summary>
        /// Sends the 2405 discharge cancellation for the selected visit and shows a message only on
        /// success.
        /// </summary>
        private void btnCyCancel_Click(object sender, EventArgs e)
        {
            // isGs is a form field, so this handler also leaves it set for later handlers.
            if (cobYLLB.Text.Contains("工伤") || cobYLLB.Text.Contains("旧伤"))
            {
                isGs = true;
            }
            else
            {
                isGs = false;
            }

            // The region defaults to the hospital's own region and is replaced by _YljgQh whenever
            // that is non-blank. For example, a selected row from another region is cancelled in
            // that region, not locally.
            string _Yljg = Constant.YljgQh;
            if (!string.IsNullOrWhiteSpace(_YljgQh))
            {
                if (_YljgQh != _Yljg)
                {
                    _Yljg = _YljgQh;
                }
            }


            // Same routing rule as the settlement reversal. rycyCancel is shared with admission
            // cancellation, and the first argument selects 2405 here.
            outputHead resoutput = (Constant.sbj == "0" || Constant.sbj == "2" && isGs == false) ? api.rycyCancel("2405", _Yljg, oper, operName, txtGrbh.Text, lblybjzh.Text, isGs) : btgsapi.rycyCancel("2405", _Yljg, oper, operName, txtGrbh.Text, lblybjzh.Text, isGs);
            if (resoutput.infcode == 0)
            {
                MessageBoxHelper.ShowInformationMsg("出院撤销_2405成功！", true);
            }
        }

        /// <summary>
        /// Cancels uploaded inpatient fees for the selected visit. Region and routing are chosen as
        /// in the discharge cancellation.
        /// </summary>
        private void btnDelzy_Click(object sender, EventArgs e)
        {
            if (cobYLLB.Text.Contains("工伤") || cobYLLB.Text.Contains("旧伤"))
            {
                isGs = true;
            }
            else
            {
                isGs = false;
            }

            string _Yljg = Constant.YljgQh;
            if (!string.IsNullOrWhiteSpace(_YljgQh))
            {
                if (_YljgQh != _Yljg)
                {
                    _Yljg = _YljgQh;
                }
            }

            // zyfyCancel takes the visit number before the person number, the reverse of
            // rycyCancel's order.
            outputHead resoutput = (Constant.sbj == "0" || Constant.sbj == "2" && isGs == false) ? api.zyfyCancel(_Yljg, oper, operName, lblybjzh.Text, txtGrbh.Text, isGs) : btgsapi.zyfyCancel(_Yljg, oper, operName, lblybjzh.Text, txtGrbh.Text, isGs);
            // Success has no follow-up action or message here.
            if (resoutput.infcode == 0)
            {
            }
        }

        /// <summary>
        /// Sends the 2404 admission cancellation through the shared rycyCancel call. If the record
        /// was in status "9", it also resets the local row's flag.
        /// </summary>
        private void btnRyCancel_Click(object sender, EventArgs e)
        {
            if (cobYLLB.Text.Contains("工伤") || cobYLLB.Text.Contains("旧伤"))
            {
                isGs = true;
            }
            else
            {
                isGs = false;
            }

            string _Yljg = Constant.YljgQh;
            if (!string.IsNullOrWhiteSpace(_YljgQh))
            {
                if (_YljgQh != _Yljg)
                {
                    _Yljg = _YljgQh;
                }
            }

            // "2404" selects admission cancellation; the region and the api/btgsapi choice follow
            // the same rules as the 2405 handler.
            outputHead resoutput = (Constant.sbj == "0" || Constant.sbj == "2" && isGs == false) ? api.rycyCancel("2404", _Yljg, oper, operName, txtGrbh.Text, lblybjzh.Text, isGs) : btgsapi.rycyCancel("2404", _Yljg, oper, operName, txtGrbh.Text, lblybjzh.Text, isGs);
            if (resoutput.infcode == 0)
            {
                //如果是已出院，退回正确状态
                if (lblStatus.Text == "9")
                {
                    YLPTMZMasterBiz ylptMasterBiz = new YLPTMZMasterBiz();


                    int i = ylptMasterBiz.UpdateFlag("-1", "", Convert.ToInt32(serial_no));
                }
                MessageBoxHelper.ShowInformationMsg("入院撤销_2404成功！", true);
            }
        }

        /// <summary>
        /// Lists local settlement rows with flag "9" for this sbj and the entered patient id, and
        /// translates codes to display names before binding.
        /// </summary>
        private void butHZB_Click(object sender, EventArgs e)
        {
            YLPTMZMasterBiz ylptBiz = new YLPTMZMasterBiz();
            List<YLPTMZMaster> lstNew = new List<YLPTMZMaster>();
            var ylptList = ylptBiz.GetByFlag(Constant.sbj, "9", txtPatientId.Text.Trim());
            foreach (var item in ylptList)
            {
                // GetZd maps a code to its dictionary name by category: "med_type" for the medical
                // type, and "caty" for admitting and discharging departments.
                if (!string.IsNullOrWhiteSpace(item.med_type))
                    item.med_type = xiBiz.GetZd(Constant.sbj, "med_type", item.med_type);
                if (!string.IsNullOrWhiteSpace(item.rydept))
                    item.rydept = xiBiz.GetZd(Constant.sbj, "caty", item.rydept);
                if (!string.IsNullOrWhiteSpace(item.cydept))
                    item.cydept = xiBiz.GetZd(Constant.sbj, "caty", item.cydept);
                // The doctor name is looked up only when cydept is non-blank, so a row without a
                // discharge department keeps the raw doctor value.
                if (!string.IsNullOrWhiteSpace(item.cydept))
                    item.doctor = TalnevanBiz.GetDoctorName(item.doctor);
                lstNew.Add(item);
            }
            dgvJsMaster.DataSource = lstNew;
        }

        /// <summary>
        /// Paints a 1-based row number in each row header, so row index 0 shows as "1", placed 20
        /// px right and 4 px down from the row's top-left.
        /// </summary>
        private void dgvJsMaster_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush drawBrush = new SolidBrush(dgvJsMaster.RowHeadersDefaultCellStyle.ForeColor);
            e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvJsMaster.DefaultCellStyle.Font, drawBrush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
        }

        private void butEXIT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds the selected medical category as a "code|text" entry. Nothing stops the same
        /// category from being added twice.
        /// </summary>
        private void btnAddMedType_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cobYLLB.Text))
                return;
            string lVal = string.Join("|", cobYLLB.SelectedValue.ToString(), cobYLLB.Text);
            lstMedType.Items.Add(lVal);
        }

        /// <summary>
        /// Removes the highlighted entry; with nothing selected, SelectedIndex is -1 and the
        /// handler returns.
        /// </summary>
        private void btnPlusMedType_Click(object sender, EventArgs e)
        {
            if (lstMedType.SelectedIndex < 0) return;
            lstMedType.Items.Remove(lstMedType.SelectedItem);
        }

        /// <summary>
        /// Adds the selected insurance type in the same "code|text" form used for medical
        /// categories.
        /// </summary>
        private void btnAddRylb_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cobRYLB.Text))
                return;
            string lVal = string.Join("|", cobRYLB.SelectedValue.ToString(), cobRYLB.Text);
            LstYlrylb.Items.Add(lVal);
        }

        private void btnDelRylb_Click(object sender, EventArgs e)
        {
            if (LstYlrylb.SelectedIndex < 0) return;
            LstYlrylb.Items.Remove(LstYlrylb.SelectedItem);
        }

        /// <summary>
        /// Searches the national operation dictionary by the typed text; blank input leaves the
        /// grid as it was.
        /// </summary>
        private void btnQryGbOperation_Click(object sender, EventArgs e)
        {
            OperationDictBiz opdictbiz = new OperationDictBiz();
            if (!string.IsNullOrWhiteSpace(TxtGBOperation.Text))
            {
                dgvGBOperation.DataSource = opdictbiz.GetByInput(TxtGBOperation.Text);
            }
        }

        /// <summary>
        /// Loads the hospital's operation records for the entered patient id and visit id.
        /// </summary>
        private void btnQryOperation_Click(object sender, EventArgs e)
        {
            dgvLocalOperation.DataSource = TalnevanBiz.GetOperationById(txtPatid.Text, txtVisitID.Text);
        }

        /// <summary>
        /// Saves one hospital-to-national operation mapping from the four text boxes; a positive
        /// result from Save counts as success.
        /// </summary>
        private void BtnSaveOperationVs_Click(object sender, EventArgs e)
        {
            YlptOperationVsGBBiz ylptOperBiz = new YlptOperationVsGBBiz();
            TorvaLorModel.Model.ylpt_operation_vs_gb model = new TorvaLorModel.Model.ylpt_operation_vs_gb();
            model.yyOpt_code = txtYybm.Text;
            model.yyopt_name = txtYYmc.Text;
            model.GbOpt_code = txtYbCode.Text;
            model.GbOpt_Name = txtYbmc.Text;
            int a = ylptOperBiz.Save(model);
            if (a > 0)
            {
                MessageBoxHelper.ShowInformationMsg("保存成功！", true);
            }
            else
            {
                MessageBoxHelper.ShowStopMsg("保存失败！", true);
            }
        }

        /// <summary>
        /// Fills the mapping editor from the selected local operation row. With several rows
        /// selected, the last row processed wins.
        /// </summary>
        private void dgvLocalOperation_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLocalOperation.RowCount == 0)
                return;
            if (dgvLocalOperation.SelectedRows.Count == 0)
                return;
            foreach (DataGridViewRow dr in dgvLocalOperation.SelectedRows)
            {
                // Exceptions while reading the code and description, such as a null cell value,
                // are swallowed so the mapping lookup still runs.
                try
                {
                    if (dgvLocalOperation.Columns.Contains("operation_code"))
                        txtYybm.Text = dr.Cells["operation_code"].Value.ToString();
                    if (dgvLocalOperation.Columns.Contains("operation_desc"))
                        txtYYmc.Text =  dr.Cells["operation_desc"].Value.ToString();
                }
                catch { }
                //在对应里面去找
                YlptOperationVsGBBiz ylptOperBiz = new YlptOperationVsGBBiz();
                TorvaLorModel.Model.ylpt_operation_vs_gb model = new TorvaLorModel.Model.ylpt_operation_vs_gb();
                // An existing mapping for the hospital code fills the national code and name; with
                // no mapping, those boxes keep their previous values.
                model = ylptOperBiz.Get(txtYybm.Text);
                if (model != null)
                {
                    txtYbCode.Text = model.GbOpt_code;
                    txtYbmc.Text = model.GbOpt_Name;
                }
                // When the grid shows mapping rows instead of operation rows, a null yyOpt_code
                // ends the whole handler. Otherwise the four mapping columns overwrite all four
                // boxes.
                if (dgvLocalOperation.Columns.Contains("yyOpt_code"))
                {
                    if (dr.Cells["yyOpt_code"].Value == null) return;
                }
                if (dgvLocalOperation.Columns.Contains("yyOpt_code"))
                txtYybm.Text = dr.Cells["yyOpt_code"].Value.ToString();
                if (dgvLocalOperation.Columns.Contains("yyopt_name"))
                    txtYYmc.Text = dr.Cells["yyopt_name"].Value.ToString();
                if (dgvLocalOperation.Columns.Contains("GbOpt_code"))
                    txtYbCode.Text = dr.Cells["GbOpt_code"].Value.ToString();
                if (dgvLocalOperation.Columns.Contains("GbOpt_Name"))
                    txtYbmc.Text = dr.Cells["GbOpt_Name"].Value.ToString();
            }
        }

        /// <summary>
        /// Copies the national operation code and name from the selected dictionary row into the
        /// mapping editor.
        /// </summary>
        private void dgvGBOperation_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvGBOperation.RowCount == 0)
                return;
            if (dgvGBOperation.SelectedRows.Count == 0)
                return;
            foreach (DataGridViewRow dr in dgvGBOperation.SelectedRows)
            {
                txtYbCode.Text = dr.Cells["OPRN_OPRT_CODE"].Value.ToString();
                txtYbmc.Text = dr.Cells["OPRN_OPRT_NAME"].Value.ToString();
            }
        }

        /// <summary>
        /// Exports dgvJsDetail to an .xlsx file named by the current timestamp, on a sheet titled
        /// 汇总表. An empty grid or a cancelled dialog writes nothing.
        /// </summary>
        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            if (dgvJsDetail.RowCount > 0)
            {
                string filepath = "";
                SaveFileDialog SaveFileDialogxls = new SaveFileDialog();
                SaveFileDialogxls.Filter = "Excel2007文件|*.xlsx";
                SaveFileDialogxls.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";

                if (SaveFileDialogxls.ShowDialog() == DialogResult.OK)
                {
                    filepath = SaveFileDialogxls.FileName;
                    ExcelHelper.Export(ExcelHelper.ToDataTable(dgvJsDetail), "汇总表", filepath);

                }


            }
        }

        /// <summary>
        /// Reads the person's card through api only, with the work-injury flag false, and fills the
        /// fields that the chronic-disease filing needs.
        /// </summary>
        private void btnReadCardMb_Click(object sender, EventArgs e)
        {
            Output<OutRyxx> output = new Output<OutRyxx>();
            ryxxinput1101 idata = new ryxxinput1101();
            output = api.ryxxhq(Constant.YljgQh, oper, operName, ref idata, false);
            try
            {
                if (output.infcode == 0)
                {

                    lblPerSn.Text = output.output.baseinfo.psn_no;
                    lblXm.Text = output.output.baseinfo.psn_name;
                    // Gender code "2" shows as 女; any other code, including empty, shows as 男.
                    if (output.output.baseinfo.gend == "2")
                        lblSex.Text = "女";
                    else
                        lblSex.Text = "男";
                    lblCsrq.Text = output.output.baseinfo.brdy;
                    // Insurance type and region are taken from the first insuinfo entry, and only
                    // when one exists.
                    if (output.output.insuinfo.Count > 0)
                    {
                        cmbInsuType.SelectedValue = output.output.insuinfo[0].insutype;
                        txtCbqh.Text = output.output.insuinfo[0].insuplc_admdvs;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("获取人员信息失败！原因：" + ex.Message + "\r\n 详细原因：" + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Files a chronic or special disease registration (2503) for the person from the last card
        /// read, then stores the filing locally with the returned serial number.
        /// </summary>
        private void btnMBBA_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblPerSn.Text))
            {
                MessageBoxHelper.ShowStopMsg("请先读卡！", true);
                return;
            }

            mtbba2503input_data inData = new mtbba2503input_data();

            inData.addr = txtAddress.Text;
            inData.diag_dr_codg = CmbDoctor.SelectedValue.ToString();
            inData.diag_dr_name = CmbDoctor.Text;
            inData.hosp_ide_date = dtJdrq.Value.ToString("yyyy-MM-dd");
            inData.ide_fixmedins_name = txtHospitalName.Text;
            inData.ide_fixmedins_no = txtHosId.Text;
            inData.insu_optins = txtCbqh.Text;
            inData.insutype = cmbInsuType.SelectedValue.ToString();
            // txtDiag.Tag holds the diagnosis code set by txtDiag_Leave; without it the filing is
            // refused.
            if (txtDiag.Tag == null)
            {
                MessageBoxHelper.ShowErrorMsg("请选择诊断！", true);
                return;
            }
            inData.opsp_dise_code = txtDiag.Tag.ToString();
            inData.opsp_dise_name = txtDiag.Text;
            inData.psn_no = lblPerSn.Text;
            inData.tel = txtPhone.Text;
            // Dates are sent as yyyy-MM-dd strings and parsed back with Convert.ToDateTime for the
            // local row.
            inData.begndate = dtQzrq.Value.ToString("yyyy-MM-dd");
            Output<Rsultout<mtbba2503Output_result>> output =
                api.MBBA2503Fun(txtCbqh.Text, oper, operName, inData);

            // The remote filing goes through api only and to the region from the card read.
            if (output.infcode == 0)
            {
                ylpt_MTBBA model = new ylpt_MTBBA();
                model.sbj = Constant.sbj;
                model.addr = inData.addr;
                model.begndate = Convert.ToDateTime(inData.begndate);
                model.diag_dr_codg = inData.diag_dr_codg;
                model.diag_dr_name = inData.diag_dr_name;
                model.hosp_ide_date = Convert.ToDateTime(inData.hosp_ide_date);
                model.ide_fixmedins_name = inData.ide_fixmedins_name;
                model.ide_fixmedins_no = inData.ide_fixmedins_no;
                model.insu_optins = inData.insu_optins;
                model.insutype = inData.insutype;
                model.opsp_dise_code = inData.opsp_dise_code;
                model.opsp_dise_name = inData.opsp_dise_name;
                model.psn_no = inData.psn_no;
                model.tel = inData.tel;
                // trt_dcla_detl_sn is the value btnMbCancel later reads from the grid to cancel
                // this filing.
                model.trt_dcla_detl_sn = output.output.result.trt_dcla_detl_sn;

                ValnoLio.Data.ylpt_MTBBA biz = new ValnoLio.Data.ylpt_MTBBA();
                int _ret = biz.Add(model);
                if (_ret > 0)
                {
                    MessageBoxHelper.ShowInformationMsg("慢特病备案保存本地成功！", true);
                }
                else
                {
                    MessageBoxHelper.ShowErrorMsg("慢特病备案保存本地失败！", true);
                }
            }
        }

        /// <summary>
        /// Shows every locally stored filing for the current sbj.
        /// </summary>
        private void btnQueryMb_Click(object sender, EventArgs e)
        {
            ValnoLio.Data.ylpt_MTBBA biz = new ValnoLio.Data.ylpt_MTBBA();
            dgvMBInfo.DataSource = biz.GetAll(Constant.sbj);
        }

        private void btnMbCancel_Click(object sender, EventArgs e)
        {
            // Cancels a filing with 2504, using the serial number from the current grid row, or an
            // empty string when no row is current. Person and region come from the last card read.
            outputHead resoutput = api.MtbBaCancel2504Fun(txtCbqh.Text, oper, operName, lblPerSn.Text, "", dgvMBInfo.CurrentRow == null ? "" : Convert.ToString(dgvMBInfo.CurrentRow.Cells["trt_dcla_detl_sn"].Value));
            if (resoutput.infcode == 0)
            {

            }
        }

        /// <summary>
        /// Queries settlements (5262) for the chosen clearing type, insurance type and date range.
        /// </summary>
        private void btnYbjsxx5262_Click(object sender, EventArgs e)
        {
            jsxxQuery5262Input_data inData = new jsxxQuery5262Input_data();
            inData.clr_type = comClrType.SelectedValue.ToString();
            inData.insutype = cobRYLB.SelectedValue.ToString();
            // Only page 1 of up to 500 rows is requested, so larger result sets are cut off at
            // 500.
            inData.page_size = "500";
            inData.page_num = "1";
            // The bounds cover whole days: 00:00:00 on the start date to 23:59:59 on the end date.
            inData.q_begntime = starttime.Value.ToString("yyyy-MM-dd 00:00:00");
            inData.q_endtime = endtime.Value.ToString("yyyy-MM-dd 23:59:59");
            var outData = api.JsxxQuery5262Fun(Constant.YljgQh, oper, operName, inData);
            if (outData.infcode == 0)
            {
                dgvJsMaster.DataSource = outData.output.result;
                // page_info is a single object, so it is wrapped in a one-item list to be bound to
                // the grid.
                List<jsxxQuery5262Output_page_info> lista = new List<jsxxQuery5262Output_page_info>();
                lista.Add(outData.output.page_info);
                dgvJsDetail.DataSource = lista;
            }
        }

        /// <summary>
        /// Submits a clearing application (3271) for the current month, with clr_ym as the current
        /// year and month in yyyyMM form.
        /// </summary>
        private void btnQssq_Click(object sender, EventArgs e)
        {
            QSSQInput3271_data inData = new QSSQInput3271_data();
            inData.fixmedins_code = Constant.baseHosId;
            inData.fixmedins_name = Constant.BaseHosName;
            inData.insutype = cobRYLB.SelectedValue.ToString();
            inData.clr_type = comClrType.SelectedValue.ToString();
            inData.clr_options = Constant.YljgQh;
            inData.clr_ym = DateTime.Now.ToString("yyyyMM");
            inData.opter_id = oper;
            inData.opter_name = operName;
            Output<Rsultout<QSSQOutput3271_result>> outData = api.QSSQ3271Fun(Constant.YljgQh, oper, operName, inData);
            if (outData.infcode == 0)
            {
                // The single result object is wrapped in a list so the grid can bind it.
                List<QSSQOutput3271_result> lista = new List<QSSQOutput3271_result>();
                lista.Add(outData.output.result);
                dgvJsMaster.DataSource = lista;
            }
        }

        /// <summary>
        /// Queries clearing data (3273) for the date range; out_flag is "1" when chkYD is checked
        /// and "0" otherwise.
        /// </summary>
        private void btnDqscx_Click(object sender, EventArgs e)
        {
            DQSSJQUERY3273Input_data inData = new DQSSJQUERY3273Input_data();
            inData.begndate = starttime.Value.ToString("yyyy-MM-dd");
            inData.enddate = endtime.Value.ToString("yyyy-MM-dd");
            inData.fixmedins_code = Constant.baseHosId;
            inData.fixmedins_name = Constant.BaseHosName;
            inData.out_flag = chkYD.Checked ? "1" : "0";
            inData.clr_options = Constant.YljgQh;
            Output<Rsultout<List<DQSSJQuery3273Output_result>>> outData = api.DQSSQ3273Fun(Constant.YljgQh, oper, operName, inData);
            if (outData.infcode == 0)
            {
                dgvJsMaster.DataSource = outData.output.result;
            }
        }

        /// <summary>
        /// Lists medical practitioners of the selected type (5102) and shows the returned detail
        /// rows.
        /// </summary>
        private void btnQryDoctor_Click(object sender, EventArgs e)
        {
            yzryQuery5102input_data inData = new yzryQuery5102input_data();
            inData.prac_psn_type = comYzryfl.SelectedValue.ToString();
            var outData = api.GetYzryxx(Constant.YljgQh, oper, operName, inData);
            if (outData.infcode == 0)
            {
                dgvYzyrDetail.DataSource = outData.output.feedetail;
            }
        }

        /// <summary>
        /// Opens the diagnosis picker when the diagnosis box is left with new text, and stores the
        /// chosen name in Text and its code in Tag.
        /// </summary>
        private void txtDiag_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblPerSn.Text))
            {
                MessageBoxHelper.ShowErrorMsg("请先读卡！", true);
                return;
            }
            // Blank text shows an error and returns focus to the box, so the user stays on the
            // field until a diagnosis is typed.
            if (txtDiag.Text.Trim() == "")
            {
                MessageBoxHelper.ShowErrorMsg("请输入诊断！", true);
                txtDiag.Focus();
                return;
            }

            // inputs remembers the last text handled, so leaving the box again without editing
            // does not reopen the picker.
            if (txtDiag.Text.Trim() != inputs)
            {
                DataTable dwTable = new DataTable();
                FrmInput frm =
                    new FrmInput(dwTable, "1309", txtDiag.Text);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtDiag.Text = frm.diagName;
                    txtDiag.Tag = frm.DiagCode;
                }
                // inputs is updated even when the picker is cancelled, so the same unconfirmed
                // text will not reopen it. Tag then keeps any earlier code.
                inputs = txtDiag.Text;
            }
        }

        /// <summary>
        /// Copies the selected settlement row into the fields the cancellation handlers read,
        /// including the insured region into _YljgQh.
        /// </summary>
        private void dgvJsDetail_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvJsDetail.Rows.Count > 0 && dgvJsDetail.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgvJsDetail.SelectedRows)
                {
                    if (dgvJsDetail.Columns.Contains("setl_id"))
                    {
                        // A null in any of the first four columns returns from the whole handler,
                        // so fields after it keep their previous values.
                        if (dr.Cells["setl_id"].Value == null) return;
                        lblYjsh.Text = dr.Cells["setl_id"].Value.ToString();
                    }
                    if (dgvJsDetail.Columns.Contains("psn_no"))
                    {
                        if (dr.Cells["psn_no"].Value == null) return;
                        txtGrbh.Text = dr.Cells["psn_no"].Value.ToString();
                    }
                    if (dgvJsDetail.Columns.Contains("mdtrt_id"))
                    {
                        if (dr.Cells["mdtrt_id"].Value == null) return;
                        lblybjzh.Text = dr.Cells["mdtrt_id"].Value.ToString();
                    }
                    if (dgvJsDetail.Columns.Contains("med_type"))
                    {
                        if (dr.Cells["med_type"].Value == null) return;
                        cobYLLB.SelectedValue = dr.Cells["med_type"].Value.ToString();
                    }
                    if (dgvJsDetail.Columns.Contains("insuplc_admdvs"))
                    {
                        // A null region is skipped rather than ending the handler, and _YljgQh
                        // then keeps its earlier value.
                        if (dr.Cells["insuplc_admdvs"].Value != null)
                            _YljgQh = dr.Cells["insuplc_admdvs"].Value.ToString();
                    }
                }

            }
        }

        /// <summary>
        /// Same as the double-click handler except that it does not set _YljgQh, so a single click
        /// keeps the region chosen earlier.
        /// </summary>
        private void dgvJsDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvJsDetail.Rows.Count > 0 && dgvJsDetail.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgvJsDetail.SelectedRows)
                {
                    if (dgvJsDetail.Columns.Contains("setl_id"))
                    {
                        if (dr.Cells["setl_id"].Value == null) return;
                        lblYjsh.Text = dr.Cells["setl_id"].Value.ToString();
                    }
                    if (dgvJsDetail.Columns.Contains("psn_no"))
                    {
                        if (dr.Cells["psn_no"].Value == null) return;
                        txtGrbh.Text = dr.Cells["psn_no"].Value.ToString();
                    }
                    if (dgvJsDetail.Columns.Contains("mdtrt_id"))
                    {
                        if (dr.Cells["mdtrt_id"].Value == null) return;
                        lblybjzh.Text = dr.Cells["mdtrt_id"].Value.ToString();
                    }
                    if (dgvJsDetail.Columns.Contains("med_type"))
                    {
                        if (dr.Cells["med_type"].Value == null) return;
                        cobYLLB.SelectedValue = dr.Cells["med_type"].Value.ToString();
                    }
                }

            }
        }
    }


}
