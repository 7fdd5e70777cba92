/*
 * Copies medical-insurance settlement rows that the user has selected in a grid into outpatient
 * master records and saves each one through the YLPTMZMasterBiz layer, then releases the form's
 * designer components on disposal. The value of Constant.sbj picks the source grid and the column
 * layout: "0" reads dgvJsMaster with a fixed set of columns, and any other value reads
 * dgvJsDetail, where several columns are optional and are checked before they are read. Each
 * selected row is mapped, saved and reported on its own. An error in one row is logged and shown,
 * and the loop then moves on to the next row.
 */
using System;
using System.Windows.Forms;
using torvaLorApi;

namespace torvaLorApi
{
    /// <summary>
    /// 医保查询
    /// </summary>
    public partial class ybQuery : Form
    {
        #region 保存
        /// <summary>
        /// Builds one YLPTMZMaster per selected grid row and calls Add on a new YLPTMZMasterBiz for
        /// it, so selecting three rows gives three inserts and three result message boxes. A row
        /// that fails to convert or save does not stop the rows after it, but a row with a null
        /// mdtrt_id ends the whole handler.
        /// </summary>
        private void btnImpMzMaster_Click(object sender, EventArgs e)
        {
            // This test runs before the branch on Constant.sbj, so an empty dgvJsMaster also stops
            // the detail-grid path, even though that path reads dgvJsDetail.
            if (dgvJsMaster.Rows.Count == 0) return;
            // Constant.sbj is compared as text. Only the exact string "0" takes the master-grid
            // path, and every other value, including null, falls through to the detail-grid path.
            if (Constant.sbj == "0")
            {
                // SelectedRows is read in whatever order the grid keeps it, which may differ from
                // the on-screen order. Each row gets a fresh model, so no values carry over from
                // one row to the next.
                foreach (DataGridViewRow row in dgvJsMaster.SelectedRows)
                {
                    TorvaLorModel.YLPTMZMaster mzMaster = new TorvaLorModel.YLPTMZMaster();
                    // The try sits inside the loop, so an exception is handled for the current row
                    // only and the loop goes on.
                    try
                    {
                        if (row.Selected)
                        {
                            // The return leaves the event handler itself, not just this row. Any
                            // selected rows not yet handled are then left unsaved, and no message
                            // is shown for them.
                            if (row.Cells["mdtrt_id"].Value == null) return;
                            // Calling ToString on a cell whose Value is null throws
                            // NullReferenceException. That exception is caught below, so in this
                            // branch every mapped column must hold a value for the row to save.
                            mzMaster.acct_mulaid_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["acct_mulaid_pay"].Value.ToString());
                            mzMaster.acct_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["acct_pay"].Value.ToString());
                            mzMaster.act_pay_dedc = Utils.DataValid.GetNullOrDecimal(row.Cells["act_pay_dedc"].Value.ToString());
                            // The master grid gives no age, so age is stored as an empty string.
                            // Gender is not set at all on this path.
                            mzMaster.age = "";
                            mzMaster.balc = Utils.DataValid.GetNullOrDecimal(row.Cells["balc"].Value.ToString());
                            mzMaster.brdy = Utils.DataValid.GetNullOrString(row.Cells["brdy"].Value.ToString());
                            mzMaster.certno = Utils.DataValid.GetNullOrString(row.Cells["certno"].Value.ToString());
                            mzMaster.clr_optins = row.Cells["clr_optins"].Value.ToString();
                            mzMaster.clr_type = row.Cells["clr_type"].Value.ToString();
                            mzMaster.clr_way = row.Cells["clr_way"].Value.ToString();
                            mzMaster.cvlserv_flag = row.Cells["cvlserv_flag"].Value.ToString();
                            mzMaster.cvlserv_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["cvlserv_pay"].Value.ToString());
                            // setl_time is first taken from the opt_time column and then assigned
                            // again from setl_time further down. The later value is the one that
                            // gets saved.
                            mzMaster.setl_time = Utils.DataValid.GetNullOrDateTime(row.Cells["opt_time"].Value.ToString());
                            mzMaster.dise_name = row.Cells["dise_name"].Value.ToString();
                            mzMaster.fulamt_ownpay_amt = Utils.DataValid.GetNullOrDecimal(row.Cells["fulamt_ownpay_amt"].Value.ToString());
                            mzMaster.fund_pay_sumamt = Utils.DataValid.GetNullOrDecimal(row.Cells["fund_pay_sumamt"].Value.ToString());
                            mzMaster.hifes_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["hifes_pay"].Value.ToString());
                            mzMaster.hifmi_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["hifmi_pay"].Value.ToString());
                            mzMaster.hifob_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["hifob_pay"].Value.ToString());
                            mzMaster.hifp_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["hifp_pay"].Value.ToString());
                            // The hospital-part amount comes from the ownpay_hosp_part column
                            // here, while the detail-grid path fills the same field from
                            // fulamt_ownpay_amt.
                            mzMaster.hosp_part_amt = Utils.DataValid.GetNullOrDecimal(row.Cells["ownpay_hosp_part"].Value.ToString());
                            mzMaster.inscp_scp_amt = Utils.DataValid.GetNullOrDecimal(row.Cells["inscp_amt"].Value.ToString());
                            mzMaster.insutype = row.Cells["insutype"].Value.ToString();
                            // The insured-place division comes from insu_admdvs on this path and
                            // from insu_optins on the detail-grid path.
                            mzMaster.insuplc_admdvs = row.Cells["insu_admdvs"].Value.ToString();
                            mzMaster.maf_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["maf_pay"].Value.ToString());
                            mzMaster.mdtrt_cert_type = row.Cells["mdtrt_cert_type"].Value.ToString();
                            mzMaster.mdtrt_id = row.Cells["mdtrt_id"].Value.ToString();
                            mzMaster.med_type = row.Cells["med_type"].Value.ToString();
                            mzMaster.medfee_sumamt = Utils.DataValid.GetNullOrDecimal(row.Cells["medfee_sumamt"].Value.ToString());
                            mzMaster.medins_setl_id = row.Cells["medins_setlId"].Value.ToString();
                            mzMaster.oth_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["othfund_pay"].Value.ToString());
                            mzMaster.overlmt_selfpay = Utils.DataValid.GetNullOrDecimal(row.Cells["overlmt_selfpay"].Value.ToString());
                            mzMaster.pool_prop_selfpay = Utils.DataValid.GetNullOrDecimal(row.Cells["pool_prop_selfpay"].Value.ToString());
                            mzMaster.preselfpay_amt = Utils.DataValid.GetNullOrDecimal(row.Cells["preselfpay_amt"].Value.ToString());
                            // psn_pay feeds both the cash-pay field here and psn_part_amt below,
                            // so both stored fields get the same amount.
                            mzMaster.psn_cash_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["psn_pay"].Value.ToString());
                            mzMaster.psn_cert_type = row.Cells["psn_cert_type"].Value.ToString();
                            mzMaster.psn_name = row.Cells["psn_name"].Value.ToString();
                            mzMaster.psn_no = row.Cells["psn_no"].Value.ToString();
                            mzMaster.psn_part_amt = Utils.DataValid.GetNullOrDecimal(row.Cells["psn_pay"].Value.ToString());
                            mzMaster.psn_type = row.Cells["psn_type"].Value.ToString();
                            // A non-blank receipt number typed in txtImpRcptNo is applied to every
                            // selected row. When the box is blank, each row gets the local time as
                            // a 14-digit year-month-day-hour-minute-second string, so rows saved
                            // within the same second share a number.
                            mzMaster.Rcpt_NO = string.IsNullOrWhiteSpace(txtImpRcptNo.Text) ? DateTime.Now.ToString("yyyyMMddHHmmss") : txtImpRcptNo.Text;
                            mzMaster.refunded_omsgid = "";
                            // The current sbj value is stored with the record, tying the row to
                            // the mode that produced it.
                            mzMaster.SBJ = Constant.sbj;
                            mzMaster.setl_id = row.Cells["setl_id"].Value.ToString();
                            // Convert.ToDateTime throws FormatException when the text cannot be
                            // parsed. The catch below turns that into a logged error for this row
                            // only.
                            mzMaster.setl_time = Convert.ToDateTime(row.Cells["setl_time"].Value.ToString());
                            mzMaster.Setting_omsgid = row.Cells["medins_setlId"].Value.ToString();
                            // Every imported record starts with SettingFlag "0" and an empty
                            // refunded_omsgid. Setting_omsgid repeats the medins_setlId value.
                            mzMaster.SettingFlag = "0";

                            ValnoLio.YLPTMZMasterBiz master = new ValnoLio.YLPTMZMasterBiz();
                            // Add returns an int, and only a result greater than zero counts as
                            // success. Zero or a negative value shows the failure box without
                            // throwing.
                            int I = master.Add(mzMaster);
                            if (I > 0)
                            {
                                Utils.MessageBoxHelper.ShowSuccessMsg("保存成功！");
                            }
                            else
                            {
                                Utils.MessageBoxHelper.ShowErrorMsg("保存失败！", true, false);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message and stack trace are written to the log first and then shown
                        // in a stop dialog, so the log keeps the error even if the dialog is
                        // dismissed unread.
                        Utils.Utils.WriteLog("保存报错" + ex.Message + "\r\n" + ex.StackTrace, "");
                        Utils.MessageBoxHelper.ShowStopMsg("保存报错" + ex.Message + "\r\n" + ex.StackTrace, true);
                    }
                }
            }
            else
            {
                // The detail path needs rows in dgvJsDetail as well, because its data comes only
                // from that grid.
                if (dgvJsDetail.Rows.Count == 0) return;
                jsxxfdQuery5207Output_cuminfo result = Utils.Utils.DataGridViewSelectedRowToModel<jsxxfdQuery5207Output_cuminfo>(dgvJsDetail);
                foreach (DataGridViewRow row in dgvJsDetail.SelectedRows)
                {
                    TorvaLorModel.YLPTMZMaster mzMaster = new TorvaLorModel.YLPTMZMaster();
                    try
                    {
                        if (row.Selected)
                        {
                            // As in the master branch, a null mdtrt_id ends the handler and skips
                            // every remaining selected row.
                            if (row.Cells["mdtrt_id"].Value == null) return;
                            mzMaster.acct_mulaid_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["acct_mulaid_pay"].Value.ToString());
                            mzMaster.acct_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["acct_pay"].Value.ToString());
                            mzMaster.act_pay_dedc = Utils.DataValid.GetNullOrDecimal(row.Cells["act_pay_dedc"].Value.ToString());
                            // Unlike the master path, this grid supplies age and, further down,
                            // gend, which are passed through GetNullOrString.
                            mzMaster.age = Utils.DataValid.GetNullOrString(row.Cells["age"].Value.ToString());
                            mzMaster.balc = Utils.DataValid.GetNullOrDecimal(row.Cells["balc"].Value.ToString());
                            mzMaster.brdy = Utils.DataValid.GetNullOrString(row.Cells["brdy"].Value.ToString());
                            mzMaster.certno = Utils.DataValid.GetNullOrString(row.Cells["certno"].Value.ToString());
                            mzMaster.clr_optins = row.Cells["clr_optins"].Value.ToString();
                            mzMaster.clr_type = row.Cells["clr_type"].Value.ToString();
                            mzMaster.clr_way = row.Cells["clr_way"].Value.ToString();
                            mzMaster.cvlserv_flag = row.Cells["cvlserv_flag"].Value.ToString();
                            mzMaster.cvlserv_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["cvlserv_pay"].Value.ToString());
                            // As on the master path, this opt_time value is replaced by the
                            // setl_time assignment below.
                            mzMaster.setl_time = Utils.DataValid.GetNullOrDateTime(row.Cells["opt_time"].Value.ToString());
                            // The detail grid's columns vary, so optional columns are checked with
                            // Columns.Contains before they are read. Fields whose column is absent
                            // are not assigned here and keep whatever the new model holds.
                            if (dgvJsDetail.Columns.Contains("dise_name"))
                            {
                                if (row.Cells["dise_name"].Value != null)
                                    mzMaster.dise_name = row.Cells["dise_name"].Value.ToString();
                            }
                            if (dgvJsDetail.Columns.Contains("dise_codg"))
                            {
                                if (row.Cells["dise_codg"].Value != null)
                                    mzMaster.dise_codg = row.Cells["dise_codg"].Value.ToString();
                            }
                            // When the column exists but the cell Value is null, ToString still
                            // throws. Only the dise_name and dise_codg reads also check the cell
                            // value for null.
                            if (dgvJsDetail.Columns.Contains("fulamt_ownpay_amt"))
                                mzMaster.fulamt_ownpay_amt = Utils.DataValid.GetNullOrDecimal(row.Cells["fulamt_ownpay_amt"].Value.ToString());
                            if (dgvJsDetail.Columns.Contains("fund_pay_sumamt"))
                                mzMaster.fund_pay_sumamt = Utils.DataValid.GetNullOrDecimal(row.Cells["fund_pay_sumamt"].Value.ToString());
                            mzMaster.gend = Utils.DataValid.GetNullOrString(row.Cells["gend"].Value.ToString());
                            mzMaster.hifes_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["hifes_pay"].Value.ToString());
                            // Both hifmi_pay and hifmipay are accepted as the column name. If the
                            // grid has both, the hifmipay read runs second and its value is the
                            // one kept.
                            if (dgvJsDetail.Columns.Contains("hifmi_pay"))
                                mzMaster.hifmi_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["hifmi_pay"].Value);
                            if (dgvJsDetail.Columns.Contains("hifmipay"))
                                mzMaster.hifmi_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["hifmipay"].Value);
                            mzMaster.hifob_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["hifob_pay"].Value.ToString());
                            mzMaster.hifp_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["hifp_pay"].Value.ToString());
                            // The same fulamt_ownpay_amt cell fills both fulamt_ownpay_amt above
                            // and the hospital-part amount here, so the two fields end up equal on
                            // this path.
                            if (dgvJsDetail.Columns.Contains("fulamt_ownpay_amt"))
                                mzMaster.hosp_part_amt = Utils.DataValid.GetNullOrDecimal(row.Cells["fulamt_ownpay_amt"].Value.ToString());
                            if (dgvJsDetail.Columns.Contains("inscp_amt"))
                                mzMaster.inscp_scp_amt = Utils.DataValid.GetNullOrDecimal(row.Cells["inscp_amt"].Value);

                            mzMaster.insutype = row.Cells["insutype"].Value.ToString();
                            // On this path the insured-place field is filled from the insu_optins
                            // column.
                            if (dgvJsDetail.Columns.Contains("insu_optins"))
                                mzMaster.insuplc_admdvs = row.Cells["insu_optins"].Value.ToString();
                            if (dgvJsDetail.Columns.Contains("maf_pay"))
                                mzMaster.maf_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["maf_pay"].Value.ToString());
                            mzMaster.mdtrt_cert_type = row.Cells["mdtrt_cert_type"].Value.ToString();
                            mzMaster.mdtrt_id = row.Cells["mdtrt_id"].Value.ToString();
                            mzMaster.med_type = row.Cells["med_type"].Value.ToString();
                            mzMaster.medfee_sumamt = Utils.DataValid.GetNullOrDecimal(row.Cells["medfee_sumamt"].Value.ToString());
                            // medins_setl_id is read only when a column of that name exists, but
                            // Setting_omsgid below reads medins_setl_Id with no such check, so a
                            // missing column there throws and is caught for this row.
                            if (dgvJsDetail.Columns.Contains("medins_setl_id"))
                                mzMaster.medins_setl_id = row.Cells["medins_setl_id"].Value.ToString();
                            if (dgvJsDetail.Columns.Contains("othfund_pay"))
                                mzMaster.oth_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["othfund_pay"].Value.ToString());
                            if (dgvJsDetail.Columns.Contains("overlmt_selfpay"))
                                mzMaster.overlmt_selfpay = Utils.DataValid.GetNullOrDecimal(row.Cells["overlmt_selfpay"].Value.ToString());
                            if (dgvJsDetail.Columns.Contains("pool_prop_selfpay"))
                                mzMaster.pool_prop_selfpay = Utils.DataValid.GetNullOrDecimal(row.Cells["pool_prop_selfpay"].Value.ToString());
                            if (dgvJsDetail.Columns.Contains("preselfpay_amt"))
                                mzMaster.preselfpay_amt = Utils.DataValid.GetNullOrDecimal(row.Cells["preselfpay_amt"].Value.ToString());
                            if (dgvJsDetail.Columns.Contains("psn_pay"))
                                mzMaster.psn_cash_pay = Utils.DataValid.GetNullOrDecimal(row.Cells["psn_pay"].Value.ToString());
                            mzMaster.psn_cert_type = row.Cells["psn_cert_type"].Value.ToString();
                            mzMaster.psn_name = row.Cells["psn_name"].Value.ToString();
                            mzMaster.psn_no = row.Cells["psn_no"].Value.ToString();
                            if (dgvJsDetail.Columns.Contains("psn_pay"))
                                mzMaster.psn_part_amt = Utils.DataValid.GetNullOrDecimal(row.Cells["psn_pay"].Value.ToString());
                            mzMaster.psn_type = row.Cells["psn_type"].Value.ToString();
                            // Receipt numbering works as on the master path: typed text for every
                            // row, otherwise a per-row timestamp.
                            mzMaster.Rcpt_NO = string.IsNullOrWhiteSpace(txtImpRcptNo.Text) ? DateTime.Now.ToString("yyyyMMddHHmmss") : txtImpRcptNo.Text;
                            mzMaster.refunded_omsgid = "";
                            mzMaster.SBJ = Constant.sbj;
                            mzMaster.setl_id = row.Cells["setl_id"].Value.ToString();
                            // This overwrites the opt_time value set earlier, and a value that
                            // cannot be parsed sends this row to the catch below.
                            mzMaster.setl_time = Convert.ToDateTime(row.Cells["setl_time"].Value.ToString());
                            mzMaster.Setting_omsgid = row.Cells["medins_setl_Id"].Value.ToString();
                            mzMaster.SettingFlag = "0";

                            // Save and reporting work exactly as on the master path: one Add call
                            // and one message per row.
                            ValnoLio.YLPTMZMasterBiz master = new ValnoLio.YLPTMZMasterBiz();
                            int I = master.Add(mzMaster);
                            if (I > 0)
                            {
                                Utils.MessageBoxHelper.ShowSuccessMsg("保存成功！");
                            }
                            else
                            {
                                Utils.MessageBoxHelper.ShowErrorMsg("保存失败！", true, false);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and shown per row, and the foreach then continues with
                        // the next selected row.
                        Utils.Utils.WriteLog("保存报错" + ex.Message + "\r\n" + ex.StackTrace, "");
                        Utils.MessageBoxHelper.ShowStopMsg("保存报错" + ex.Message + "\r\n" + ex.StackTrace, true);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Empty paint handler, so the panel is drawn only by its default painting.
        /// </summary>
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        #region DGV表头鼠标单击绑定事件
        /// <summary>
        /// Empty handler, so clicking a dgvJsMaster column header only triggers the grid's own
        /// built-in behaviour.
        /// </summary>
        private void dgvJsMaster_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on the
            // explicit disposing path. When called from a finalizer (disposing false), managed
            // objects are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal always runs, whether disposing is true or false, so the
            // window handle and the controls are released either way.
            base.Dispose(disposing);
        }
    }
}
