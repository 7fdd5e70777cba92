/*
 * Handles outpatient settlement refunds, settlement-grid selection, settlement-document printing,
 * reconciliation and visit queries, and mapping of fee rows to catalogue codes with bulk upload. A
 * refund needs a prior double-click on a dgvJsMaster row, which fills txtGrbh, lblybjzh, lblYjsh,
 * lblStatus, cobYLLB and the static serial_no that butMZTF_Click reads. Each remote call goes to
 * api when Constant.sbj is "0" and to btgsapi otherwise, except the print, 5201 and upload paths,
 * which choose their own way. A refund writes new master and detail rows through YLPTMZMasterBiz
 * and ylpt_mz_seldetailBiz, then flags the original record through UpdateFlag.
 */
using ValnoLio;
using TorvaLorModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace torvaLorApi
{
  public partial class ybQuery : Form
  {
    /// <summary>
    /// Refunds the outpatient settlement picked by double-click: it checks the medical type, the
    /// selection and the status, fetches person data, then cancels remotely, stores a refund master
    /// with its details, cancels fees and registration, and flags the original record.
    /// </summary>
    private void butMZTF_Click(object sender, EventArgs e)
    {
      // The button is disabled for the whole run and re-enabled only once the flow reaches the end
      // of the branch where the person and insurance checks pass.
      this.butMZTF.Enabled = false;
      // The dictionary text for the selected medical type is looked up; a type whose text contains
      // "住院" (inpatient) is rejected here, because those records use the inpatient cancel buttons
      // instead.
      if (ValnoLio.xiBiz.GetZd(Constant.sbj, "med_type", this.cobYLLB.SelectedValue.ToString()).Contains("住院"))
      {
        Utils.MessageBoxHelper.ShowErrorMsg("请选择门诊类别退费！", true, false);
      }
      else if (string.IsNullOrWhiteSpace(this.txtGrbh.Text))
      {
        Utils.MessageBoxHelper.ShowErrorMsg("请双击要退费的记录！", true, false);
      }
      else if (this.lblStatus.Text != "0" && this.lblStatus.Text != "9")
      {
        Utils.MessageBoxHelper.ShowInformationMsg("已经退费不能重复退费！", true);
      }
      else
      {
        ryxxinput1101 ryxxInput = new ryxxinput1101();
        // flag is true when the medical-type text contains "工伤" or "旧伤", forced back to false when
        // Constant.sbj is "2", and then passed to every remote call below.
        bool flag = false;
        if (this.cobYLLB.Text.Contains("工伤") || this.cobYLLB.Text.Contains("旧伤"))
          flag = true;
        if (Constant.sbj == "2")
          flag = false;
        Output<OutRyxx> outRyxx;
        if (Constant.sbj == "0")
        {
          outRyxx = this.api.ryxxhq(Constant.YljgQh, this.oper, this.operName, ref ryxxInput, flag);
        }
        else
        {
          outRyxx = this.btgsapi.ryxxhq(Constant.YljgQh, this.oper, this.operName, ref ryxxInput, flag);
        }
        // A nonzero infcode from the person lookup ends the handler silently.
        if (outRyxx.infcode != 0)
          return;
        // The person returned by the lookup must be the same psn_no as the selected record, so a
        // refund cannot be applied to another patient.
        if (outRyxx.output.baseinfo.psn_no != this.txtGrbh.Text)
        {
          Utils.MessageBoxHelper.ShowErrorMsg("退费不是当前病人！请核实！", true, false);
        }
        else if (outRyxx.output.insuinfo.Count == 0)
        {
          Utils.MessageBoxHelper.ShowErrorMsg("人员信息获取参保信息列表数量为零，无法获取病人参保地区划！", true, false);
        }
        else
        {
          Output<outMzjs2207> output;
          if (Constant.sbj == "0")
          {
            output = this.api.mzjsCancel2208(outRyxx.output.insuinfo[0].insuplc_admdvs, this.oper, this.operName, this.txtGrbh.Text, this.lblybjzh.Text, this.lblYjsh.Text, flag);
          }
          else
          {
            output = this.btgsapi.mzjsCancel2208(outRyxx.output.insuinfo[0].insuplc_admdvs, this.oper, this.operName, this.txtGrbh.Text, this.lblybjzh.Text, this.lblYjsh.Text, flag);
          }
          if (output.infcode == 0)
          {
            // medins_setl_id from the cancel response is stored as Setting_omsgid on the new
            // record and is the key UpdateFlag uses to mark the original.
            string medins_setl_id = output.output.setlinfo.medins_setl_id;
            YLPTMZMasterBiz ylptmzMasterBiz = new YLPTMZMasterBiz();
            TorvaLorModel.YLPTMZMaster refundMaster = new TorvaLorModel.YLPTMZMaster();
            // originalMaster is the record selected by the static serial_no set in the
            // double-click handlers; it supplies values the cancel response lacks.
            TorvaLorModel.YLPTMZMaster originalMaster = ylptmzMasterBiz.Get(serial_no);
            // Monetary fields come from the cancel response's setlinfo through GetNullOrDecimal,
            // while person fields such as age, brdy and certno come from the fresh person lookup.
            refundMaster.acct_mulaid_pay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.acct_mulaid_pay);
            refundMaster.acct_pay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.acct_pay);
            refundMaster.act_pay_dedc = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.act_pay_dedc);
            refundMaster.age = outRyxx.output.baseinfo.age;
            refundMaster.balc = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.balc);
            refundMaster.brdy = outRyxx.output.baseinfo.brdy;
            refundMaster.certno = outRyxx.output.baseinfo.certno;
            refundMaster.clr_optins = output.output.setlinfo.clr_optins;
            refundMaster.clr_type = output.output.setlinfo.clr_type;
            // clr_type, insutype, med_type, psn_name and psn_no fall back to the original record
            // only when the response value is null or whitespace.
            if (string.IsNullOrWhiteSpace(refundMaster.clr_type))
              refundMaster.clr_type = originalMaster.clr_type;
            refundMaster.clr_way = output.output.setlinfo.clr_way;
            refundMaster.cvlserv_flag = output.output.setlinfo.cvlserv_flag;
            refundMaster.cvlserv_pay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.cvlserv_pay);
            // Diagnosis codes and names, receipt number, region, doctor and departments are always
            // copied from the original record, never taken from the response.
            refundMaster.dise_codg = originalMaster.dise_codg;
            refundMaster.dise_name = originalMaster.dise_name;
            refundMaster.dise_codg1 = originalMaster.dise_codg1;
            refundMaster.dise_name1 = originalMaster.dise_name1;
            refundMaster.dise_codg2 = originalMaster.dise_codg2;
            refundMaster.dise_name2 = originalMaster.dise_name2;
            refundMaster.dise_codg3 = originalMaster.dise_codg3;
            refundMaster.dise_name3 = originalMaster.dise_name3;
            refundMaster.fulamt_ownpay_amt = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.fulamt_ownpay_amt);
            refundMaster.fund_pay_sumamt = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.fund_pay_sumamt);
            refundMaster.gend = outRyxx.output.baseinfo.gend;
            refundMaster.hifes_pay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.hifes_pay);
            refundMaster.hifmi_pay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.hifmi_pay);
            refundMaster.hifob_pay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.hifob_pay);
            refundMaster.hifp_pay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.hifp_pay);
            refundMaster.hosp_part_amt = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.hosp_part_amt);
            refundMaster.inscp_scp_amt = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.inscp_scp_amt);
            refundMaster.insutype = output.output.setlinfo.insutype;
            if (string.IsNullOrWhiteSpace(refundMaster.insutype))
              refundMaster.insutype = originalMaster.insutype;
            refundMaster.maf_pay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.maf_pay);
            refundMaster.mdtrt_cert_type = output.output.setlinfo.mdtrt_cert_type;
            refundMaster.mdtrt_id = output.output.setlinfo.mdtrt_id;
            refundMaster.med_type = output.output.setlinfo.med_type;
            if (string.IsNullOrWhiteSpace(refundMaster.med_type))
              refundMaster.med_type = originalMaster.med_type;
            refundMaster.medfee_sumamt = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.medfee_sumamt);
            refundMaster.medins_setl_id = output.output.setlinfo.medins_setl_id;
            refundMaster.naty = outRyxx.output.baseinfo.naty;
            refundMaster.oth_pay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.oth_pay);
            refundMaster.overlmt_selfpay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.overlmt_selfpay);
            refundMaster.pool_prop_selfpay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.pool_prop_selfpay);
            refundMaster.preselfpay_amt = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.preselfpay_amt);
            refundMaster.psn_cash_pay = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.psn_cash_pay);
            refundMaster.psn_cert_type = output.output.setlinfo.psn_cert_type;
            refundMaster.psn_name = output.output.setlinfo.psn_name;
            if (string.IsNullOrWhiteSpace(refundMaster.psn_name))
              refundMaster.psn_name = originalMaster.psn_name;
            refundMaster.psn_no = output.output.setlinfo.psn_no;
            if (string.IsNullOrWhiteSpace(refundMaster.psn_no))
              refundMaster.psn_no = originalMaster.psn_no;
            refundMaster.psn_part_amt = Utils.DataValid.GetNullOrDecimal(output.output.setlinfo.psn_part_amt);
            refundMaster.psn_type = output.output.setlinfo.psn_type;
            refundMaster.Rcpt_NO = originalMaster.Rcpt_NO;
            refundMaster.refunded_omsgid = "";
            refundMaster.SBJ = Constant.sbj;
            refundMaster.setl_id = output.output.setlinfo.setl_id;
            // When setl_time is missing or cannot be converted, the current local time is stored
            // so the refund record always has a settlement time.
            refundMaster.setl_time = Utils.DataValid.GetNullOrDateTime(output.output.setlinfo.setl_time);
            if (!refundMaster.setl_time.HasValue)
              refundMaster.setl_time = new DateTime?(DateTime.Now);
            refundMaster.Setting_omsgid = medins_setl_id;
            // The refund record is saved with SettingFlag "1", which falls outside the refundable
            // "0"/"9" pair, so the new row cannot be refunded again.
            refundMaster.SettingFlag = "1";
            refundMaster.insuplc_admdvs = originalMaster.insuplc_admdvs;
            refundMaster.doctor = originalMaster.doctor;
            refundMaster.rydept = originalMaster.rydept;
            refundMaster.cydept = originalMaster.cydept;
            ylpt_mz_seldetailBiz ylptMzSeldetailBiz = new ylpt_mz_seldetailBiz();
            // Each settlement detail row is keyed by the refund's setl_id, mdtrt_id, receipt and
            // person numbers; a failed Add is only logged and the loop goes on, so details can be
            // stored even if the master save below fails.
            foreach (mzjsoutput2207list_setdetail setdetail in output.output.setldetail)
            {
              ylpt_mz_seldetail ylptMzSeldetail = new ylpt_mz_seldetail();
              // A null amount is skipped, leaving that property at its default rather than
              // converting it.
              if (setdetail.inscp_scp_amt != null)
                ylptMzSeldetail.inscp_scp_amt = Utils.DataValid.GetNullOrDecimal(setdetail.inscp_scp_amt);
              if (setdetail.fund_payamt != null)
                ylptMzSeldetail.fund_payamt = Utils.DataValid.GetNullOrDecimal(setdetail.fund_payamt);
              if (setdetail.crt_payb_lmt_amt != null)
                ylptMzSeldetail.crt_payb_lmt_amt = Utils.DataValid.GetNullOrDecimal(setdetail.crt_payb_lmt_amt);
              ylptMzSeldetail.fund_pay_type = setdetail.fund_pay_type;
              ylptMzSeldetail.fund_pay_type_name = setdetail.fund_pay_type_name;
              ylptMzSeldetail.sbj = Convert.ToInt16(Constant.sbj);
              ylptMzSeldetail.setl_id = refundMaster.setl_id;
              ylptMzSeldetail.mdtrt_id = refundMaster.mdtrt_id;
              ylptMzSeldetail.rcpt_no = refundMaster.Rcpt_NO;
              ylptMzSeldetail.psn_no = refundMaster.psn_no;
              if (ylptMzSeldetailBiz.Add(ylptMzSeldetail) < 0)
                Utils.Utils.WriteLog("seldetil保存失败！", "");
              else
                Utils.Utils.WriteLog("seldetil保存成功！", "");
            }
            // The master is saved after its detail rows; success is reported only when Add returns
            // a positive count, and an exception is shown with its stack trace without stopping
            // the steps that follow.
            try
            {
              if (ylptmzMasterBiz.Add(refundMaster) > 0)
              {
                Utils.MessageBoxHelper.ShowInformationMsg("保存到中间库成功！", true);
              }
            }
            catch (Exception ex)
            {
              Utils.MessageBoxHelper.ShowErrorMsg(ex.Message + "\r\n 详细信息:" + ex.StackTrace, true, false);
            }
            try
            {
              // The fee-detail cancel runs before the registration cancel, both against the
              // refund's mdtrt_id; any exception in either is only logged.
              if (Constant.sbj == "0")
              {
                this.api.MzfyCancel(outRyxx.output.insuinfo[0].insuplc_admdvs, this.oper, this.operName, this.txtGrbh.Text, refundMaster.mdtrt_id, "0000", flag);
                this.api.OutpRegistCancel(outRyxx.output.insuinfo[0].insuplc_admdvs, this.oper, this.operName, this.txtGrbh.Text, refundMaster.mdtrt_id, "MZ20220101001", flag);
              }
              else
              {
                this.btgsapi.MzfyCancel(outRyxx.output.insuinfo[0].insuplc_admdvs, this.oper, this.operName, this.txtGrbh.Text, refundMaster.mdtrt_id, "0000", flag);
                this.btgsapi.OutpRegistCancel(outRyxx.output.insuinfo[0].insuplc_admdvs, this.oper, this.operName, this.txtGrbh.Text, refundMaster.mdtrt_id, "MZ20220101001", flag);
              }
            }
            catch
            {
              Utils.Utils.WriteLog("门诊撤销明细和挂号时发生错误！", "");
            }
            // Runs after both try blocks whatever their outcome, marking the original record
            // (looked up by serial_no, which must convert to an int) with flag "2" and the new
            // medins_setl_id.
            ylptmzMasterBiz.UpdateFlag("2", medins_setl_id, Convert.ToInt32(serial_no));
          }
          // Runs whether or not the remote cancel succeeded; clearing txtGrbh forces a new
          // double-click before another refund.
          this.butMZTF.Enabled = true;
          this.txtGrbh.Text = "";
        }
      }
    }

    private void zyTf()
    {
    }

    private void dgvJsMaster_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
    }

    /// <summary>
    /// Sets up nine columns bound by DataPropertyName to the stmtinfo fields of the 3201 result, so
    /// a list bound to the grid fills them by property name.
    /// </summary>
    private void Init3201Grid(DataGridView dgv)
    {
      dgv.ColumnCount = 9;
      dgv.Columns[0].HeaderCell.Value = "险种";
      dgv.Columns[0].DataPropertyName = "insutype";
      dgv.Columns[1].HeaderCell.Value = "清算类别";
      dgv.Columns[1].DataPropertyName = "clr_type";
      dgv.Columns[2].HeaderCell.Value = "结算经办机构";
      dgv.Columns[2].DataPropertyName = "setl_optins";
      dgv.Columns[3].HeaderCell.Value = "对账开始日期";
      dgv.Columns[3].DataPropertyName = "stmt_begndate";
      dgv.Columns[4].HeaderCell.Value = "对账结束日期";
      dgv.Columns[4].DataPropertyName = "stmt_enddate";
      dgv.Columns[5].HeaderCell.Value = "医疗费总额";
      dgv.Columns[5].DataPropertyName = "medfee_sumamt";
      dgv.Columns[6].HeaderCell.Value = "基金支付总额";
      dgv.Columns[6].DataPropertyName = "fund_pay_sumamt";
      dgv.Columns[7].HeaderCell.Value = "个人账户支付金额";
      dgv.Columns[7].DataPropertyName = "acct_pay";
      dgv.Columns[8].HeaderCell.Value = "定点医药机构结算笔数";
      dgv.Columns[8].DataPropertyName = "amount";
    }

    /// <summary>
    /// Copies the selected row's settlement keys into the form's labels, text boxes and static
    /// fields, then switches between the inpatient cancel buttons and the outpatient refund button;
    /// a missing column is skipped, but an empty psn_no ends the handler.
    /// </summary>
    private void dgvJsMaster_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (this.dgvJsMaster.Rows.Count <= 0 || this.dgvJsMaster.SelectedRows.Count <= 0)
        return;
      foreach (DataGridViewRow selectedRow in this.dgvJsMaster.SelectedRows)
      {
        if (this.dgvJsMaster.Columns.Contains("psn_no") && selectedRow.Cells["psn_no"].Value == null)
          return;
        if (this.dgvJsMaster.Columns.Contains("psn_no"))
          this.txtGrbh.Text = selectedRow.Cells["psn_no"].Value.ToString();
        if (this.dgvJsMaster.Columns.Contains("mdtrt_id"))
          this.lblybjzh.Text = selectedRow.Cells["mdtrt_id"].Value.ToString();
        if (this.dgvJsMaster.Columns.Contains("setl_id"))
          this.lblYjsh.Text = selectedRow.Cells["setl_id"].Value.ToString();
        if (this.dgvJsMaster.Columns.Contains("Serail_No"))
          ybQuery.serial_no = selectedRow.Cells["Serail_No"].Value.ToString();
        if (this.dgvJsMaster.Columns.Contains("SettingFlag"))
          this.lblStatus.Text = selectedRow.Cells["SettingFlag"].Value.ToString();
        if (this.dgvJsMaster.Columns.Contains("Rcpt_NO"))
          this.lblipt_opt_no.Text = selectedRow.Cells["rcpt_no"].Value.ToString();
        // Rcpt_no is set on every row, so it keeps the previous label text when the row has no
        // receipt column.
        ybQuery.Rcpt_no = this.lblipt_opt_no.Text;
        if (this.dgvJsMaster.Columns.Contains("setl_list_id") && selectedRow.Cells["setl_list_id"].Value != null)
          this.lblJjsetlId.Text = selectedRow.Cells["setl_list_id"].Value.ToString();
        if (this.dgvJsMaster.Columns.Contains("psn_name"))
          ybQuery.Psn_Name = selectedRow.Cells["psn_name"].Value.ToString();
        string str = "";
        // A numeric med_type such as "011" parses to 11 and is selected by value as "11"; text
        // that fails to parse leaves str empty, and the raw cell text is put in the combo box
        // instead.
        try
        {
          if (this.dgvJsMaster.Columns.Contains("med_type"))
            str = Convert.ToDouble(selectedRow.Cells["med_type"].Value.ToString()).ToString();
        }
        catch
        {
        }
        if (string.IsNullOrWhiteSpace(str))
          this.cobYLLB.Text = selectedRow.Cells["med_type"].Value.ToString();
        else
          this.cobYLLB.SelectedValue = str;
        // Dictionary text containing "住院" enables the four inpatient buttons and disables butMZTF;
        // any other text does the opposite.
        if (ValnoLio.xiBiz.GetZd(Constant.sbj, "med_type", this.cobYLLB.SelectedValue.ToString()).Contains("住院"))
        {
          this.btnZysfCancel.Enabled = true;
          this.btnCyCancel.Enabled = true;
          this.btnDelzy.Enabled = true;
          this.btnRyCancel.Enabled = true;
          this.butMZTF.Enabled = false;
        }
        else
        {
          this.btnZysfCancel.Enabled = false;
          this.btnCyCancel.Enabled = false;
          this.btnDelzy.Enabled = false;
          this.btnRyCancel.Enabled = false;
          this.butMZTF.Enabled = true;
        }
      }
    }

    /// <summary>
    /// Does the same copying as the content double-click handler, and also records the insured
    /// region and the isGs flag; when the grid holds reconciliation summary rows, it queries 3201
    /// for the selected row.
    /// </summary>
    private void dgvJsMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (this.dgvJsMaster.Rows.Count <= 0 || this.dgvJsMaster.SelectedRows.Count <= 0)
        return;
      foreach (DataGridViewRow selectedRow in this.dgvJsMaster.SelectedRows)
      {
        if (this.dgvJsMaster.Columns.Contains("psn_no") && selectedRow.Cells["psn_no"].Value == null)
          return;
        if (this.dgvJsMaster.Columns.Contains("psn_no"))
          this.txtGrbh.Text = selectedRow.Cells["psn_no"].Value.ToString();
        if (this.dgvJsMaster.Columns.Contains("mdtrt_id"))
          this.lblybjzh.Text = selectedRow.Cells["mdtrt_id"].Value.ToString();
        if (this.dgvJsMaster.Columns.Contains("setl_id"))
          this.lblYjsh.Text = selectedRow.Cells["setl_id"].Value.ToString();
        if (this.dgvJsMaster.Columns.Contains("Serail_No"))
          ybQuery.serial_no = selectedRow.Cells["Serail_No"].Value.ToString();
        if (this.dgvJsMaster.Columns.Contains("SettingFlag"))
          this.lblStatus.Text = selectedRow.Cells["SettingFlag"].Value.ToString();
        if (this.dgvJsMaster.Columns.Contains("Rcpt_NO"))
          this.lblipt_opt_no.Text = selectedRow.Cells["rcpt_no"].Value.ToString();
        ybQuery.Rcpt_no = this.lblipt_opt_no.Text;
        if (this.dgvJsMaster.Columns.Contains("setl_list_id") && selectedRow.Cells["setl_list_id"].Value != null)
          this.lblJjsetlId.Text = selectedRow.Cells["setl_list_id"].Value.ToString();
        // _YljgQh is later used by butDYYBJSD_Click to override the print region.
        if (this.dgvJsMaster.Columns.Contains("insuplc_admdvs") && selectedRow.Cells["insuplc_admdvs"].Value != null)
          ybQuery._YljgQh = selectedRow.Cells["insuplc_admdvs"].Value.ToString();
        string str = "";
        try
        {
          if (this.dgvJsMaster.Columns.Contains("med_type"))
            str = Convert.ToDouble(selectedRow.Cells["med_type"].Value.ToString()).ToString();
        }
        catch
        {
        }
        if (string.IsNullOrWhiteSpace(str))
          this.cobYLLB.Text = selectedRow.Cells["med_type"].Value.ToString();
        else
          this.cobYLLB.SelectedValue = str;
        if (this.cobYLLB.Text.Contains("工伤") || this.cobYLLB.Text.Contains("旧伤"))
          this.isGs = true;
        else
          this.isGs = false;
        if (this.dgvJsMaster.Columns.Contains("fixmedins_setl_cnt"))
        {
          yljgdzzInput3201_data input3201Data = new yljgdzzInput3201_data();
          List<yljgdzzOutput3201_stmtinfo> source = new List<yljgdzzOutput3201_stmtinfo>();
          input3201Data.acct_pay = selectedRow.Cells["acct_pay"].Value.ToString();
          input3201Data.clr_type = selectedRow.Cells["clr_type"].Value.ToString();
          input3201Data.fixmedins_setl_cnt = selectedRow.Cells["amount"].Value.ToString();
          input3201Data.fund_pay_sumamt = selectedRow.Cells["fund_pay_sumamt"].Value.ToString();
          input3201Data.insutype = selectedRow.Cells["insutype"].Value.ToString();
          input3201Data.medfee_sumamt = selectedRow.Cells["medfee_sumamt"].Value.ToString();
          input3201Data.setl_optins = selectedRow.Cells["clr_optins"].Value.ToString();
          // The reconciliation period comes from the date pickers, not from the row, formatted as
          // yyyy-MM-dd.
          input3201Data.stmt_begndate = this.starttime.Value.ToString("yyyy-MM-dd");
          input3201Data.stmt_enddate = this.endtime.Value.ToString("yyyy-MM-dd");
          if (Constant.sbj == "2")
            this.isGs = false;
          Output<Yljgdzz3201out> output;
          if (Constant.sbj == "0")
          {
            output = this.api.Yljgdzz3201(Constant.YljgQh, this.oper, this.operName, input3201Data);
          }
          else
          {
            output = this.btgsapi.Yljgdzz3201(Constant.YljgQh, this.oper, this.operName, input3201Data);
          }
          // On failure the list stays empty, so dgvJsDetail is cleared; resetting DataSource to
          // null first makes the grid rebind even when a list is bound already.
          if (output.infcode == 0)
            source.Add(output.output.stmtinfo);
          this.dgvJsDetail.DataSource = null;
          this.dgvJsDetail.DataSource = source;
          this.btnDzz3201.Enabled = true;
        }
        if (ValnoLio.xiBiz.GetZd(Constant.sbj, "med_type", this.cobYLLB.SelectedValue.ToString()).Contains("住院"))
        {
          this.btnZysfCancel.Enabled = true;
          this.btnCyCancel.Enabled = true;
          this.btnDelzy.Enabled = true;
          this.btnRyCancel.Enabled = true;
          this.butMZTF.Enabled = false;
        }
        else
        {
          this.btnZysfCancel.Enabled = false;
          this.btnCyCancel.Enabled = false;
          this.btnDelzy.Enabled = false;
          this.btnRyCancel.Enabled = false;
          this.butMZTF.Enabled = true;
        }
      }
    }

    /// <summary>
    /// Prints the settlement document for the selected record, choosing the client, region and
    /// print type from Constant.sbj and the medical-type text.
    /// </summary>
    private void butDYYBJSD_Click(object sender, EventArgs e)
    {
      if (string.IsNullOrWhiteSpace(this.txtGrbh.Text))
      {
        MessageBox.Show("请双击要打印的条目！");
      }
      else if (Constant.sbj == "2" && (this.cobYLLB.Text.Contains("工伤") || this.cobYLLB.Text.Contains("旧伤")))
      {
        string qh = Constant.YljgQh;
        // The region picked up from the double-clicked row replaces Constant.YljgQh when it is set
        // and differs.
        if (!string.IsNullOrWhiteSpace(ybQuery._YljgQh) && ybQuery._YljgQh != qh)
          qh = ybQuery._YljgQh;
        this.btgsapi.PrintJsd(qh, this.oper, this.operName, new Print_input9106()
        {
          setl_id = this.lblYjsh.Text,
          mdtrt_id = this.lblybjzh.Text,
          psn_no = this.txtGrbh.Text,
          file_type = "1"
        });
      }
      else
      {
        // With Constant.sbj "2" and a type other than 工伤/旧伤, only this three-argument print runs;
        // the check below then returns, and any Constant.sbj other than "0" or "2" prints nothing.
        if (Constant.sbj == "2")
        {
          this.api.PrintJsd("1", this.txtGrbh.Text, this.lblYjsh.Text);
        }
        if (!(Constant.sbj == "0"))
          return;
        // printType is "01" unless the type text contains 工伤 or 旧伤, which gives "03" and sets
        // isGs.
        string printType = "01";
        this.isGs = false;
        if (this.cobYLLB.Text.Contains("工伤") || this.cobYLLB.Text.Contains("旧伤"))
        {
          printType = "03";
          this.isGs = true;
        }
        this.api.PrintJsd(Constant.YljgQh, this.oper, this.operName, printType, this.txtGrbh.Text, this.lblybjzh.Text, this.lblYjsh.Text, this.isGs);
      }
    }

    /// <summary>
    /// Parses the XML in textBox1 into fee rows, copies each row and overlays codes from the local
    /// mapping table, then shows the result with a checkbox column.
    /// </summary>
    private void button1_Click_1(object sender, EventArgs e)
    {
      XML.FeeDetail source = Utils.SerializationXmlHelper.Deserialize<XML.FeeDetail>(this.textBox1.Text, SFormat.XML);
      List<XML.FeeRow> feeRowList = new List<XML.FeeRow>();
      foreach (XML.FeeRow feeRow1 in source.row)
      {
        XML.FeeRow feeRow2 = new XML.FeeRow();
        ObjectReflection.AutoMapping<XML.FeeRow, XML.FeeRow>(feeRow1, feeRow2);
        // The lookup key joins item_class and item_code, for example "A" and "001" give "A001",
        // and also matches item_spec; rows with no mapping keep their copied values.
        TorvaLorModel.YLPT_VS_His mapping = new ValnoLio.YLPT_VS_His().GetListByYycodeYYspec(Constant.sbj, feeRow1.item_class + feeRow1.item_code, feeRow1.item_spec);
        if (mapping != null)
        {
          if (mapping.YBCode != null)
            feeRow2.med_list_codg = mapping.YBCode;
          if (mapping.YYSCCode != null)
            feeRow2.medins_list_codg = mapping.YYSCCode;
          if (!string.IsNullOrWhiteSpace(mapping.XMZUSE))
            feeRow2.xmzuse = mapping.XMZUSE;
        }
        feeRowList.Add(feeRow2);
      }
      this.dgvSerial.DataSource = null;
      this.dgvSerial.DataSource = feeRowList;
      // Each check cell is replaced with a checkbox cell after binding, since the bound column
      // would otherwise show its plain value.
      foreach (DataGridViewRow row in this.dgvSerial.Rows)
        row.Cells["check"] = (DataGridViewCell) new DataGridViewCheckBoxCell();
      // The first three bound columns are hidden, so the grid needs at least three columns.
      for (int index = 0; index < 3; ++index)
        this.dgvSerial.Columns[index].Visible = false;
    }

    /// <summary>
    /// Lists every mapping returned for an empty flag and shows the row count after "共计：" (total).
    /// </summary>
    private void button4_Click(object sender, EventArgs e)
    {
      ValnoLio.YLPT_VS_His ylptVsHis = new ValnoLio.YLPT_VS_His();
      this.dgvYlptVsHis.DataSource = ylptVsHis.GetAllbyFLag(Constant.sbj, "");
      this.lblCount.Text = "共计：" + this.dgvYlptVsHis.RowCount.ToString();
    }

    private long GetPageNum(int rowCount, int pageSize)
    {
      return rowCount / pageSize;
    }

    /// <summary>
    /// Uploads mapping records one by one: for each record a 3302 cancel runs first, then a 3301
    /// upload, and a successful upload marks the record with Upload "1".
    /// </summary>
    private void btnUploadAll_Click(object sender, EventArgs e)
    {
      ValnoLio.YLPT_VS_His ylptVsHis1 = new ValnoLio.YLPT_VS_His();
      List<TorvaLorModel.YLPT_VS_His> dataSource;
      // The radio button picks which set of mapping records is loaded: flag "" or flag "1".
      if (this.rdWsc.Checked)
      {
        dataSource = ylptVsHis1.GetAllbyFLag(Constant.sbj, "");
      }
      else
      {
        dataSource = ylptVsHis1.GetAllbyFLag(Constant.sbj, "1");
      }
      this.dgvYlptVsHis.DataSource = dataSource;
      this.lblCount.Text = "共计：" + dataSource.Count.ToString();
      int pageSize = 1;
      int total = dataSource.Count;
      // The page count rounds up: 5 records with pageSize 2 give 5 / 2 + 1 = 3 pages; with
      // pageSize 1 each record is its own page.
      int num = total % pageSize == 0 ? total / pageSize : total / pageSize + 1;
      for (int pageIndex = 1; pageIndex < num + 1; ++pageIndex)
      {
        ValnoLio.YLPT_VS_His ylptVsHis2 = new ValnoLio.YLPT_VS_His();
        if (dataSource.Count > 0)
        {
          // Page 3 of 5 records at pageSize 2 takes GetRange(4, Math.Min(2, 5 - 4)) = one record,
          // so the last page never reads past the end.
          foreach (TorvaLorModel.YLPT_VS_His ylpt in dataSource.GetRange((pageIndex - 1) * pageSize, Math.Min(pageSize, total - (pageIndex - 1) * pageSize)))
          {
            List<mldzscInput3301_data> list = new List<mldzscInput3301_data>();
            mldzscInput3301_data mldzscInput3301Data = new mldzscInput3301_data();
            mldzscInput3301Data.aprvno = ylpt.PZWH;
            mldzscInput3301Data.begndate = Convert.ToDateTime(ylpt.StartTime).ToString("yyyy-MM-dd");
            mldzscInput3301Data.dosform = ylpt.YYJX;
            mldzscInput3301Data.exct_cont = ylpt.ItemCont;
            mldzscInput3301Data.fixmedins_hilist_id = ylpt.YYSCCode;
            // The hospital list id is cut to its first 30 characters, and the cancel request and
            // the stored flag use the same cut value.
            if (mldzscInput3301Data.fixmedins_hilist_id.Length > 30)
              mldzscInput3301Data.fixmedins_hilist_id = mldzscInput3301Data.fixmedins_hilist_id.Substring(0, 30);
            mldzscInput3301Data.fixmedins_hilist_name = ylpt.YBName;
            mldzscInput3301Data.item_cont = "";
            Utils.Utils.WriteLog("ylptvshis.YYCode:" + ylpt.YYCode, "");
            // The list type defaults to "201"; a YYCode starting with "I" gives "301", "A" gives
            // "101" and "B" gives "102", for example "A0123" gives "101".
            string listType = "201";
            if (ylpt.YYCode.StartsWith("I"))
              listType = "301";
            if (ylpt.YYCode.StartsWith("A"))
              listType = "101";
            if (ylpt.YYCode.StartsWith("B"))
              listType = "102";
            mldzscInput3301Data.list_type = listType;
            mldzscInput3301Data.med_list_codg = ylpt.YBCode;
            mldzscInput3301Data.memo = "";
            mldzscInput3301Data.pacspec = ylpt.YYPackSpec;
            mldzscInput3301Data.prcunt = ylpt.YYUnit;
            mldzscInput3301Data.spec = ylpt.YYSpec;
            mldzscInput3301Data.yycode = ylpt.YYCode;
            list.Add(mldzscInput3301Data);
            mldzCancelInput3302_ cancelInput = new mldzCancelInput3302_();
            cancelInput.fixmedins_code = Constant.baseHosId;
            if (mldzscInput3301Data.fixmedins_hilist_id.Length > 30)
              cancelInput.fixmedins_hilist_id = mldzscInput3301Data.fixmedins_hilist_id.Substring(0, 30);
            else
              cancelInput.fixmedins_hilist_id = mldzscInput3301Data.fixmedins_hilist_id;
            cancelInput.list_type = mldzscInput3301Data.list_type;
            cancelInput.med_list_codg = mldzscInput3301Data.med_list_codg;
            // The cancel result is not checked, so the upload proceeds whether or not a previous
            // mapping existed.
            this.api.mldzCancel(Constant.YljgQh, mldzscInput3301Data.list_type, this.oper, this.operName, cancelInput);
            outputHead uploadResult = this.api.mldzUpload(Constant.YljgQh, this.oper, this.operName, list);
            if (uploadResult.infcode == 0)
            {
              // One model instance is reused for every item in the list; it is matched by sbj,
              // YYCode, YYSpec and the cut YYSCCode, and failed updates are only logged.
              TorvaLorModel.YLPT_VS_His uploaded = new TorvaLorModel.YLPT_VS_His();
              foreach (mldzscInput3301_data mldzscInput3301Data2 in list)
              {
                uploaded.sbj = Convert.ToInt32(Constant.sbj);
                uploaded.YYCode = mldzscInput3301Data2.yycode;
                uploaded.YYSpec = mldzscInput3301Data2.spec;
                uploaded.YYSCCode = mldzscInput3301Data2.fixmedins_hilist_id;
                uploaded.Upload = "1";
                if (ylptVsHis2.UpdateFLag(uploaded) < 0)
                  Utils.Utils.WriteLog("更新上传标志失败：" + mldzscInput3301Data.fixmedins_hilist_name, "");
              }
            }
          }
        }
        GC.Collect();
      }
      Utils.MessageBoxHelper.ShowInformationMsg("批量对照完成！", true);
    }

    /// <summary>
    /// Paints red the background of rows whose settingflag is present and is neither "0" nor "9",
    /// the statuses butMZTF_Click accepts for refund.
    /// </summary>
    private void dgvJsMaster_CellPainting(
      object sender,
      DataGridViewCellPaintingEventArgs e)
    {
      if (this.dgvJsMaster.RowCount == 0 || e.RowIndex <= -1)
        return;
      try
      {
        // Rows with a null settingflag keep their default colour, and any exception is swallowed
        // so painting never throws.
        if (this.dgvJsMaster.Rows[e.RowIndex].Cells["settingflag"].Value == null)
          return;
        this.Invoke(new Action(() =>
        {
          if (this.dgvJsMaster.Rows[e.RowIndex].Cells["settingflag"].Value.ToString() != "0" && this.dgvJsMaster.Rows[e.RowIndex].Cells["settingflag"].Value.ToString() != "9")
            this.dgvJsMaster.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
        }));
      }
      catch
      {
      }
    }

    /// <summary>
    /// Exports the rows of dgvJsMaster to an .xlsx file chosen by the user, in a sheet named "汇总表";
    /// it does nothing when the grid is empty or the dialog is cancelled.
    /// </summary>
    private void butDC_Click(object sender, EventArgs e)
    {
      if (this.dgvJsMaster.RowCount <= 0)
        return;
      string FileName = "";
      SaveFileDialog saveFileDialog = new SaveFileDialog();
      saveFileDialog.Filter = "Excel2007文件|*.xlsx";
      if (saveFileDialog.ShowDialog() != DialogResult.OK)
        return;
      FileName = saveFileDialog.FileName;
      Utils.ExcelHelper.Export(Utils.ExcelHelper.ToDataTable(this.dgvJsMaster), "汇总表", FileName, (string[]) null);
    }

    private void btnQryJzxx_Click(object sender, EventArgs e)
    {
      // The range covers whole days, from 00:00:00 on the start date to 23:59:59 on the end date,
      // filtered by the selected medical type and txtGrbh.
      jzxxQueryInput5201_data input = new jzxxQueryInput5201_data()
      {
        begntime = this.starttime.Value.ToString("yyyy-MM-dd 00:00:00"),
        endtime = this.endtime.Value.ToString("yyyy-MM-dd 23:59:59"),
        med_type = this.cobYLLB.SelectedValue.ToString(),
        psn_no = this.txtGrbh.Text
      };
      // Always goes through api with flag false, whatever Constant.sbj is; a nonzero infcode
      // leaves dgvJsDetail unchanged.
      Output<OutJzxx5201> jzxx5201 = this.api.jzxxQry5201Fun(Constant.YljgQh, this.oper, this.operName, input, false);
      if (jzxx5201.infcode != 0)
        return;
      this.dgvJsDetail.DataSource = jzxx5201.output.mdtrtinfo;
    }
  }
}
