/*
 * Lets a staff user query medical-insurance settlement data, clear a local settlement flag, and
 * build and send a settlement-list upload (4101A) for the selected settlement, plus a raw JSON
 * test panel. The upload method merges three earlier query results (visit info 5201, diagnoses
 * 5202, settlement 5203) with local database records, then applies per-record overrides from a
 * local extension table before calling api.ylbzjjjsUpload. Handlers share form state: serial_no
 * must already hold the selected record's id, and Rcpt_no, oper, operName and the on-screen labels
 * supply identifiers. Whether a settlement counts as inpatient is decided again and again by
 * looking up its med_type in the dictionary and checking for 住院.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using newHttp;
using TorvaLorModel;
using ValnoLio;
using ValnoLio.Data;
using TorvaLorModel.Model;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Drawing.Printing;
using Application = System.Windows.Forms.Application;

namespace torvaLorApi
{
    public partial class ybQuery : Form
    {
        #region "强制"
        private void btnLocalSum_Click(object sender, EventArgs e)
        {
            // Builds a per-category summary grid for the chosen date range and adds one totals row
            // at the bottom.
            YLPTMZMasterBiz biz = new YLPTMZMasterBiz();

            // The end date is given as 23:59:59 so that settlements made at any time on the last
            // day fall inside the range.
            DataTable dt = biz.GetHzsj(Constant.sbj, starttime.Value.ToString("yyyy-MM-dd"), endtime.Value.ToString("yyyy-MM-dd 23:59:59"));
            // The totals row is built before it is added, so the Compute sums below cover only the
            // rows that came back from GetHzsj.
            DataRow drNew = dt.NewRow();
            drNew["人员类别"] = "合计：";
            drNew["人次"] = dt.Compute("sum(人次)", "");
            drNew["总费用"] = dt.Compute("sum(总费用)", "");
            drNew["总基金支出"] = dt.Compute("sum(总基金支出)", "");
            drNew["账户支付"] = dt.Compute("sum(账户支付)", "");
            drNew["现金支付"] = dt.Compute("sum(现金支付)", "");
            dt.Rows.Add(drNew);
            dgvJsMaster.DataSource = dt;
        }
        #endregion
        #region "一地三查代码"
        private void btnYD3679_Click(object sender, EventArgs e)
        {
            // Sends the 3679 query for the chosen clearing type and date range; insutype is sent
            // empty.
            wsqydJsQuery3679Input_data yd3679Para = new wsqydJsQuery3679Input_data();
            yd3679Para.insutype = "";
            yd3679Para.clr_type = comClrType.SelectedValue.ToString();
            yd3679Para.begndate = starttime.Value.ToString("yyyy-MM-dd");
            yd3679Para.enddate = endtime.Value.ToString("yyyy-MM-dd");
            Output<Rsultout<List<wsqydjsQuery3679Output_list_result>>> resultjsxx = api.YDjsmxQuery3679Fun(Constant.YljgQh, oper, operName, yd3679Para);
            // The grid is rebound only when infcode is 0; any other result leaves the grid as it
            // was and shows nothing.
            if (resultjsxx.infcode == 0)
            {
                dgvJsMaster.DataSource = resultjsxx.output.result;
            }
        }
        #endregion

        #region "console界面上传"
        private void btnClearLocal_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid is empty. With rows present, a record must already be
            // selected through serial_no.
            if (dgvJsMaster.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(serial_no))
                {
                    MessageBoxHelper.ShowInformationMsg("请双击要处理的记录。", true);
                }
                else
                {
                    // Two separate confirmations are required, and the second names the serial
                    // number and patient. Cancel at either step returns before anything is
                    // written.
                    if (MessageBoxHelper.Show("即将清除本地记录，请谨慎操作，\r\n仅当本地有结算记录，医保没有结算记录时处理，是否继续？") == DialogResult.Cancel)
                    {
                        return;
                    }
                    if (MessageBoxHelper.Show("即将清除本地记录，即将清除顺序号为：[" + serial_no + "] 姓名：【" + Psn_Name + "】的记录，\r\n仅当本地有结算记录，医保没有结算记录时处理，请再次确认？") == DialogResult.Cancel)
                    {
                        return;
                    }
                    YLPTMZMasterBiz biz = new YLPTMZMasterBiz();
                    // Marks the local record with flag "-1" by its numeric serial number.
                    // Convert.ToInt32 throws if serial_no is not numeric.
                    int x = biz.UpdateFlag("-1", "", Convert.ToInt32(serial_no));
                }
            }
        }
        #endregion
        private void btnBtyljjUpload_Click(object sender, EventArgs e)
        {
         

        }
        /// <summary>
        /// 清单编制，保存
        /// </summary>
        private void daldatia_jjjsqdUpload(Output<OutJzxx5201> resultjzxx, jzxxQueryInput5201_data jzdata, Output<outJsxxQuery5203> resultjsxx, Output<OutZdxx5202> resultzd, YLPTMZMaster oldModel, YLPTMZMasterBiz biz)
        {
            // Fills the 4101A input and its child lists (diagnoses, ICU, operations, outpatient
            // special diseases, blood) in a fixed order. Later steps may overwrite earlier values,
            // and the local extension record is applied last, so it wins over the defaults. Three
            // early returns abort before any upload: a receipt number shorter than 5 characters,
            // and a missing operation mapping.
            ylbzjjjs_4101A_input ylBzjjInput = new ylbzjjjs_4101A_input();
            List<ylbzjjjsUploadInput4101List_diseinfo> dis_info = new List<ylbzjjjsUploadInput4101List_diseinfo>();
            List<ylbzjjjsUploadInput4101List_icuinfo> icu_info = new List<ylbzjjjsUploadInput4101List_icuinfo>();
            List<ylbzjjjsUploadInput4101List_iteminfo> item_info = new List<ylbzjjjsUploadInput4101List_iteminfo>();
            List<ylbzjjjs4101Ainput_oprninfo> oprnInfo = new List<ylbzjjjs4101Ainput_oprninfo>();
            List<ylbzjjjsUploadInput4101List_opspdiseinfo> opspdiseInfo = new List<ylbzjjjsUploadInput4101List_opspdiseinfo>();//门诊大病2191用的参数，必须传
            List<ylbzjjjsUploadInput4101List_payinfo> payInfo = new List<ylbzjjjsUploadInput4101List_payinfo>();
            List<ylbzjjjsUploadInput4101List_bldinfo> bldInfo = new List<ylbzjjjsUploadInput4101List_bldinfo>();
            Ylpt_dept_vs vs = new Ylpt_dept_vs();
            //基本信息
            if (string.IsNullOrWhiteSpace(serial_no))
            {
                // Without a selected record, nothing is built or uploaded.
                MessageBoxHelper.ShowErrorMsg("获取id信息失败！ serial_no", true, false);
            }
            else
            {
                // Any exception thrown while building the input is caught at the end and shown
                // with its stack trace. No partial upload is sent.
                try
                {
                    // Rcpt_no is refreshed from the label because the inpatient steps below split
                    // it into a prefix and a 4-digit suffix.
                    Rcpt_no = lblipt_opt_no.Text;
                    // The oldModel passed in is replaced by a fresh read of the record, so
                    // department and receipt fields reflect the current database row.
                    oldModel = biz.Get(serial_no);//获取最新基本数据
                    ylBzjjInput.acp_medins_name = "";
                    ylBzjjInput.acp_optins_code = "";
                    ylBzjjInput.adm_time = "";
                    ylBzjjInput.adm_way = "2";
                    ylBzjjInput.bill_code = "08";
                    // bill_no takes the invoice number when one exists; otherwise it falls back to
                    // the current timestamp (yyyyMMddHHmmss).
                    if (!string.IsNullOrWhiteSpace(resultjsxx.output.setlinfo.invono)) ylBzjjInput.bill_no = resultjsxx.output.setlinfo.invono;
                    if (string.IsNullOrWhiteSpace(resultjsxx.output.setlinfo.invono)) ylBzjjInput.bill_no = DateTime.Now.ToString("yyyyMMddHHmmss");
                    // The business serial is the current timestamp followed by the result of
                    // Utils.GetSerialNumber(2).
                    ylBzjjInput.biz_sn = DateTime.Now.ToString("yyyyMMddHHmmss") + Utils.Utils.GetSerialNumber(2);
                    ylBzjjInput.psn_no = resultjsxx.output.setlinfo.psn_no;
                    // Default chief-doctor code, used when the diagnosis query gives no usable
                    // doctor number.
                    ylBzjjInput.chfpdr_code = "D654002005135";
                    try
                    {
                        // The first diagnosis's doctor number is used only when it is at least 8
                        // characters long. If it is null, the empty catch swallows the exception
                        // and the default stays.
                        if (resultzd.output.diseinfo.Count > 0)
                        {
                            if (resultzd.output.diseinfo[0].dise_dor_no.Length < 8)//如果获取主要医生的数据不正常就使用旧数据
                            {
                                ylBzjjInput.chfpdr_code = "D654002005135";
                            }
                            else
                            {
                                ylBzjjInput.chfpdr_code = resultzd.output.diseinfo[0].dise_dor_no;
                            }
                        }


                    }
                    catch
                    { }
                    // Both contact and current address carry the employer name, or 不详 when it is
                    // blank.
                    ylBzjjInput.coner_addr = string.IsNullOrWhiteSpace(resultjsxx.output.setlinfo.emp_name) ? "不详" : resultjsxx.output.setlinfo.emp_name; ;
                    ylBzjjInput.coner_name = resultjsxx.output.setlinfo.psn_name;
                    ylBzjjInput.coner_tel = "5550100";
                    ylBzjjInput.curr_addr = string.IsNullOrWhiteSpace(resultjsxx.output.setlinfo.emp_name) ? "不详" : resultjsxx.output.setlinfo.emp_name;
                    ylBzjjInput.days_rinp_flag_31 = "1";
                    ylBzjjInput.days_rinp_pup_31 = "";
                    ylBzjjInput.dcla_time = DateTime.Now.ToString("yyyy-MM-dd");
                    ylBzjjInput.dscg_caty = "-";
                    ylBzjjInput.dscg_time = "";
                    ylBzjjInput.dscg_way = "";
                    // For inpatients, admission and discharge details come from the first visit
                    // record. When there is none, the local discharge department and the
                    // settlement begin/end dates are used, each with a fixed time of day appended.
                    if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                    {
                        if (resultjzxx.output.mdtrtinfo.Count > 0)
                        {
                            ylBzjjInput.dscg_caty = resultjzxx.output.mdtrtinfo[0].dscg_dept_codg;
                            ylBzjjInput.adm_way = "9";
                            ylBzjjInput.adm_time = resultjzxx.output.mdtrtinfo[0].begntime;
                            ylBzjjInput.dscg_time = resultjzxx.output.mdtrtinfo[0].endtime;
                            ylBzjjInput.dscg_way = resultjzxx.output.mdtrtinfo[0].dscg_way;
                        }
                        else
                        {
                            Utils.Utils.WriteLog("就诊信息丢失使用结算信息传输开始日期出院日期", "");
                            ylBzjjInput.dscg_caty = oldModel.cydept;
                            ylBzjjInput.adm_way = "9";
                            // Example: a begndate that parses to a day D gives adm_time "D
                            // 10:10:12". A begndate that cannot be parsed throws into the outer
                            // catch.
                            ylBzjjInput.adm_time = Convert.ToDateTime(resultjsxx.output.setlinfo.begndate).ToString("yyyy-MM-dd") + " 10:10:12";
                            ylBzjjInput.dscg_time = Convert.ToDateTime(resultjsxx.output.setlinfo.enddate).ToString("yyyy-MM-dd") + " 12:12:10";
                            ylBzjjInput.dscg_way = "1";
                        }



                    }
                    else
                    {
                        // For non-inpatients, adm_way is a single space, and the times come from
                        // the visit record or, failing that, both from the settlement time.
                        ylBzjjInput.adm_way = " ";

                        if (resultjzxx.output.mdtrtinfo.Count > 0)
                        {
                            ylBzjjInput.adm_time = resultjzxx.output.mdtrtinfo[0].begntime;
                            ylBzjjInput.dscg_time = resultjzxx.output.mdtrtinfo[0].endtime;
                        }
                        else
                        {
                            Utils.Utils.WriteLog("就诊信息丢失使用结算信息结算时间", "");
                            ylBzjjInput.adm_time = resultjsxx.output.setlinfo.setl_time;
                            ylBzjjInput.dscg_time = resultjsxx.output.setlinfo.setl_time;
                        }
                    }
                    ylBzjjInput.emp_addr = "";
                    ylBzjjInput.emp_name = resultjsxx.output.setlinfo.emp_name;
                    ylBzjjInput.emp_tel = "";
                    ylBzjjInput.hi_no = resultjsxx.output.setlinfo.psn_no;
                    // hi_paymtd starts at "1", becomes "4" for inpatients, and becomes "2" when
                    // the med_type name contains 单病种. That check runs last, so it wins over "4".
                    // The extension record can still override all of these later.
                    ylBzjjInput.hi_paymtd = "1";
                    ylBzjjInput.mdtrt_id = resultjsxx.output.setlinfo.mdtrt_id;
                    ylBzjjInput.medcasno = resultjsxx.output.setlinfo.psn_no;
                    ylBzjjInput.medins_fill_dept = "病案室";
                    ylBzjjInput.medins_fill_psn = operName;
                    ylBzjjInput.ntly = "CHN";
                    ylBzjjInput.stas_type = "0";

                    if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                    {
                        ylBzjjInput.hi_paymtd = "4";

                    }
                    else
                    {
                        // Outpatient special-disease category and visit date come from the first
                        // visit's admitting department, mapped through vs.GetCaty.
                        if (resultjzxx.output.mdtrtinfo.Count > 0)
                        {
                            ylBzjjInput.opsp_diag_caty = vs.GetCaty(resultjzxx.output.mdtrtinfo[0].adm_dept_codg);
                            ylBzjjInput.opsp_mdtrt_date = resultjzxx.output.mdtrtinfo[0].begntime;
                        }
                    }

                    if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("单病种"))
                    {
                        ylBzjjInput.hi_paymtd = "2";
                    }
                    Utils.Utils.WriteLog("6666", "");

                    // patn_rlts is set only for Constant.sbj "2" or "0", with a different format
                    // for each; any other value leaves it unset.
                    if (Constant.sbj == "2")
                    {
                        ylBzjjInput.patn_rlts = "1";
                    }
                    if (Constant.sbj == "0")
                    {
                        ylBzjjInput.patn_rlts = "01";
                    }
                    ylBzjjInput.poscode = "";
                    ylBzjjInput.prfs = "24";
                    ylBzjjInput.pwcry_afadm_coma_dura = "";
                    ylBzjjInput.pwcry_bfadm_coma_dura = "";
                    ylBzjjInput.refldept_dept = "";
                    // When the admitting and discharging departments differ, the transfer is
                    // written as "admitting category→discharging category".
                    if (oldModel.rydept != oldModel.cydept)
                    {
                        ylBzjjInput.refldept_dept = vs.GetCaty(oldModel.rydept) + "→" + vs.GetCaty(oldModel.cydept);
                    }
                    ylBzjjInput.setl_begn_date = resultjsxx.output.setlinfo.begndate;
                    ylBzjjInput.setl_end_date = resultjsxx.output.setlinfo.enddate;
                    ylBzjjInput.setl_id = resultjsxx.output.setlinfo.setl_id;
                    ylBzjjInput.spga_nurscare_days = "";
                    ylBzjjInput.lv1_nurscare_days = "";
                    ylBzjjInput.lv3_nurscare_days = "";
                    ylBzjjInput.scd_nurscare_days = "";

                    #region 住院
                    if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                    {
                        // The receipt number must have more than 4 characters, because the last 4
                        // are split off as a sequence number.
                        if (Rcpt_no.Length < 5)
                        {
                            MessageBoxHelper.ShowStopMsg("院内提示：请确认选中的记录的收据号码的长度大于4 ，收据号码：" + Rcpt_no, true);
                            return;
                        }
                        // Splits the receipt number into its prefix and its last 4 digits.
                        // Converting those digits to int drops leading zeros, so "123450007" is
                        // looked up as "12345" and "7".
                        DataTable dtHLinfo = zyBiz.GetHlts(Rcpt_no.Substring(0, Rcpt_no.Length - 4), Convert.ToInt32(Rcpt_no.Substring(Rcpt_no.Length - 4, 4)).ToString());
                        if (dtHLinfo != null)
                        {
                            if (dtHLinfo.Rows.Count > 0)
                            {
                                // Nursing days come only from the first returned row. The level-3
                                // value is always blank.
                                ylBzjjInput.spga_nurscare_days = DataValid.GetNullOrString(dtHLinfo.Rows[0]["spec_level_nurs_days"].ToString());
                                ylBzjjInput.lv1_nurscare_days = DataValid.GetNullOrString(dtHLinfo.Rows[0]["first_level_nurs_days"].ToString());
                                ylBzjjInput.scd_nurscare_days = DataValid.GetNullOrString(dtHLinfo.Rows[0]["second_level_nurs_days"].ToString());
                                ylBzjjInput.lv3_nurscare_days = "";
                            }

                        }
                    }
                    Utils.Utils.WriteLog("住院诊断信息", "");
                    //住院诊断信息复制
                    ylBzjjInput.vent_used_dura = "";
                    ylBzjjInput.wm_dise_code = "";
                    if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                    {

                        // Only diagnoses with inout_diag_type "2" are used, ordered by
                        // diag_srt_no. Since that field is compared with strings, the ordering is
                        // textual, so "10" would sort before "2".
                        var items = resultzd.output.diseinfo.Where(item => item.inout_diag_type == "2").OrderBy(a => a.diag_srt_no).ToList();
                        foreach (var item in items)
                        {
                            Utils.Utils.WriteLog("住院诊断信息遍历", "");

                            // This sum of main-diagnosis flags is used only in the log line below.
                            // Convert.ToInt32 on a blank or non-numeric flag throws into the outer
                            // catch.
                            int amount = items.Sum(d => Convert.ToInt32(d.maindiag_flag));

                            ylbzjjjsUploadInput4101List_diseinfo diseinfo = new ylbzjjjsUploadInput4101List_diseinfo();
                            diseinfo.adm_cond_type = item.adm_cond;
                            diseinfo.diag_code = item.diag_code;
                            diseinfo.diag_name = item.diag_name;
                            diseinfo.diag_type = item.diag_type; //诊断类别
                            diseinfo.adm_cond_type = "1";
                            // The item sharing the first item's sort number is marked as the main
                            // diagnosis; all others get "0".
                            if (item.diag_srt_no == items.First().diag_srt_no)
                            {
                                diseinfo.maindiag_flag = "1";
                            }
                            else
                            {
                                diseinfo.maindiag_flag = "0";
                            }
                            //肺心病
                            if (oldModel.Rcpt_NO.Trim() == "606998610001")
                            {
                                if (item.diag_srt_no == "1")
                                {
                                    diseinfo.diag_code = "J94.804";
                                    diseinfo.diag_name = "胸腔积液";
                                }
                                if (item.diag_srt_no == "2")
                                {
                                    diseinfo.diag_code = "J42.x00x004";
                                    diseinfo.diag_name = "慢性支气管炎急性加重期";
                                }
                                if (item.diag_srt_no == "3")
                                {
                                    diseinfo.diag_code = "I42.000";
                                    diseinfo.diag_name = "扩张型心肌病";
                                }
                                if (item.diag_srt_no == "4")
                                {
                                    diseinfo.diag_code = "I34.000";
                                    diseinfo.diag_name = "二尖瓣关闭不全";
                                }
                                if (item.diag_srt_no == "5")
                                {
                                    diseinfo.diag_code = "I27.900";
                                    diseinfo.diag_name = "肺源性心脏病";
                                }
                                if (item.diag_srt_no == "6")
                                {
                                    diseinfo.diag_code = "I50.908";
                                    diseinfo.diag_name = "慢性心力衰竭";
                                }
                                if (item.diag_srt_no == "7")
                                {
                                    diseinfo.diag_code = "I50.900x008";
                                    diseinfo.diag_name = "心功能III级（NYHA分级）";
                                }
                                if (item.diag_srt_no == "8")
                                {
                                    diseinfo.diag_code = "I27.200x015";
                                    diseinfo.diag_name = "轻度肺动脉高压";
                                }
                                if (diseinfo.diag_code == "J94.804")
                                {
                                    diseinfo.maindiag_flag = "1";
                                }
                                else
                                {
                                    diseinfo.maindiag_flag = "0";
                                }
                            }
                            //胆囊炎
                            if (diseinfo.maindiag_flag == "1")
                            {
                                if (diseinfo.diag_code == "K80.000")
                                {
                                    diseinfo.diag_code = "K80.000x002";
                                    diseinfo.diag_name = "胆囊结石伴急性胆囊炎";
                                }

                            }
                            Utils.Utils.WriteLog("住院诊断信息遍历 diag_name" + item.diag_name + " diseinfo.maindiag_flag:" + diseinfo.maindiag_flag, "");


                            Utils.Utils.WriteLog("amount:" + amount.ToString() + " inout_diag_type:" + item.inout_diag_type + " diag_name:" + diseinfo.diag_name + " maindiag_flag:" + diseinfo.maindiag_flag + " sort:" + item.diag_srt_no, "");
                            dis_info.Add(diseinfo);
                        }
                        // trt_type is "1" for inpatients and a single space otherwise, unless the
                        // extension record overrides it.
                        ylBzjjInput.trt_type = "1";
                    }
                    else
                    {
                        ylBzjjInput.trt_type = " ";
                    }
                    #endregion
                    #region "门诊诊断信息"
                    ylBzjjInput.otp_wm_dise = "";
                    ylBzjjInput.wm_dise_code = "";

                    // This check uses hi_paymtd before the extension record can change it. A
                    // single-disease settlement always takes its diagnosis list from
                    // getMzDiseInfo. Any other settlement falls back to that list only when the
                    // inpatient pass produced none.
                    if (ylBzjjInput.hi_paymtd == "2")
                    {
                        Utils.Utils.WriteLog("从本地获取手术信息", "");
                        dis_info = getMzDiseInfo(oldModel, true);
                    }
                    else
                    {
                        if (dis_info.Count == 0)
                        {
                            //如果获取当前接口没有数据则从本地获取
                            dis_info = getMzDiseInfo(oldModel, true);
                        }
                    }


                    // These listed receipt numbers, or a ticked chkLocalDiag, force the local
                    // diagnosis list and discard whatever was built above.
                    if (oldModel.Rcpt_NO == "602008250002" || oldModel.Rcpt_NO == "607396210002" || oldModel.Rcpt_NO == "605999350003" || oldModel.Rcpt_NO == "607472550001" || chkLocalDiag.Checked)
                    {
                        dis_info = getMzDiseInfo(oldModel, true);
                    }
                    #endregion
                    #region "手术信息"

                    Utils.Utils.WriteLog("手术信息", "");

                    oprnInfo.Clear();
                    if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                    {
                        if (Rcpt_no.Length < 5)
                        {
                            MessageBoxHelper.ShowStopMsg("院内提示：请确认选中的记录的收据号码的长度大于4 ，收据号码：" + Rcpt_no, true);
                            return;
                        }
                        // Operations are looked up by the same prefix/sequence split of the
                        // receipt number as the nursing days.
                        DataTable dtOprationInfo = TalnevanBiz.GetOperationById(Rcpt_no.Substring(0, Rcpt_no.Length - 4), Convert.ToInt32(Rcpt_no.Substring(Rcpt_no.Length - 4, 4)).ToString());
                        if (dtOprationInfo != null)
                        {
                            if (dtOprationInfo.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtOprationInfo.Rows)
                                {
                                    ylbzjjjs4101Ainput_oprninfo opInfo = new ylbzjjjs4101Ainput_oprninfo();
                                    string gbcode = dr["operation_code"].ToString();
                                    string gbcode_amoun = dr["ANAESTHESIA_METHOD"].ToString();
                                    YlptOperationVsGBBiz opBiz = new YlptOperationVsGBBiz();
                                    YlptANAESTHESIAVSGBBiz amounBiz = new YlptANAESTHESIAVSGBBiz();
                                    Ylpt_ANAESTHESIA_VS_GB model = new Ylpt_ANAESTHESIA_VS_GB();
                                    ylpt_operation_vs_gb ModelVs = new ylpt_operation_vs_gb();
                                    // Each doctor code is resolved first by id, then by HIS name,
                                    // and finally falls back to a fixed code when both lookups
                                    // return blank.
                                    opInfo.anst_dr_code = TalnevanBiz.GetDoctorID(dr["ANESTHESIA_DOCTOR"].ToString());

                                    if (string.IsNullOrWhiteSpace(opInfo.anst_dr_code))
                                    {
                                        opInfo.anst_dr_code = TalnevanBiz.GetDoctorIDByHisName(dr["ANESTHESIA_DOCTOR"].ToString());
                                    }
                                    if (string.IsNullOrWhiteSpace(opInfo.anst_dr_code)) opInfo.anst_dr_code = "D654002005179";
                                    model = amounBiz.Get(gbcode_amoun);
                                    // An unmapped anesthesia method does not stop the upload. It
                                    // is sent as "9" and written to the log.
                                    if (model == null)
                                    {
                                        opInfo.anst_way = "9";

                                        Utils.Utils.WriteLog("院内错误：没有找到麻醉对照信息！麻醉方法：" + gbcode_amoun, "");
                                    }
                                    else
                                    {
                                        opInfo.anst_way = model.GBANAESTHESIA_code;
                                    }

                                    opInfo.oper_dr_code = TalnevanBiz.GetDoctorID(dr["operator"].ToString());
                                    if (string.IsNullOrWhiteSpace(opInfo.oper_dr_code))
                                    {
                                        opInfo.oper_dr_code = TalnevanBiz.GetDoctorIDByHisName(dr["operator"].ToString());
                                    }
                                    if (string.IsNullOrWhiteSpace(opInfo.oper_dr_code)) opInfo.oper_dr_code = "D654002005163";
                                    ModelVs = opBiz.Get(gbcode);
                                    // An unmapped operation code stops the whole upload with a
                                    // message, and no 4101A call is made.
                                    if (ModelVs == null)
                                    {
                                        MessageBoxHelper.ShowStopMsg("院内错误：没有找到手术对照信息！手术代码：" + gbcode, true);
                                        return;
                                    }
                                    opInfo.oprn_oprt_code = ModelVs.GbOpt_code;
                                    opInfo.oprn_oprt_name = ModelVs.GbOpt_Name;
                                    // The row with operation_no "1" is sent as type "1"; every
                                    // other row is sent as "2".
                                    opInfo.oprn_oprt_type = dr["operation_no"].ToString() == "1" ? "1" : "2";
                                    oprnInfo.Add(opInfo);
                                }
                            }
                        }
                        else
                        {
                            // A blank operation entry is added only when the query returns null. A
                            // non-null table with no rows adds nothing.
                            ylbzjjjs4101Ainput_oprninfo opInfo = new ylbzjjjs4101Ainput_oprninfo();
                            opInfo.oprn_oprt_type = "";
                            opInfo.oprn_oprt_name = "";
                            opInfo.oprn_oprt_code = "";
                            opInfo.oper_dr_code = "";
                            oprnInfo.Add(opInfo);
                        }
                        Utils.Utils.WriteLog("手术信息", "");
                    }
                    #endregion
                    #region"统筹基金信息 "

                    ValnoLio.ylpt_jj_ext ext = new ValnoLio.ylpt_jj_ext();
                    ValnoLio.ylpt_bldinfo bldbiz = new ValnoLio.ylpt_bldinfo();
                    ValnoLio.ylpt_icuinfo icubiz = new ValnoLio.ylpt_icuinfo();
                    // The extension record is keyed by Constant.sbj, person number and settlement
                    // id. Each of its fields replaces the built value only when non-blank.
                    TorvaLorModel.ylpt_jj_ext extModel = ext.Get(Constant.sbj, ylBzjjInput.psn_no, ylBzjjInput.setl_id);

                    if (extModel != null)
                    {
                        if (!string.IsNullOrWhiteSpace(extModel.acp_medins_name))
                            ylBzjjInput.acp_medins_name = extModel.acp_medins_name;
                        if (!string.IsNullOrWhiteSpace(extModel.acp_optins_code))
                            ylBzjjInput.acp_optins_code = extModel.acp_optins_code;
                        if (!string.IsNullOrWhiteSpace(extModel.adm_way))
                            ylBzjjInput.adm_way = extModel.adm_way;
                        if (!string.IsNullOrWhiteSpace(extModel.bill_code))
                            ylBzjjInput.bill_code = extModel.bill_code;
                        if (!string.IsNullOrWhiteSpace(extModel.bill_no))
                            ylBzjjInput.bill_no = extModel.bill_no;
                        if (!string.IsNullOrWhiteSpace(extModel.days_rinp_flag_31))
                            ylBzjjInput.days_rinp_flag_31 = extModel.days_rinp_flag_31;
                        if (!string.IsNullOrWhiteSpace(extModel.days_rinp_pup_31))
                            ylBzjjInput.days_rinp_pup_31 = extModel.days_rinp_pup_31;
                        if (!string.IsNullOrWhiteSpace(extModel.hi_paymtd))
                            ylBzjjInput.hi_paymtd = extModel.hi_paymtd;
                        if (!string.IsNullOrWhiteSpace(extModel.mul_nwb_adm_wt))
                            ylBzjjInput.mul_nwb_adm_wt = extModel.mul_nwb_adm_wt;
                        if (!string.IsNullOrWhiteSpace(extModel.mul_nwb_bir_wt))
                            ylBzjjInput.mul_nwb_bir_wt = extModel.mul_nwb_bir_wt;
                        if (!string.IsNullOrWhiteSpace(extModel.nwb_adm_type))
                            ylBzjjInput.nwb_adm_type = extModel.nwb_adm_type;
                        try
                        {
                            // Newborn weights are copied only when they convert to a number above
                            // zero. If the first conversion throws, the second is skipped as well,
                            // because both share the empty catch.
                            if (Convert.ToDouble(extModel.nwb_adm_wt) > 0)
                                ylBzjjInput.nwb_adm_wt = extModel.nwb_adm_wt.ToString();
                            if (Convert.ToDouble(extModel.nwb_bir_wt) > 0)
                                ylBzjjInput.nwb_bir_wt = extModel.nwb_bir_wt.ToString();
                        }
                        catch
                        { }
                        if (!string.IsNullOrWhiteSpace(extModel.pwcry_afadm_coma_dura))
                            ylBzjjInput.pwcry_afadm_coma_dura = extModel.pwcry_afadm_coma_dura;
                        if (!string.IsNullOrWhiteSpace(extModel.pwcry_bfadm_coma_dura))
                            ylBzjjInput.pwcry_bfadm_coma_dura = extModel.pwcry_bfadm_coma_dura;
                        if (!string.IsNullOrWhiteSpace(extModel.refldept_dept))
                            ylBzjjInput.refldept_dept = extModel.refldept_dept;
                        if (!string.IsNullOrWhiteSpace(extModel.trt_type))
                            ylBzjjInput.trt_type = extModel.trt_type;
                        if (!string.IsNullOrWhiteSpace(extModel.vent_used_dura))
                            ylBzjjInput.vent_used_dura = extModel.vent_used_dura;
                        //门诊特殊才传
                        if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                        { }
                        else
                        {
                            // Outpatient special-disease fields from the extension record are
                            // applied only to non-inpatient settlements.
                            if (!string.IsNullOrWhiteSpace(extModel.opsp_diag_caty))
                                ylBzjjInput.opsp_diag_caty = extModel.opsp_diag_caty;
                            try
                            {

                                // The extension visit date is used only when it parses to a date
                                // after the cutoff in the code. It is reformatted to yyyy-MM-dd
                                // HH:mm:ss, and a value that cannot be parsed is ignored.
                                if (Convert.ToDateTime(extModel.opsp_mdtrt_date) > Convert.ToDateTime("2022-1-1"))
                                {
                                    ylBzjjInput.opsp_mdtrt_date = Convert.ToDateTime(extModel.opsp_mdtrt_date).ToString("yyyy-MM-dd HH:mm:ss");
                                }
                            }
                            catch
                            { }
                        }
                    }
                    // Blood transfusion rows from the local table become the bldInfo list, with
                    // the amount converted to text.
                    List<TorvaLorModel.ylpt_bldinfo> bldList = bldbiz.GetList(Constant.sbj, ylBzjjInput.psn_no, ylBzjjInput.setl_id);
                    if (bldList.Count > 0)
                    {
                        bldInfo.Clear();
                        foreach (var bldItem in bldList)
                        {
                            ylbzjjjsUploadInput4101List_bldinfo list = new ylbzjjjsUploadInput4101List_bldinfo();
                            list.bld_amt = bldItem.bld_amt.ToString();
                            list.bld_cat = bldItem.bld_cat;
                            list.bld_unt = bldItem.bld_unt;
                            bldInfo.Add(list);
                        }
                    }
                    // ICU stays are copied with their entry and exit times formatted as yyyy-MM-dd
                    // HH:mm:ss.
                    List<TorvaLorModel.ylpt_icuinfo> icuList = icubiz.Get(Constant.sbj, ylBzjjInput.psn_no, ylBzjjInput.setl_id);
                    if (icuList.Count > 0)
                    {
                        icu_info.Clear();
                        foreach (var icuItem in icuList)
                        {
                            ylbzjjjsUploadInput4101List_icuinfo list = new ylbzjjjsUploadInput4101List_icuinfo();
                            list.scs_cutd_ward_type = icuItem.scs_cutd_ward_type;
                            list.scs_cutd_sum_dura = icuItem.scs_cutd_sum_dura;
                            list.scs_cutd_inpool_time = icuItem.scs_cutd_inpool_time.ToString("yyyy-MM-dd HH:mm:ss");
                            list.scs_cutd_exit_time = icuItem.scs_cutd_exit_time.ToString("yyyy-MM-dd HH:mm:ss");
                            icu_info.Add(list);
                        }

                    }
                    #endregion
                    #region "新门办诊断信息"

                    //单病种增加门诊大病           
                    if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                    {

                    }
                    else
                    {
                        // Only non-inpatient settlements fill the outpatient special-disease list.
                        // It is built from every diagnosis in the 5202 result, not just the
                        // filtered inpatient ones.
                        foreach (var item in resultzd.output.diseinfo)
                        {
                            int amount = resultzd.output.diseinfo.Sum(d => Convert.ToInt32(d.maindiag_flag));
                            // When no diagnosis carries a main flag, the first one is flagged "1"
                            // in place. That first item is the one being read in the first pass,
                            // so its entry is sent with the flag set.
                            if (amount == 0) resultzd.output.diseinfo[0].maindiag_flag = "1";
                            ylbzjjjsUploadInput4101List_opspdiseinfo disease = new ylbzjjjsUploadInput4101List_opspdiseinfo()
                            {
                                diag_code = item.diag_code,
                                diag_name = item.diag_name,
                                maindiag_flag = item.maindiag_flag,
                                oprn_oprt_code = "",
                                oprn_oprt_name = ""
                            };
                            // For Constant.sbj "0", the operation fields are filled with 无 instead
                            // of left empty.
                            if (Constant.sbj == "0")
                            {
                                disease.oprn_oprt_code = "无";
                                disease.oprn_oprt_name = "无";
                            }
                            opspdiseInfo.Add(disease);
                        }
                    }
                    #endregion                   
                    try
                    {
                        Output<ylbzjjjsUploadOuput4101_data> result = new Output<ylbzjjjsUploadOuput4101_data>();
                        // The last argument passed to ylbzjjjsUpload is true. Upload errors are
                        // caught by the inner handler, so they show their own message, separate
                        // from errors raised while building the input.
                        result = api.ylbzjjjsUpload(Constant.YljgQh, oper, operName, ylBzjjInput, dis_info, icu_info, oprnInfo, opspdiseInfo, bldInfo, true);
                        // Only a result with infcode 0 stores the returned settlement-list id
                        // against serial_no and prints the settlement slip. Any other infcode
                        // leaves the record unchanged, and nothing is shown here.
                        if (result.infcode == 0)
                        {
                            biz.UpdateSetllistID(result.output.setl_list_id, Convert.ToInt32(serial_no));
                            // Printing uses a different PrintJsd overload per Constant.sbj value,
                            // taking the person number and settlement labels from the form.
                            if (Constant.sbj == "2")
                            {
                                api.PrintJsd("2", txtGrbh.Text, lblYjsh.Text);
                            }
                            if (Constant.sbj == "0")
                            {
                                //出院结帐 门诊结帐 结算
                                api.PrintJsd(Constant.YljgQh, oper, operName, "05", txtGrbh.Text, lblybjzh.Text, lblYjsh.Text, false);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBoxHelper.ShowErrorMsg("清单上传交易4101A发生错误：原因：" + ex.Message + " \r\n内部问题：" + ex.StackTrace, true, false);
                    }

                }
                catch (Exception ex)
                {
                    MessageBoxHelper.ShowErrorMsg("上传清单按钮4101A发生错误2：原因：" + ex.Message + " \r\n 内部问题：" + ex.StackTrace, true, false);
                }
            }
        }
        #region 调治病历测试
        private void btnTestAPI_Click(object sender, EventArgs e)
        {
            try
            {
                // Posts the input box text unchanged to Constant.BaseTestUrl and shows the raw
                // response. Errors are shown in the output box instead of in a dialog.
                txtOutputJson.Text = NetHelper.RestClientPost2(Constant.BaseTestUrl, txtInputJson.Text);
            }
            catch (Exception ex)
            {
                txtOutputJson.Text = "测试时发生错误：" + ex.Message + "\r\n" + ex.StackTrace;
            }
        }

        private void txtInputJson_Leave(object sender, EventArgs e)
        {

        }

        private void btnFormatJson_Click(object sender, EventArgs e)
        {
            try
            {
                // Each box is formatted only when non-blank. If the input box fails to format, the
                // output box is not formatted either, because both share one try.
                if (!string.IsNullOrWhiteSpace(txtInputJson.Text)) txtInputJson.Text = TextHelper.JsonFormat(txtInputJson.Text);

                if (!string.IsNullOrWhiteSpace(txtOutputJson.Text)) txtOutputJson.Text = TextHelper.JsonFormat(txtOutputJson.Text);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMsg("Json格式化出错：" + ex.Message + "\r\n" + ex.StackTrace, true, false);
            }
        }
        #endregion
    }
}
