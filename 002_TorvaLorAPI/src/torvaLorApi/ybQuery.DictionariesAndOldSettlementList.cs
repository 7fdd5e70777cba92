/*
 * Builds a medical-insurance settlement list from earlier query results and uploads it, reloads
 * the local insurance dictionary table from the interface, and reprints the settlement slip.
 * oldYljjqdsc4101 fills the setlinfo object and the lists passed in by its caller. It branches
 * several times on whether the med_type dictionary text contains 住院 (inpatient). It then sends
 * everything through api.ylbzjjjsUpload, and on success stores the returned list id against
 * serial_no and prints. The methods share form state: Rcpt_no, serial_no, oper, operName, txtGrbh,
 * lblYjsh and lblybjzh. Constant.sbj picks which print call and which relationship code is used.
 * The dictionary handler deletes rows and then re-inserts them into ylpt_dict, using SqlText to
 * escape values inside string-built SQL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using DataAccess;
using System.Diagnostics;
using System.Runtime.Serialization.Json;

using ValnoLio;
using System.Linq;
using Utils;
using TorvaLorModel;
using ValnoLio.Data;
using TorvaLorModel.Model;

namespace torvaLorApi
{
    public partial class ybQuery : Form
    {
        /// <summary>
        /// Fills setlinfo and the caller's lists in place, then uploads them. An exception while
        /// building ends in the outer catch, and one raised during the upload call ends in the
        /// inner catch, so the two error messages tell the stages apart. An early return leaves the
        /// lists partly filled and skips the upload.
        /// </summary>
        private void oldYljjqdsc4101(Output<outJsxxQuery5203> resultjsxx, YLPTMZMasterBiz biz, Output<OutJzxx5201> resultjzxx, OutList<fymxQueryOutput5204List_> resultFy, Output<OutZdxx5202> resultzd,
       ylbzjjjsUploadInput4101_setlinfo setlinfo, List<ylbzjjjsUploadInput4101List_diseinfo> lstdiseinfo, List<ylbzjjjsUploadInput4101List_icuinfo> lstIcuinfo, List<ylbzjjjsUploadInput4101List_iteminfo> lstiteminfo, List<ylbzjjjsUploadInput4101List_oprninfo> lstoprninfo,
       List<ylbzjjjsUploadInput4101List_opspdiseinfo> lstopspdiseinfo, List<ylbzjjjsUploadInput4101List_payinfo> listPayinfo, YLPTMZMaster oldModel
       )
        {
            try
            {
                // Rcpt_no is taken from the label here and is later split into a prefix and a
                // four-character tail for the nursing-day and operation lookups.
                Rcpt_no = lblipt_opt_no.Text;
                // The oldModel argument is replaced by the stored record for serial_no. Its
                // departments, insured place and disease fields fill gaps when the visit query
                // returned nothing.
                oldModel = biz.Get(serial_no);

                //基本项目
                setlinfo.acct_pay = resultjsxx.output.setlinfo.acct_pay;
                setlinfo.acp_medins_name = "";
                setlinfo.acp_optins_code = "";
                setlinfo.act_ipt_days = "0";
                setlinfo.adm_caty = "-";
                setlinfo.adm_time = "";
                setlinfo.adm_way = "2";
                setlinfo.age = resultjsxx.output.setlinfo.age;
                setlinfo.bill_code = "08";
                if (!string.IsNullOrWhiteSpace(resultjsxx.output.setlinfo.invono)) setlinfo.bill_no = resultjsxx.output.setlinfo.invono;
                // With no invoice number, bill_no falls back to a 14-digit timestamp of the
                // current time.
                if (string.IsNullOrWhiteSpace(resultjsxx.output.setlinfo.invono)) setlinfo.bill_no = DateTime.Now.ToString("yyyyMMddHHmmss");

                // biz_sn is the current time to the second followed by the digits from
                // GetSerialNumber(2), so uploads made in the same second differ only in that
                // suffix.
                setlinfo.biz_sn = DateTime.Now.ToString("yyyyMMddHHmmss") + Utils.Utils.GetSerialNumber(2);
                setlinfo.bld_amt = "0";
                setlinfo.bld_cat = "";
                setlinfo.bld_unt = "";
                setlinfo.bld_unt = "";
                setlinfo.brdy = resultjsxx.output.setlinfo.brdy;
                setlinfo.certno = resultjsxx.output.setlinfo.certno;
                Utils.Utils.WriteLog("1111","");
                //如果没有诊断
                if (resultzd.output.diseinfo.Count == 0)
                {
                    // With no diagnoses, the chief doctor comes from the first visit record. If
                    // there are no visit records either, the chfpdr fields keep whatever value
                    // they already had.
                    if (resultjzxx.output.mdtrtinfo.Count > 0)
                    {
                        setlinfo.chfpdr_code = resultjzxx.output.mdtrtinfo[0].atddr_no;
                        setlinfo.chfpdr_name = resultjzxx.output.mdtrtinfo[0].chfpdr_name;
                    }
                }
                else
                {
                    // Otherwise the doctor of the first diagnosis row is used, whatever that row's
                    // maindiag_flag is.
                    setlinfo.chfpdr_code = resultzd.output.diseinfo[0].dise_dor_no;
                    setlinfo.chfpdr_name = resultzd.output.diseinfo[0].dise_dor_name;
                }
                // The contact address is filled from the employer name, or 不详 when that name is
                // blank. The check on the next line repeats the test on the assigned value, and
                // curr_addr below uses the same rule.
                setlinfo.coner_addr = string.IsNullOrWhiteSpace(resultjsxx.output.setlinfo.emp_name.Trim()) ? "不详" : resultjsxx.output.setlinfo.emp_name;
                if (string.IsNullOrWhiteSpace(setlinfo.coner_addr.Trim())) setlinfo.coner_addr = "不详";
                setlinfo.coner_name = resultjsxx.output.setlinfo.psn_name;
                setlinfo.coner_tel = "5550100";
                setlinfo.curr_addr = string.IsNullOrWhiteSpace(resultjsxx.output.setlinfo.emp_name.Trim()) ? "不详" : resultjsxx.output.setlinfo.emp_name;
                setlinfo.days_rinp_flag_31 = "1";
                setlinfo.days_rinp_pup_31 = "";
                setlinfo.dcla_time = DateTime.Now.ToString("yyyy-MM-dd");
                setlinfo.diag_code_cnt = "0";
                setlinfo.dscg_caty = "-";
                setlinfo.dscg_time = "";
                setlinfo.dscg_way = "";
                Utils.Utils.WriteLog("2222","");
                // Inpatient test: the med_type code is looked up for the current sbj, and the
                // branch is taken when the text contains 住院. The same lookup runs again before
                // each later inpatient or outpatient branch.
                if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                {
                    //获取就诊信息

                    if (resultjzxx.output.mdtrtinfo.Count > 0)
                    {
                        setlinfo.dscg_caty = resultjzxx.output.mdtrtinfo[0].dscg_dept_codg;
                        setlinfo.adm_caty = resultjzxx.output.mdtrtinfo[0].adm_dept_codg;

                        setlinfo.adm_way = "9";
                        setlinfo.adm_time = resultjzxx.output.mdtrtinfo[0].begntime;
                        setlinfo.dscg_time = resultjzxx.output.mdtrtinfo[0].endtime;
                        setlinfo.dscg_way = resultjzxx.output.mdtrtinfo[0].dscg_way;
                        // Convert.ToDateTime throws on an empty or unparsable time. That exception
                        // reaches the outer catch, so nothing is uploaded.
                        setlinfo.act_ipt_days = CalcTs(Convert.ToDateTime(setlinfo.adm_time), Convert.ToDateTime(setlinfo.dscg_time));
                    }
                    else
                    {
                        Utils.Utils.WriteLog("没有医保的就诊信息！","");
                        // Without visit records, the departments come from the stored record and
                        // the times from the settlement begin and end dates, and the discharge way
                        // is set to "1".
                        setlinfo.dscg_caty = oldModel.cydept;
                        setlinfo.adm_caty = oldModel.rydept;

                        setlinfo.adm_way = "9";
                        setlinfo.adm_time = resultjsxx.output.setlinfo.begndate;
                        setlinfo.dscg_time = resultjsxx.output.setlinfo.enddate;
                        setlinfo.dscg_way = "1";
                        setlinfo.act_ipt_days = CalcTs(Convert.ToDateTime(setlinfo.adm_time), Convert.ToDateTime(setlinfo.dscg_time));
                    }
                }
                else
                {
                    // Non-inpatient settlements send a single space, not an empty string, for
                    // admission way and days.
                    setlinfo.adm_way = " ";
                    setlinfo.act_ipt_days = " ";
                }

                setlinfo.emp_addr = "";
                setlinfo.emp_name = resultjsxx.output.setlinfo.emp_name;
                setlinfo.emp_tel = "";
                setlinfo.fixmedins_code = Constant.baseHosId;
                setlinfo.fixmedins_name = Constant.BaseHosName;
                setlinfo.gend = resultjsxx.output.setlinfo.gend;
                setlinfo.hi_no = resultjsxx.output.setlinfo.psn_no;
                setlinfo.hi_paymtd = "1";
                setlinfo.hi_setl_lv = "02";
                setlinfo.hi_type = resultjsxx.output.setlinfo.insutype;

                setlinfo.hsorg = "";
                setlinfo.hsorg_opter = "";
                // The insured place is read from the stored record, not from the settlement query.
                setlinfo.insuplc = oldModel.insuplc_admdvs;
                if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                {
                    setlinfo.ipt_med_type = "1";
                }
                else
                {
                    setlinfo.ipt_med_type = "0";
                }

                setlinfo.maindiag_flag = "1";
                setlinfo.mdtrt_id = resultjsxx.output.setlinfo.mdtrt_id;
                setlinfo.medcasno = resultjsxx.output.setlinfo.psn_no;
                setlinfo.medins_fill_dept = "病案室";
                setlinfo.medins_fill_psn = operName;
                setlinfo.naty = resultjsxx.output.setlinfo.naty;
                setlinfo.ntly = "CHN";
                setlinfo.nwb_adm_type = "";
                setlinfo.nwb_adm_wt = "";
                setlinfo.nwb_age = "";
                setlinfo.nwb_bir_wt = "";

                setlinfo.oprn_oprt_code_cnt = "0";
                if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                {
                }
                else
                {
                    // For outpatient settlements, the special-disease department is the stored
                    // admission department and the visit date is the settlement begin date.
                    setlinfo.opsp_diag_caty = oldModel.rydept;
                    setlinfo.opsp_mdtrt_date = resultjsxx.output.setlinfo.begndate;
                }

                setlinfo.otp_tcm_dise = "";
                setlinfo.otp_wm_dise = "";
                setlinfo.patn_cert_type = "01";
                // patn_rlts is set only when sbj is "2" or "0", and each uses its own code. For
                // any other sbj the field keeps its prior value.
                if (Constant.sbj == "2")
                {
                    setlinfo.patn_rlts = "1";
                }
                if (Constant.sbj == "0")
                {
                    setlinfo.patn_rlts = "01";
                }

                setlinfo.poscode = "";
                setlinfo.prfs = "24";
                setlinfo.psn_cashpay = resultjsxx.output.setlinfo.cash_payamt;
                setlinfo.psn_name = resultjsxx.output.setlinfo.psn_name;
                setlinfo.psn_ownpay = resultjsxx.output.setlinfo.fulamt_ownpay_amt;
                // Self-pay is account pay plus cash pay minus fully own-paid. For example, 100 +
                // 50 - 30 gives 120.
                setlinfo.psn_selfpay = (DataValid.GetNullOrDecimal(setlinfo.acct_pay) + DataValid.GetNullOrDecimal(setlinfo.psn_cashpay) - DataValid.GetNullOrDecimal(setlinfo.psn_ownpay)).ToString();
                setlinfo.pwcry_afadm_coma_dura = "";
                setlinfo.pwcry_bfadm_coma_dura = "";
                setlinfo.refldept_dept = "";
                setlinfo.setl_begn_date = resultjsxx.output.setlinfo.begndate;
                setlinfo.setl_end_date = resultjsxx.output.setlinfo.enddate;
                setlinfo.setl_id = resultjsxx.output.setlinfo.setl_id;
                setlinfo.sp_psn_type = "";
                setlinfo.spga_nurscare_days = "";
                setlinfo.lv1_nurscare_days = "";
                setlinfo.lv3_nurscare_days = "";
                setlinfo.scd_nurscare_days = "";
                if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                {
                    // The length check ensures at least one prefix character before the
                    // four-character tail. Failing it shows a stop message and skips the upload.
                    if (Rcpt_no.Length < 5)
                    {
                        Utils.MessageBoxHelper.ShowStopMsg("院内提示：请确认选中的记录的收据号码的长度大于4 ，收据号码：" + Rcpt_no, true);
                        return;
                    }
                    // Rcpt_no "AB0012" becomes key "AB" and "12", because the int conversion drops
                    // leading zeros. A non-numeric tail throws, and the exception reaches the
                    // outer catch.
                    var dt = zyBiz.GetHlts(Rcpt_no.Substring(0, Rcpt_no.Length - 4), Convert.ToInt32(Rcpt_no.Substring(Rcpt_no.Length - 4, 4)).ToString());

                    //护理天数
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // Only the first returned row is read, and third-level nursing days
                            // are always sent empty.
                            setlinfo.spga_nurscare_days = DataValid.GetNullOrString(dt.Rows[0]["spec_level_nurs_days"].ToString());
                            setlinfo.lv1_nurscare_days = DataValid.GetNullOrString(dt.Rows[0]["first_level_nurs_days"].ToString());
                            setlinfo.scd_nurscare_days = DataValid.GetNullOrString(dt.Rows[0]["second_level_nurs_days"].ToString());
                            setlinfo.lv3_nurscare_days = "";
                        }
                    }

                }
                setlinfo.tcm_dise_code = "";
                setlinfo.vent_used_dura = "";
                setlinfo.wm_dise_code = "";

                if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                {
                    // Only diagnoses whose inout_diag_type is "1" become diseinfo entries.
                    IEnumerable<zdQueryOutput5202List_diseinfo> jbbms = from item in resultzd.output.diseinfo where item.inout_diag_type == "1" select item;
                    foreach (zdQueryOutput5202List_diseinfo item in jbbms)
                    {
                        // mainDiag totals the integer value of maindiag_flag over all filtered
                        // diagnoses and is recomputed on each pass.
                        int mainDiag = jbbms.Sum(d => Convert.ToInt32(d.maindiag_flag));
                        
                        var v = new ylbzjjjsUploadInput4101List_diseinfo();
                        v.adm_cond_type = item.adm_cond;
                        v.diag_code = item.diag_code;
                        v.diag_name = item.diag_name;
                        v.diag_type = item.diag_type;
                        // This overrides the adm_cond value copied just above, so each entry sends
                        // "1".
                        v.adm_cond_type = "1";
                        // Starting from an empty list, flags 0,1,0 become 1,1,0, because the first
                        // entry is forced to "1". When all flags are 0, every entry gets "1".
                        if (mainDiag == 0 || lstdiseinfo.Count == 0)
                        {
                            v.maindiag_flag = "1";
                        }
                        else
                        {
                            v.maindiag_flag = item.maindiag_flag;
                        }
                        lstdiseinfo.Add(v);
                    }

                    if (lstdiseinfo.Count > 0)
                    {
                        // The first collected diagnosis supplies the western-medicine disease name
                        // and code, and the count is the number of entries.
                        setlinfo.otp_wm_dise = lstdiseinfo[0].diag_name;
                        setlinfo.wm_dise_code = lstdiseinfo[0].diag_code;
                        setlinfo.diag_code_cnt = lstdiseinfo.Count.ToString();
                    }
                    else
                    {
                        setlinfo.otp_wm_dise = "";
                        setlinfo.wm_dise_code = "";
                        setlinfo.diag_code_cnt = lstdiseinfo.Count.ToString();
                    }
                    if (setlinfo.hi_paymtd == "2")
                    {
                        setlinfo.otp_wm_dise = oldModel.dise_name;
                        setlinfo.wm_dise_code = oldModel.dise_codg;
                    }
                    setlinfo.diag_code_cnt = lstdiseinfo.Count.ToString();
                    setlinfo.trt_type = "1";
                }
                else
                {
                    setlinfo.trt_type = " ";
                }
                // One payinfo entry is added per fund detail row, copying its fund type and
                // amount.
                foreach (jsxxQueryOutput5203List_setldetail item in resultjsxx.output.setldetail)
                {
                    var payInfo = new ylbzjjjsUploadInput4101List_payinfo();
                    payInfo.fund_pay_type = item.fund_pay_type;
                    payInfo.fund_payamt = item.fund_payamt;
                    listPayinfo.Add(payInfo);
                }
                // Fee rows are grouped by charge category, and each group's fees are split by
                // self-pay proportion: 0 goes to claa, between 0 and 1 to clab, and exactly 1 to
                // fully own-paid. For example, fees 10 (prop 0), 20 (prop 0.1) and 5 (prop 1) give
                // amt 35, claa 10, clab 20 and ownpay 5. A proportion outside 0 to 1 counts only
                // toward amt.
                var groDrugArryl = from b in resultFy.output
                                   group b by b.med_chrgitm_type into g
                                   select new
                                   {
                                       g.Key,
                                       amt = g.Sum(item => DataValid.GetNullOrDecimal(item.det_item_fee_sumamt)),
                                       claa_sumfee = g.Sum(item => Convert.ToDouble(item.selfpay_prop) == 0 ? DataValid.GetNullOrDecimal(item.det_item_fee_sumamt) : 0),
                                       clab_amt = g.Sum(item => (Convert.ToDouble(item.selfpay_prop) > 0 && Convert.ToDouble(item.selfpay_prop) < 1) ? DataValid.GetNullOrDecimal(item.det_item_fee_sumamt) : 0),
                                       fulamt_ownpay_amt = g.Sum(item => Convert.ToDouble(item.selfpay_prop) == 1 ? DataValid.GetNullOrDecimal(item.det_item_fee_sumamt) : 0),
                                       oth_amt = 0

                                   };

                // One iteminfo is added per charge category, with the amounts converted to
                // strings.
                foreach (var item in groDrugArryl)
                {
                    var fillineup = new ylbzjjjsUploadInput4101List_iteminfo();
                    fillineup.amt = item.amt.ToString();
                    fillineup.claa_sumfee = item.claa_sumfee.ToString();
                    fillineup.clab_amt = item.clab_amt.ToString();
                    fillineup.fulamt_ownpay_amt = item.fulamt_ownpay_amt.ToString();
                    fillineup.med_chrgitm = item.Key;
                    fillineup.oth_amt = item.oth_amt.ToString();
                    lstiteminfo.Add(fillineup);
                }

                if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                {
                    if (Rcpt_no.Length < 5)
                    {
                        Utils.MessageBoxHelper.ShowStopMsg("院内提示：请确认选中的记录的收据号码的长度大于4 ，收据号码：" + Rcpt_no, true);
                        return;
                    }
                    // The operation lookup uses the same prefix and numeric-tail split of Rcpt_no
                    // as the nursing-day lookup.
                    var dt = TalnevanBiz.GetOperationById(Rcpt_no.Substring(0, Rcpt_no.Length - 4), Convert.ToInt32(Rcpt_no.Substring(Rcpt_no.Length - 4, 4)).ToString());
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow item in dt.Rows)
                            {
                                var oprn = new ylbzjjjsUploadInput4101List_oprninfo();
                                var opt = item["operation_code"].ToString(); //手术代码                           
                                var anathe = item["ANAESTHESIA_METHOD"].ToString(); //麻醉方法
                                var opsmvsgb = new YlptOperationVsGBBiz();
                                var anamvsgb = new YlptANAESTHESIAVSGBBiz();
                                var anamodel = new Ylpt_ANAESTHESIA_VS_GB();
                                var opsmmodel = new ylpt_operation_vs_gb();
                                oprn.anst_dr_name = item["ANESTHESIA_DOCTOR"].ToString(); //麻醉医生
                                oprn.anst_dr_code = TalnevanBiz.GetDoctorID(oprn.anst_dr_name); //麻醉医生号

                                // The blank model created above is replaced by the lookup result,
                                // which may be null.
                                anamodel = anamvsgb.Get(anathe);

                                // A missing anaesthesia mapping is only logged. anst_way becomes
                                // "9" and the operation is still added.
                                if (anamodel == null)
                                {
                                    oprn.anst_way = "9";
                                    Utils.Utils.WriteLog("院内错误：没有找到麻醉对照信息！麻醉方法：" + anathe,"");
                                }
                                else
                                {
                                    oprn.anst_way = anamodel.GBANAESTHESIA_code; //麻醉方式
                                }


                                oprn.oper_dr_name = item["operator"].ToString(); //手术医生姓名 
                                oprn.oper_dr_code = TalnevanBiz.GetDoctorID(oprn.oper_dr_name); //手术医生号                       
                                opsmmodel = opsmvsgb.Get(opt);
                                // A missing operation mapping shows a stop message and ends the
                                // method without uploading. Operations already added stay in the
                                // caller's list.
                                if (opsmmodel == null)
                                {
                                    Utils.MessageBoxHelper.ShowStopMsg("院内错误：没有找到手术对照信息！手术代码：" + opt, true);
                                    return;
                                }
                                oprn.oprn_oprt_code = opsmmodel.GbOpt_code; //国标手术编码
                                oprn.oprn_oprt_date = Convert.ToDateTime(item["OPERATING_DATE"].ToString()).ToString("yyyy-MM-dd"); //手术日期
                                oprn.oprn_oprt_name = opsmmodel.GbOpt_Name; //国标手术名称
                                // operation_no "1" gives type "1", and any other value gives "2".
                                oprn.oprn_oprt_type = (item["operation_no"].ToString() == "1" ? "1" : "2"); //手术类型
                                lstoprninfo.Add(oprn);
                            }
                        }
                    }
                    // The operation count is the list size, which is 0 when no rows were found.
                    setlinfo.oprn_oprt_code_cnt = lstoprninfo.Count.ToString();
                    Utils.Utils.WriteLog("131313","");
                }
                if (xiBiz.GetZd(Constant.sbj, "med_type", resultjsxx.output.setlinfo.med_type).Contains("住院"))
                {
                }
                else
                {
                    foreach (zdQueryOutput5202List_diseinfo item in resultzd.output.diseinfo)
                    {
                        // maxSeq sums every diagnosis flag. When it is zero, the first diagnosis
                        // in the query result itself is set to "1" before being copied, so it
                        // becomes the main entry.
                        int maxSeq = resultzd.output.diseinfo.Sum(d => Convert.ToInt32(d.maindiag_flag));
                        if (maxSeq == 0) resultzd.output.diseinfo[0].maindiag_flag = "1";
                        var info = new ylbzjjjsUploadInput4101List_opspdiseinfo();
                        info.diag_code = item.diag_code;
                        info.diag_name = item.diag_name;
                        info.maindiag_flag = item.maindiag_flag;
                        // Outpatient special-disease entries carry 无 in their operation code and
                        // name.
                        info.oprn_oprt_code = "无";
                        info.oprn_oprt_name = "无";
                        lstopspdiseinfo.Add(info);
                    }
                }
                Utils.Utils.WriteLog("141414","");
                // The inner try keeps upload and print failures apart from errors raised while
                // building the list.
                try
                {
                    var res = new Output<ylbzjjjsUploadOuput4101_data>();
                    res = api.ylbzjjjsUpload(Constant.YljgQh, oper, operName, setlinfo, lstdiseinfo, lstIcuinfo, lstiteminfo, lstoprninfo, lstopspdiseinfo, listPayinfo, true);
                    // Only infcode 0 updates the record and prints. Any other code leaves both
                    // undone without a message here.
                    if (res.infcode == 0)
                    {
                        // serial_no is converted to int, and a non-numeric value throws into the
                        // inner catch after the upload has already succeeded.
                        biz.UpdateSetllistID(res.output.setl_list_id, Convert.ToInt32(serial_no));
                        //打印结算回单
                        if (Constant.sbj == "2")
                        {
                            // sbj "2" prints with the person number and lblYjsh only, while sbj
                            // "0" also passes the region, operator, "05" and lblybjzh.
                            api.PrintJsd("2", this.txtGrbh.Text, lblYjsh.Text);
                        }

                        if (Constant.sbj == "0")
                        {
                            api.PrintJsd(Constant.YljgQh, oper, operName, "05", this.txtGrbh.Text, lblybjzh.Text, lblYjsh.Text, false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("清单上传交易发生错误：原因：" + ex.Message + " \r\n内部问题：" + ex.StackTrace, true, false);
                }
            }
            catch (Exception ex)
            {
                Utils.MessageBoxHelper.ShowErrorMsg("上传清单按钮发生错误：原因：" + ex.Message + " \r\n 内部问题：" + ex.StackTrace, true, false);
            }
        }

        /// <summary>
        /// Returns "" for null, otherwise the text with each single quote doubled, so a'b becomes
        /// a''b and stays inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        #region 把数据写到字典
        /// <summary>
        /// Downloads dictionary entries through api.zdcx and rewrites the matching ylpt_dict rows
        /// for the current sbj.
        /// </summary>
        private void btnDict1901_Click(object sender, EventArgs e)
        {
            sqlHandler _conn = new sqlHandler();
            // Any answer other than Cancel proceeds.
            if (Utils.MessageBoxHelper.Show("是否更新医保接口字典？") != System.Windows.Forms.DialogResult.Cancel)
            {
                //更新字典
                string type = "";
                // type stays empty when "all" is checked or the label has no Tag. Otherwise it is
                // the Tag text of the selected dictionary type.
                if (!ChkDictAll.Checked)
                {
                    if (lblDictType.Tag != null) type = lblDictType.Tag.ToString();
                }
                bool qxGGS = false;
                if (chkGGS.Checked)
                {
                    qxGGS = true; ;
                }

                var result = api.zdcx(Constant.YljgQh, oper, operName, "", type, qxGGS);
                if (result != null)
                {
                    if (result.infcode == 0)
                    {
                        #region
                        // Rows are deleted first only when chkGGS is unchecked. When it is
                        // checked, the new rows are appended to the existing ones.
                        if (chkGGS.Checked == false)
                        {
                            if (ChkDictAll.Checked)
                            {
                                // "All" deletes every row for this sbj, otherwise only the rows of
                                // the chosen type.
                                _conn.ExecuteNonQuery("delete ylpt_dict where sbj='" + Constant.sbj + "'");
                            }
                            else
                            {
                                _conn.ExecuteNonQuery("delete ylpt_dict where sbj='" + Constant.sbj + "' and type='" + SqlText(type) + "'");
                            }

                        }
                        if (result.output.output.Count > 0)
                        {
                            // The grid shows the downloaded entries even if some inserts fail.
                            dgvDict.DataSource = result.output.output;
                            foreach (var item in result.output.output)
                            {
                                try
                                {
                                    // sbj is written without quotes into the sbj column, while the
                                    // other five values are quoted and escaped.
                                    _conn.ExecuteNonQuery(
                          string.Format(
                              "INSERT INTO  [ylpt_dict]([type],[label],[Value],[parent_value] ,[sort],sbj) VALUES ('{0}','{1}','{2}','{3}','{4}',{5})",
                              SqlText(item.type), SqlText(item.label), SqlText(item.value), SqlText(DataValid.GetNullOrString(item.parentValue)), SqlText(DataValid.GetNullOrString(item.sort)), Constant.sbj));
                                }
                                catch (Exception eee)
                                {
                                    // A failed insert is logged with its statement and stack
                                    // trace, and the loop continues with the next entry.
                                    Utils.Utils.WriteSQLLog(
                          string.Format(
                              "INSERT INTO  [ylpt_dict]([type],[label],[Value],[parent_value] ,[sort],sbj) VALUES ('{0}','{1}','{2}','{3}','{4}',{5})",
                              SqlText(item.type), SqlText(item.label), SqlText(item.value), SqlText(DataValid.GetNullOrString(item.parentValue)), SqlText(DataValid.GetNullOrString(item.sort)), Constant.sbj)
                                        + "\r\n" + eee.StackTrace,"");
                                }
                            }

                        }
                    }
                    #endregion
                }
            }
        }

        private void cobYLLB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        //打印基金清单
        private void btnPrintJjqd_Click(object sender, EventArgs e)
        {
            // An empty settlement grid returns without a message.
            if (dgvJsMaster.RowCount == 0) return; ;
            // A blank person number means no row has been chosen, so the user is asked to
            // double-click one.
            if (string.IsNullOrWhiteSpace(txtGrbh.Text))
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请双击选择要打印的数据！", true, false);
            }
            else
            {
                // An empty list id means no settlement list has been uploaded for this patient
                // yet.
                if (string.IsNullOrWhiteSpace(lblJjsetlId.Text))
                {
                    Utils.MessageBoxHelper.ShowErrorMsg("该病人没有上传基金清单，请先上传！", true, false);
                }
                else
                {
                    // These are the same print calls made after a successful upload, chosen by
                    // sbj.
                    if (Constant.sbj == "2")
                    {
                        api.PrintJsd("2", this.txtGrbh.Text, lblYjsh.Text);
                    }

                    if (Constant.sbj == "0")
                    {
                        api.PrintJsd(Constant.YljgQh, oper, operName, "05", this.txtGrbh.Text, lblybjzh.Text, lblYjsh.Text, false);
                    }
                }
            }

        }

        private void cobYLLB_SelectedValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
