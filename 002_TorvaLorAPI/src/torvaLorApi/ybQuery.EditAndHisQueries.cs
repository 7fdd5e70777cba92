/*
 * Event handlers for a reconciliation query form that read filters from its controls, fetch
 * settlement data through business classes and the api object, and bind the results to
 * dgvJsMaster. The not-uploaded, kc24 and kc21 queries share one filter step that turns the
 * lstMedType and LstYlrylb items into quoted, comma-separated code lists. A right-click on
 * dgvJsMaster selects a row and opens a menu whose items open FrmQd_Ext on the bound list or send
 * a status change through Jjqdztxg4102. A department double-click fills the editing fields. The
 * bulk handler walks every grid row, queries its fee details and writes each one to local storage.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Data.SqlClient;
using ValnoLio;
using TorvaLorModel;
using Utils;

namespace torvaLorApi
{
    /// <summary>
    /// 对账查询
    /// </summary>
    public partial class ybQuery : Form
    {
        /// <summary>
        /// 未上传数据
        /// </summary>
        private void btnQryNotUpload_Click(object sender, EventArgs e)
        {
            YLPTMZMasterBiz biz = new YLPTMZMasterBiz();

            // Stays empty when lstMedType has no items, so the query receives "" for this filter.
            string med_types = "";

            #region 类型处理
            if (lstMedType.Items.Count > 0)
            {
                foreach (var item in lstMedType.Items)
                {
                    // Only the text before the first '|' of each item is kept and wrapped in
                    // single quotes. Joining the new code in front of the accumulated string
                    // reverses the order and leaves a trailing comma. For items "11|x" and "14|y"
                    // the steps give "'11'," and then "'14','11',".
                    med_types = string.Join(",", "'" + item.ToString().Split('|')[0].ToString() + "'", med_types);
                }

                // Cuts the trailing comma left by the first join, turning "'14','11'," into
                // "'14','11'". This only runs when at least one item exists, so the string is
                // never empty here.
                med_types = med_types.Substring(0, med_types.Length - 1);
            }

            // Built the same way as med_types, from the LstYlrylb items.
            string ylrylbs = "";
            if (LstYlrylb.Items.Count > 0)
            {
                foreach (var item in LstYlrylb.Items)
                {
                    ylrylbs = string.Join(",", "'" + item.ToString().Split('|')[0].ToString() + "'", ylrylbs);
                }

                ylrylbs = ylrylbs.Substring(0, ylrylbs.Length - 1);
            }
            #endregion

            List<YLPTMZMaster> view = new List<YLPTMZMaster>();
            // The start date is cut to midnight and the end date is extended to 23:59:59, so the
            // whole end day is included. The last argument is passed as true.
            List<YLPTMZMaster> ylpts = biz.QryNotUpload(Constant.sbj, Convert.ToDateTime(starttime.Value.ToString("yyyy-MM-dd")), Convert.ToDateTime(endtime.Value.ToString("yyyy-MM-dd 23:59:59")), med_types, ylrylbs, true);
            
            // Code fields are replaced in place by their display names, so the grid shows names
            // rather than codes. Blank fields are skipped and keep their raw value.
            foreach (YLPTMZMaster model in ylpts)
            {
                // med_type is looked up in the "med_type" dictionary, while both department fields
                // below use the "caty" dictionary.
                if (!string.IsNullOrWhiteSpace(model.med_type)) model.med_type = xiBiz.GetZd(Constant.sbj, "med_type", model.med_type);
                if (!string.IsNullOrWhiteSpace(model.rydept)) model.rydept = xiBiz.GetZd(Constant.sbj, "caty", model.rydept);
                if (!string.IsNullOrWhiteSpace(model.cydept)) model.cydept = xiBiz.GetZd(Constant.sbj, "caty", model.cydept);
                // The doctor code is resolved through TalnevanBiz rather than xiBiz.
                if (!string.IsNullOrWhiteSpace(model.doctor)) model.doctor = TalnevanBiz.GetDoctorName(model.doctor);

                view.Add(model);
            }

            // Binding a List<YLPTMZMaster> here is what lets the edit menu item later cast
            // DataSource back to that type.
            dgvJsMaster.DataSource = view;
        }

        private void btnRyxx_Click(object sender, EventArgs e)
        {
        }

        private void dgvYlptDeptVs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the selected department row into the editing controls. With several rows
            // selected, each row is written in turn, so the last one processed decides what the
            // fields show.
            if (dgvYlptDeptVs.Rows.Count > 0 && dgvYlptDeptVs.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dgvYlptDeptVs.SelectedRows)
                {
                    // A row without a department code is ignored, and the handler leaves before
                    // any field changes.
                    if (row.Cells["hosp_dept_codg"].Value == null) return;

                    // Optional numeric columns are only copied when the cell is not null, so their
                    // text boxes keep their previous value otherwise.
                    if (row.Cells["aprv_bed_cnt"].Value != null) txtAprv_bed_cnt.Text = DataValid.GetNullOrString(row.Cells["aprv_bed_cnt"].Value.ToString());

                    dtBegntime.Value = Convert.ToDateTime(row.Cells["begntime"].Value.ToString());
                    comCaty.SelectedValue = row.Cells["caty"].Value.ToString();
                    dtDept_estbdat.Value = Convert.ToDateTime(row.Cells["dept_estbdat"].Value.ToString());
                    txtReperName.Text = row.Cells["dept_resper_name"].Value.ToString();
                    txtReperTel.Text = row.Cells["dept_resper_tel"].Value.ToString();

                    if (row.Cells["dr_psncnt"].Value != null) txtYsrs.Text = DataValid.GetNullOrString(row.Cells["dr_psncnt"].Value.ToString());

                    dtEndtime.Value = Convert.ToDateTime(row.Cells["endtime"].Value.ToString());

                    if (row.Cells["hi_crtf_bed_cnt"].Value != null) txtHicrtf_bed_cnt.Text = DataValid.GetNullOrString(row.Cells["hi_crtf_bed_cnt"].Value.ToString());

                    // The department code goes into the Tag and the name into the Text, so the
                    // code travels with the control without being shown.
                    txtDeptName.Tag = row.Cells["hosp_dept_codg"].Value.ToString();
                    txtDeptName.Text = row.Cells["hosp_dept_name"].Value.ToString();

                    if (row.Cells["itro"].Value != null) txtItro.Text = DataValid.GetNullOrString(row.Cells["itro"].Value.ToString());
                    if (row.Cells["nurs_psncnt"].Value != null) txtHsrs.Text = DataValid.GetNullOrString(row.Cells["nurs_psncnt"].Value.ToString());
                    if (row.Cells["phar_psncnt"].Value != null) txtYaosrs.Text = DataValid.GetNullOrString(row.Cells["phar_psncnt"].Value.ToString());
                    if (row.Cells["tecn_psncnt"].Value != null) txtJsrs.Text = DataValid.GetNullOrString(row.Cells["tecn_psncnt"].Value.ToString());

                    // Marks the form as editing an existing department instead of adding a new
                    // one.
                    isModifyDept = true;
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            YlptOperationVsGBBiz biz = new YlptOperationVsGBBiz();

            // Single quotes are stripped from the typed, trimmed name before it is passed to
            // GetByName.
            dgvLocalOperation.DataSource = biz.GetByName(txtVsOptName.Text.Trim().Replace("'",""));
        }

        private void dgvJsMaster_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A negative row index means the click hit a header, so no menu opens.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // If the clicked row is already part of a multi-row selection, that selection is
                // kept. Otherwise the selection is replaced by the clicked row alone.
                if (!this.dgvJsMaster.Rows[e.RowIndex].Selected)
                {
                    this.dgvJsMaster.ClearSelection();
                    this.dgvJsMaster.Rows[e.RowIndex].Selected = true;
                }

                // With exactly one row selected, the grid's double-click handler runs with null
                // sender and arguments before the menu appears.
                if (this.dgvJsMaster.SelectedRows.Count == 1)
                {
                    dgvJsMaster_CellDoubleClick(null, null);
                }

                // Control.MousePosition is in screen coordinates, which is what this Show overload
                // takes, so the menu opens at the cursor.
                PopMnuEditjj.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }

        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cast yields null when the grid is bound to a DataTable, as after the kc24 or
            // kc21 query, or when it is unbound. In that case no form opens.
            List<YLPTMZMaster> masters = dgvJsMaster.DataSource as List<YLPTMZMaster>;
            if (masters == null) return;
            // serial_no is converted with Convert.ToInt32, and the dialog is shown modally on the
            // whole bound list.
            FrmQd_Ext frm = new FrmQd_Ext(masters, Convert.ToInt32(serial_no), cobYLLB.Text);
            frm.ShowDialog();
        }

        private void toolMuEditStat_Click(object sender, EventArgs e)
        {
            // Passes the settlement number from lblYjsh, the personal number from txtGrbh, the
            // value "1" and true, together with the region code and operator.
            outputHead mout = api.Jjqdztxg4102(Constant.YljgQh, oper, operName, lblYjsh.Text, txtGrbh.Text, "1", true);

            if (mout.infcode == 0)
            {
            }
        }

        private void btnKc24_Click(object sender, EventArgs e)
        {
            YLPTMZMasterBiz biz = new YLPTMZMasterBiz();

            string med_types = "";

            #region 类型处理
            // Same quoted-list building as in btnQryNotUpload_Click. For example, one item "11|x"
            // yields "'11'".
            if (lstMedType.Items.Count > 0)
            {
                foreach (var item in lstMedType.Items)
                {
                    med_types = string.Join(",", "'" + item.ToString().Split('|')[0].ToString() + "'", med_types);
                }

                med_types = med_types.Substring(0, med_types.Length - 1);
            }

            string ylrylbs = "";
            if (LstYlrylb.Items.Count > 0)
            {
                foreach (var item in LstYlrylb.Items)
                {
                    ylrylbs = string.Join(",", "'" + item.ToString().Split('|')[0].ToString() + "'", ylrylbs);
                }

                ylrylbs = ylrylbs.Substring(0, ylrylbs.Length - 1);
            }
            #endregion

            // Dates are passed as yyyy-MM-dd strings, with the end date moved one day forward
            // rather than set to 23:59:59. The fourth argument is fixed at "0".
            DataTable ylpts = biz.GetKC24(Constant.sbj, med_types, ylrylbs, "0", starttime.Value.ToString("yyyy-MM-dd"), endtime.Value.AddDays(1).ToString("yyyy-MM-dd"));

            dgvJsMaster.DataSource = ylpts;

            // Exports what the grid now holds to kc24.csv, using a comma as the separator.
            bool isSucc = TxtFileHelper.DataTableToTxt(dgvJsMaster, "kc24.csv", ',');
        }

        private void btnKc21_Click(object sender, EventArgs e)
        {
            YLPTMZMasterBiz biz = new YLPTMZMasterBiz();

            string med_types = "";

            #region 类型处理
            // Same filter building as the other queries.
            if (lstMedType.Items.Count > 0)
            {
                foreach (var item in lstMedType.Items)
                {
                    med_types = string.Join(",", "'" + item.ToString().Split('|')[0].ToString() + "'", med_types);
                }

                med_types = med_types.Substring(0, med_types.Length - 1);
            }

            string ylrylbs = "";
            if (LstYlrylb.Items.Count > 0)
            {
                foreach (var item in LstYlrylb.Items)
                {
                    ylrylbs = string.Join(",", "'" + item.ToString().Split('|')[0].ToString() + "'", ylrylbs);
                }

                ylrylbs = ylrylbs.Substring(0, ylrylbs.Length - 1);
            }
            #endregion

            // Same argument pattern as GetKC24, including the end date advanced by one day.
            DataTable ylpts = biz.GetKC21(Constant.sbj, med_types, ylrylbs, "0", starttime.Value.ToString("yyyy-MM-dd"), endtime.Value.AddDays(1).ToString("yyyy-MM-dd"));

            dgvJsMaster.DataSource = ylpts;

            // Writes the grid contents to kc21.csv.
            bool isSucc = TxtFileHelper.DataTableToTxt(dgvJsMaster, "kc21.csv", ',');
        }

        private void btnBulkGetFymx_Click(object sender, EventArgs e)
        {
            // Runs button1_Click first, and the loop below then works on whatever rows dgvJsMaster
            // holds afterwards.
            button1_Click(null, null);
            // The counts are per saved fee-detail item, not per grid row. A row whose query
            // returns a nonzero infcode adds to neither count.
            var SucCount = 0;
            var ErrCount = 0;
            Cursor.Current = Cursors.WaitCursor;
            SplashForm.StartSplash();
            try
            {
                foreach (DataGridViewRow row in dgvJsMaster.Rows)
                {
                    //将当前行置为选中行
                    dgvJsMaster.CurrentCell = row.Cells["setl_id"];
                    // Rows without a personal number are skipped before any api call is made.
                    if (row.Cells["psn_no"].Value == null) continue;
                    if (string.IsNullOrWhiteSpace(row.Cells["psn_no"].Value.ToString())) continue;
                    // Queries fee details by personal number and mdtrt_id, passing an empty string
                    // and two false flags for the other parameters.
                    OutList<fymxQueryOutput5204List_> OutList = api.fymxQuery5204(Constant.YljgQh, oper, operName, row.Cells["psn_no"].Value.ToString(), row.Cells["mdtrt_id"].Value.ToString(), "", false, false);
                    if (OutList.infcode == 0)
                    {
                        foreach (fymxQueryOutput5204List_ item in OutList.output)
                        {
                            // Each returned item is mapped into a new ybfymx. Amounts and counts
                            // go through GetNullOrDecimal and times through GetNullOrDateTime,
                            // while the first few text fields are copied directly.
                            ybfymxBiz Bn = new ybfymxBiz();
                            ybfymx model = new ybfymx();
                            model.acord_dept_codg = item.acord_dept_codg;
                            model.acord_dept_name = item.acord_dept_name;
                            model.bas_medn_flag = item.bas_medn_flag;
                            model.bilg_dept_codg = item.bilg_dept_codg;
                            model.bilg_dept_name = item.bilg_dept_name;
                            model.bilg_dr_codg = item.bilg_dr_codg;
                            model.bilg_dr_name = item.bilg_dr_name;
                            model.chld_medc_flag = item.chld_medc_flag;
                            model.chrgitm_lv = item.chrgitm_lv;
                            model.cnt = DataValid.GetNullOrDecimal(item.cnt);
                            model.det_item_fee_sumamt = DataValid.GetNullOrDecimal(item.det_item_fee_sumamt);
                            model.dosform_name = DataValid.GetNullOrString(item.dosform_name);
                            model.drt_reim_flag = DataValid.GetNullOrString(item.drt_reim_flag);
                            model.dscg_tkdrug_flag = DataValid.GetNullOrString(item.dscg_tkdrug_flag);
                            model.etip_flag = DataValid.GetNullOrString(item.etip_flag);
                            model.etip_hosp_code = DataValid.GetNullOrString(item.etip_hosp_code);
                            model.fee_ocur_time = DataValid.GetNullOrDateTime(item.fee_ocur_time);
                            model.feedetl_sn = DataValid.GetNullOrString(item.feedetl_sn);
                            model.fulamt_ownpay_amt = DataValid.GetNullOrDecimal(item.fulamt_ownpay_amt);
                            model.hi_nego_drug_flag = DataValid.GetNullOrString(item.hi_nego_drug_flag);
                            model.hilist_code = DataValid.GetNullOrString(item.hilist_code);
                            model.hilist_name = DataValid.GetNullOrString(item.hilist_name);
                            model.hosp_appr_flag = DataValid.GetNullOrString(item.hosp_appr_flag);
                            model.hosp_prep_flag = DataValid.GetNullOrString(item.hosp_prep_flag);
                            model.inscp_scp_amt = DataValid.GetNullOrDecimal(item.inscp_scp_amt);
                            model.list_sp_item_flag = DataValid.GetNullOrString(item.list_sp_item_flag);
                            model.list_type = DataValid.GetNullOrString(item.list_type);
                            model.lmt_used_flag = DataValid.GetNullOrString(item.lmt_used_flag);
                            model.matn_fee_flag = DataValid.GetNullOrString(item.matn_fee_flag);
                            model.mdtrt_id = DataValid.GetNullOrString(item.mdtrt_id);
                            model.med_chrgitm_type = DataValid.GetNullOrString(item.med_chrgitm_type);
                            model.med_list_codg = DataValid.GetNullOrString(item.med_list_codg);
                            model.med_type = DataValid.GetNullOrString(item.med_type);
                            model.medc_way_dscr = DataValid.GetNullOrString(item.medc_way_dscr);
                            model.medins_list_codg = DataValid.GetNullOrString(item.medins_list_codg);
                            model.medins_list_name = DataValid.GetNullOrString(item.medins_list_name);
                            model.memo = DataValid.GetNullOrString(item.memo);
                            model.opt_time = DataValid.GetNullOrDateTime(item.opt_time);
                            model.opter_id = DataValid.GetNullOrString(item.opter_id);
                            model.opter_name = DataValid.GetNullOrString(item.opter_name);
                            model.orders_dr_code = DataValid.GetNullOrString(item.orders_dr_code);
                            model.orders_dr_name = DataValid.GetNullOrString(item.orders_dr_name);
                            model.overlmt_amt = DataValid.GetNullOrDecimal(item.overlmt_amt);
                            model.prd_days = DataValid.GetNullOrDecimal(item.prd_days);
                            model.preselfpay_amt = DataValid.GetNullOrDecimal(item.preselfpay_amt);
                            model.pric = DataValid.GetNullOrDecimal(item.pric);
                            model.pric_uplmt_amt = DataValid.GetNullOrDecimal(item.pric_uplmt_amt);
                            model.prodname = DataValid.GetNullOrString(item.prodname);
                            model.prodplac_type = DataValid.GetNullOrString(item.prodplac_type);
                            model.rx_drord_no = DataValid.GetNullOrString(item.rx_drord_no);
                            model.selfpay_prop = DataValid.GetNullOrDecimal(item.selfpay_prop);
                            model.setl_id = DataValid.GetNullOrString(item.setl_id);
                            model.sin_dos_dscr = DataValid.GetNullOrString(item.sin_dos_dscr);
                            model.spec = DataValid.GetNullOrString(item.spec);
                            model.tcmdrug_used_way = DataValid.GetNullOrString(item.tcmdrug_used_way);
                            model.used_frqu_dscr = DataValid.GetNullOrString(item.used_frqu_dscr);
                            // The stored detail matching mdtrt_id, setl_id, feedetl_sn and
                            // rx_drord_no is deleted before Add runs for the same values.
                            Bn.Delete(model.mdtrt_id, model.setl_id, model.feedetl_sn, model.rx_drord_no);
                            int a = Bn.Add(model);
                            // A positive return from Add counts as success. Zero or a negative
                            // value counts as failure and is logged to a separate file.
                            if (a > 0)
                            {
                                SucCount++;
                                Utils.Utils.WriteLog(string.Format("setl_id:{0} mdtrt_id:{1},model.prodname:{2}medins_list_name{3} 保存成功！", model.setl_id, model.mdtrt_id, model.prodname, model.medins_list_name), "");
                            }
                            else
                            {
                                ErrCount++;
                                Utils.Utils.WriteLog(string.Format("setl_id:{0} mdtrt_id:{1},model.prodname:{2}medins_list_name{3} 保存失败！", model.setl_id, model.mdtrt_id, model.prodname, model.medins_list_name), "费用明细查询返回错误.log");
                            }
                        }
                    }
                }
                SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                // The total shown is the sum of the success and failure counts. For example, 5
                // saved and 1 failed gives 6.
                MessageBoxHelper.ShowInformationMsg(string.Format("批量保存费用明细完成！\r\n成功条数：{0}，失败条数：{1} 共计{2}", SucCount, ErrCount, (SucCount + ErrCount)), true);
            }
            catch (Exception ms)
            {
                // Any exception ends the whole batch, and details saved before it stay stored.
                // Both paths close the splash and reset the cursor.
                SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                MessageBoxHelper.ShowErrorMsg("批量保存费用明细发生错误！原因：" + ms.Message + "\r\n" + ms.StackTrace, true, false);
            }
        }
    }
}
