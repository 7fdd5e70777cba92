/*
 * Drives each group of platform transactions end to end through the API classes the screens use:
 * person lookup, outpatient registration through settlement and reversal, inpatient admission
 * through settlement and its undo chain, filings, 52xx and 53xx queries, catalog download, sign-in
 * logging, the work-injury route and refusals. Every call goes through Modal.Run, and later
 * assertions read the texts it collects in Modal.Messages. Input rows are built from "name=value"
 * strings by Row. Ids returned by one call (mdtrt_id, setl_id, trt_dcla_detl_sn, msgid) feed the
 * next, so the steps inside a test must run in the order written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torvaLorApi;
using Xunit;

namespace TorvaLio.Tests
{
    /// <summary>
    /// The national platform's transactions through DaldatiaApi (and BtGgsApi for work injury) as the screens call them,
    /// answered by the platform stand-in; message boxes answered by Modal.Run.
    /// </summary>
    public class TransactionTests
    {
        /// <summary>
        /// These are passed as the region, operator code and operator name arguments of the
        /// platform calls below, and Psn and Cert are the insured person and certificate most tests
        /// use.
        /// </summary>
        const string Qh = "660400", Op = "t01", On = "测试员";
        const string Psn = "66000000000000000001", Cert = "650102199001011234";
        const string Drug = "XJ01CAA040A001010101445";   // seed catalog: class A drug, price limit 2.5

        /// <summary>An input row with the named members set ("name=value;…").</summary>
        static T Row<T>(string members) where T : new()
        {
            var o = new T();
            // Each ';'-separated member is split at its first '=' only, so a value may itself
            // contain '='; for "mdtrt_id=M1;psn_no=P1", mdtrt_id gets "M1" and psn_no gets "P1".
            // Values are always strings, so only string properties can be set. An unknown name
            // makes GetProperty return null and SetValue throw, and a member without '=' throws on
            // kv[1].
            foreach (var kv in members.Split(';').Select(p => p.Split(new[] { '=' }, 2)))
                typeof(T).GetProperty(kv[0]).SetValue(o, kv[1]);
            return o;
        }

        /// <summary>
        /// Parsing with the invariant culture reads "20.00" the same way on any machine locale;
        /// null or non-numeric text throws.
        /// </summary>
        static decimal Dec(string s) { return decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }

        /// <summary>
        /// Returns exactly what call returns; what was shown during the call is left in
        /// Modal.Messages, which several tests check with Single.
        /// </summary>
        static T Run<T>(Func<T> call) { return Modal.Run(call); }

        /// <summary>2201 → 2203 → 2204 (10 × 2.00) for the person; returns the visit id.</summary>
        static string OutpatientVisit(DaldatiaApi api, string psn, string cert)
        {
            // The HIS visit number is "MZ" plus DateTime.Now.Ticks, so each run registers a
            // different visit, and the returned mdtrt_id keys every following step.
            var reg = Run(() => api.OutpRegist(Qh, Op, On, cert, "D660400001", "A03", "内科", "刘医生", "MZ" + DateTime.Now.Ticks, "310", psn, cert, "02"));
            string mid = reg.output.data.mdtrt_id;
            // The R51 diagnosis uploaded by 2203 is what 5202 returns in the query test, so that
            // test depends on this step.
            var up = Run(() => api.JzxxUpload(Qh, Op, On, psn, mid, "", Row<jzxxUpInput2203A_mdtrtinfo>("mdtrt_id=" + mid + ";psn_no=" + psn + ";med_type=11;begntime=2024-01-01 10:00:00;main_cond_dscr=头痛"),
                new List<jzxxuploadInput2203AList_diseinfo> { Row<jzxxuploadInput2203AList_diseinfo>("diag_type=1;diag_srt_no=1;diag_code=R51;diag_name=头痛;diag_dept=内科;dise_dor_no=D660400001;dise_dor_name=刘医生;diag_time=2024-01-01 10:00:00;vali_flag=1") }));
            Assert.Equal(0, up.infcode);
            // 10 × 2 = 20 gives det_item_fee_sumamt, which is the same 20 that Settle2207 sends as
            // medfee_sumamt, so the settlement covers exactly this one fee row; feedetl_sn uses
            // Ticks and differs on every call.
            var fee = Row<mzfyUploadInput2204_feedetail>("feedetl_sn=F" + DateTime.Now.Ticks + ";mdtrt_id=" + mid + ";psn_no=" + psn + ";chrg_bchno=B1;med_list_codg=" + Drug + ";medins_list_codg=H001;det_item_fee_sumamt=20;cnt=10;pric=2;fee_ocur_time=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ";bilg_dept_codg=A03;bilg_dept_name=内科;bilg_dr_codg=D660400001;bilg_dr_name=刘医生;hosp_appr_flag=1");
            var fees = Run(() => api.mzfyUpload(Qh, Op, On, psn, mid, "", "", new List<mzfyUploadInput2204_feedetail> { fee }));
            Assert.Equal(0, fees.infcode);
            // ToString followed by Dec compares the echoed amount as 20m, whatever type result[0]
            // carries it in.
            Assert.Equal(20m, Dec(fees.output.result[0].det_item_fee_sumamt.ToString()));
            return mid;
        }

        static Output<outMzjs2207> Settle2207(DaldatiaApi api, string psn, string cert, string mid, ref string msgid)
        {
            // A lambda cannot capture a ref parameter, so msgid is copied into local m, passed by
            // ref inside the lambda and copied back after the call. On a refusal the API leaves it
            // as "", as the refusal test shows.
            string m = msgid;
            var r = Run(() => api.Mzjs2207(Qh, Op, On, psn, mid, "", Row<mzjsInput2207_data>("psn_no=" + psn + ";mdtrt_id=" + mid + ";mdtrt_cert_type=02;mdtrt_cert_no=" + cert + ";med_type=11;medfee_sumamt=20;psn_setlway=01;chrg_bchno=B1;acct_used_flag=1;insutype=310"), ref m));
            msgid = m;
            return r;
        }

        [Fact]
        public void Person_1101_by_typed_certificate_returns_base_and_insurance_info()
        {
            ryxxinput1101 ryxx = null;
            // The second argument is offered each form opened during the call. It answers only
            // FrmReadCard: it sets Dkfs to "02" and the certificate, then clicks accept. For any
            // other form it returns false.
            var r = Modal.Run(() => new DaldatiaApi().ryxxhq(Qh, Op, On, ref ryxx), f =>
            {
                var card = f as FrmReadCard;
                if (card == null) return false;
                card.Dkfs = "02"; card.sValue = Cert; card.AcceptButton.PerformClick();
                return true;
            });
            Assert.Equal(0, r.infcode);
            Assert.Equal(Psn, r.output.baseinfo.psn_no);
            Assert.Equal("张三", r.output.baseinfo.psn_name);
            Assert.Equal("310", r.output.insuinfo[0].insutype);
            // ryxxhq fills ryxx through ref from what the dialog accepted, so the typed
            // certificate comes back in certno.
            Assert.Equal(Cert, ryxx.certno);
        }

        [Fact]
        public void Outpatient_2201_to_2207_settles_the_uploaded_fees_and_2208_reverses_it()
        {
            var api = new DaldatiaApi();
            string mid = OutpatientVisit(api, Psn, Cert), msgid = "";
            // 2206 pre-settlement is given the same amount "20" and batch "B1" as the uploaded
            // fee, and its fund share is compared with 2207 below.
            var pre = Run(() => api.Mzyjs(Qh, Op, On, Psn, mid, Cert, "1", "B1", "310", "20", "11", "02"));
            Assert.Equal(0, pre.infcode);
            // Single requires that exactly one message was shown during the 2206 call.
            Assert.Contains("门诊预结算_2206成功！", Modal.Messages.Single());
            var setl = Settle2207(api, Psn, Cert, mid, ref msgid);
            Assert.Equal(0, setl.infcode);
            var s = setl.output.setlinfo;
            Assert.False(string.IsNullOrEmpty(s.setl_id));
            Assert.False(string.IsNullOrEmpty(msgid));
            Assert.Equal(20m, Dec(s.medfee_sumamt));
            // 2206 and 2207 must split the same 20 identically, so the pre-settled fund amount
            // equals the final one.
            Assert.Equal(pre.output.setlinfo.fund_pay_sumamt, s.fund_pay_sumamt);
            // The total divides without remainder between fund and person, so a fund share of 12
            // would leave psn_part_amt at 8.
            Assert.Equal(Dec(s.medfee_sumamt), Dec(s.fund_pay_sumamt) + Dec(s.psn_part_amt));
            Assert.NotEmpty(setl.output.setldetail);

            // 2208 reverses by setl_id, and its setlinfo reports medfee_sumamt with the sign
            // flipped, so 20 becomes -20.
            var back = Run(() => api.mzjsCancel2208(Qh, Op, On, Psn, mid, s.setl_id));
            Assert.Equal(0, back.infcode);
            Assert.Equal(-20m, Dec(back.output.setlinfo.medfee_sumamt));
            Assert.Equal(0, Run(() => api.MzfyCancel(Qh, Op, On, Psn, mid)).infcode);   // 2205: the fees are free again
        }

        [Fact]
        public void Inpatient_2401_2301_2402_2303_2304_then_2305_2405_2302_2404_undo_it()
        {
            var api = new DaldatiaApi();
            // 2401 admits the person with one diagnosis row. ipt_no includes Ticks so every run
            // uses a new number, and the returned mdtrt_id keys every later inpatient step.
            var ry = Run(() => api.Rybl(Qh, Op, On, new List<zyblInput2401List_diseinfo> { Row<zyblInput2401List_diseinfo>("psn_no=" + Psn + ";diag_type=1;maindiag_flag=1;diag_srt_no=1;diag_code=J18.9;diag_name=肺炎;diag_time=2024-01-01 10:00:00") },
                Row<zyblInput2401_mdtrtinfo>("psn_no=" + Psn + ";insutype=310;mdtrt_cert_type=02;mdtrt_cert_no=" + Cert + ";med_type=21;ipt_no=ZY" + DateTime.Now.Ticks + ";atddr_no=D660400001;chfpdr_name=刘医生;adm_diag_dscr=肺炎;adm_dept_codg=A03;adm_dept_name=内科;adm_bed=1;dscg_maindiag_code=J18.9;dscg_maindiag_name=肺炎;begntime=2024-01-01 10:00:00")));
            string mid = ry.output.result.mdtrt_id;
            Assert.False(string.IsNullOrEmpty(mid));
            // 200 × 2.5 = 500, which is also medfee_sumamt in the settlement data below, and pric
            // equals the price limit of the Drug catalog entry.
            var fee = Row<zyfyUpload2301Inputlist_feedetail>("feedetl_sn=Z" + DateTime.Now.Ticks + ";mdtrt_id=" + mid + ";psn_no=" + Psn + ";med_type=21;med_list_codg=" + Drug + ";medins_list_codg=H001;det_item_fee_sumamt=500;cnt=200;pric=2.5;fee_ocur_time=2024-01-02 10:00:00;bilg_dept_codg=A03;bilg_dept_name=内科;bilg_dr_codg=D660400001;bilg_dr_name=刘医生;hosp_appr_flag=1");
            var fees = new List<zyfyUpload2301Inputlist_feedetail> { fee };
            // Single means the answer holds one result row for the one fee row sent.
            Assert.Single(Run(() => api.ZyfyUpload2301(Qh, Op, On, fees)).output.result);
            var dscg = Row<cyclInput2402_dscginfo>("mdtrt_id=" + mid + ";psn_no=" + Psn + ";insutype=310;endtime=2024-01-05 10:00:00;dscg_dept_codg=A03;dscg_dept_name=内科;dscg_way=1");
            var dise = new List<cyclInput2402list_diseinfo> { Row<cyclInput2402list_diseinfo>("mdtrt_id=" + mid + ";psn_no=" + Psn + ";diag_type=1;maindiag_flag=1;diag_srt_no=1;diag_code=J18.9;diag_name=肺炎") };
            Assert.Equal(0, Run(() => api.Cybl2402fun(Qh, Op, On, dise, dscg)).infcode);
            // One member string feeds both 2303 and 2304, so pre-settlement and settlement receive
            // identical input and their fund shares must match.
            string data = "psn_no=" + Psn + ";mdtrt_id=" + mid + ";mdtrt_cert_type=02;mdtrt_cert_no=" + Cert + ";medfee_sumamt=500;psn_setlway=01;acct_used_flag=1;insutype=310;mid_setl_flag=0";
            var pre = Run(() => api.Zyyjs2303fun(Qh, Op, On, Row<ZyyjsInput2303_data>(data)));
            Assert.Equal(500m, Dec(pre.output.setlinfo.medfee_sumamt));
            string msgid = "";
            // This repeats the ref copy of Settle2207 inline. The 2304 answer member is spelled
            // seltinfo, while the 2303 one is setlinfo.
            var setl = Modal.Run(() => { string m = ""; var r = api.Zyjs2304fun(Qh, Op, On, Row<zyjsInput2304_data>(data), ref m); msgid = m; return r; });
            var s = setl.output.seltinfo;
            Assert.Equal(0, setl.infcode);
            Assert.Equal(pre.output.setlinfo.fund_pay_sumamt, s.fund_pay_sumamt);
            Assert.Equal(500m, Dec(s.fund_pay_sumamt) + Dec(s.psn_part_amt));
            Assert.False(string.IsNullOrEmpty(msgid));
            // undo in the order the platform allows: settlement, discharge, fees, admission
            Assert.Equal(0, Run(() => api.zyjsCancel2305Fun(Qh, Op, On, Psn, mid, s.setl_id)).infcode);
            Assert.Equal(0, Run(() => api.cyclCancel2405Fun(Qh, Op, On, Psn, mid)).infcode);
            // 2404 is refused while uploaded fees remain; once zyfyCancel (2302) clears them, the
            // same call succeeds.
            Assert.NotEqual(0, Run(() => api.rycyCancel("2404", Qh, Op, On, Psn, mid)).infcode);   // fees still there
            // zyfyCancel takes mdtrt_id before the person number, the reverse of the cancel calls
            // around it.
            Assert.Equal(0, Run(() => api.zyfyCancel(Qh, Op, On, mid, Psn)).infcode);
            Assert.Equal(0, Run(() => api.rycyCancel("2404", Qh, Op, On, Psn, mid)).infcode);
        }

        [Fact]
        public void Filings_referral_chronic_and_maternity_are_stored_listed_and_revoked()
        {
            var api = new DaldatiaApi();
            // A separate person number keeps the Single and Empty checks on maternity filings from
            // seeing filings that other tests make for Psn.
            const string psn = "66000000000000000003";
            var refl = Run(() => api.Zyba2501Fun(Qh, Op, On, new Zyba2501Cls { refmedin = Row<zybA2501Input_refmedin>("psn_no=" + psn + ";insutype=310;diag_code=J18.9;diag_name=肺炎;refl_type=1;begndate=2024-01-01;enddate=2099-01-01;reflin_medins_no=H66040000002;refl_rea=转诊") }));
            // trt_dcla_detl_sn is the handle that each revocation below uses.
            string sn = refl.output.result.trt_dcla_detl_sn;
            Assert.False(string.IsNullOrEmpty(sn));
            Assert.Equal(0, Run(() => api.Zyba2502CancelFun(Qh, Op, On, Row<zybaCancel2502input_data>("psn_no=" + psn + ";memo=撤销;trt_dcla_detl_sn=" + sn))).infcode);
            // Revoking the same filing a second time is refused, because the first 2502 already
            // consumed it.
            Assert.NotEqual(0, Run(() => api.Zyba2502CancelFun(Qh, Op, On, Row<zybaCancel2502input_data>("psn_no=" + psn + ";memo=撤销;trt_dcla_detl_sn=" + sn))).infcode);

            var mb = Run(() => api.MBBA2503Fun(Qh, Op, On, Row<mtbba2503input_data>("psn_no=" + psn + ";opsp_dise_code=M03900;opsp_dise_name=高血压;begndate=2024-01-01;enddate=2099-01-01;ide_fixmedins_no=H66040000001;ide_fixmedins_name=示例医院;hosp_ide_date=2024-01-01;diag_dr_codg=D660400001;diag_dr_name=刘医生")));
            // 5301 lists the person's chronic-disease filings, and it is queried again after 2504
            // to show the filing gone.
            Assert.Contains(Run(() => api.GetRymxbXX5301(Qh, Op, On, psn)).output.feedetail, d => d.opsp_dise_code == "M03900");
            Assert.Equal(0, Run(() => api.MtbBaCancel2504Fun(Qh, Op, On, psn, "撤销", mb.output.result.trt_dcla_detl_sn)).infcode);
            Assert.DoesNotContain(Run(() => api.GetRymxbXX5301(Qh, Op, On, psn)).output.feedetail, d => d.opsp_dise_code == "M03900");

            Assert.Equal(0, Run(() => api.ZybSyba3674Fun(Qh, Op, On, Row<syba3674Input_data>("psn_no=" + psn + ";matn_type=1;geso_val=20;fetts=1;dcla_date=2024-01-01"))).infcode);
            var q = Run(() => api.ZybSybaQuery3676Fun(Qh, Op, On, Row<sybaQuery3676Input_data>("psn_no=" + psn))).output.result;
            // geso_val was sent as "20" and comes back as the string "20"; Single also shows there
            // is one open maternity filing for this person.
            Assert.Equal("20", q.Single().geso_val);
            Assert.Equal(0, Run(() => api.ZybSybaCancel3675Fun(Qh, Op, On, Row<sybaCancel3675Input_data>("psn_no=" + psn + ";trt_dcla_detl_sn=" + q[0].trt_dcla_detl_sn))).infcode);
            // After 3675, the 3676 result is an empty list, not null.
            Assert.Empty(Run(() => api.ZybSybaQuery3676Fun(Qh, Op, On, Row<sybaQuery3676Input_data>("psn_no=" + psn))).output.result);
        }

        [Fact]
        public void Queries_52xx_53xx_answer_from_the_stored_visit_and_settlement()
        {
            var api = new DaldatiaApi();
            const string psn = "66000000000000000002", cert = "660101199211030024";
            // A separate person keeps these queries from matching visits made by the other tests.
            string mid = OutpatientVisit(api, psn, cert), msgid = "";
            string setl = Settle2207(api, psn, cert, mid, ref msgid).output.setlinfo.setl_id;

            var v = Run(() => api.jzxxQry5201Fun(Qh, Op, On, Row<jzxxQueryInput5201_data>("psn_no=" + psn + ";med_type=11;mdtrt_id=" + mid))).output.mdtrtinfo;
            Assert.Equal(mid, v.Single().mdtrt_id);
            // R51 is the diagnosis uploaded by 2203 inside OutpatientVisit.
            Assert.Equal("R51", Run(() => api.zdQuery5202Fun(Qh, Op, On, psn, mid)).output.diseinfo.Single().diag_code);
            var s = Run(() => api.JsxxQuery(Qh, Op, On, psn, mid, setl)).output.setlinfo;
            Assert.Equal(setl, s.setl_id);
            Assert.Equal(20m, Dec(s.medfee_sumamt));
            // Single holds because the visit has one fee row, the Drug row from 2204, which now
            // carries the settlement id.
            var f = Run(() => api.fymxQuery5204(Qh, Op, On, psn, mid, setl, false)).output.Single();
            Assert.Equal(Drug, f.med_list_codg);
            Assert.Equal(setl, f.setl_id);
            Assert.Contains(Run(() => api.GetMbyyjl(Qh, Op, On, psn, "2020-01-01", false)).output.feedetail, x => x.hilist_code == Drug);
            var cum = Run(() => api.GetLjxx5206Fun(Qh, Op, On, Row<ljxxQuery5206input_data>("psn_no=" + psn + ";cum_ym=" + DateTime.Now.ToString("yyyyMM")))).output.cuminfo;
            // C001 accumulates over the month in cum_ym, including settlements from earlier runs,
            // so the check is at least 20 rather than exactly 20.
            Assert.True(Dec(cum.First(c => c.cum_type_code == "C001").cum) >= 20m);
            var list = Run(() => api.JsxxQuery5262Fun(Qh, Op, On, Row<jsxxQuery5262Input_data>("psn_no=" + psn + ";page_num=1;page_size=10"))).output.result;
            Assert.Contains(list, x => x.setl_id == setl);
            Assert.Contains(Run(() => api.GetDdxx5302Fun(Qh, Op, On, Row<ryddxxQuery5302input_data>("psn_no=" + psn))).output.psnfixmedin, x => x.fix_srt_no == mid);
        }

        [Fact]
        public void Download_9102_saves_the_catalog_zip_named_in_Extra()
        {
            // DownLoad answers with code rather than infcode and puts the path of the saved zip in
            // Extra.
            var r = Run(() => new DaldatiaApi().DownLoad("1301", Qh, Op, On, "0"));
            Assert.Equal(0, r.code);
            Assert.Contains("下载成功", Modal.Messages.Single());
            string dir = Path.Combine(Path.GetTempPath(), "tx9102_" + Guid.NewGuid().ToString("N"));
            // The folder name uses a fresh Guid, so each run unpacks into a new directory.
            Assert.True(Utils.ZipHelper.UnZip(r.Extra, dir));   // as frmDown unpacks it
            // ZipHelper.FileNames holds the unpacked files. The archive has exactly one, and its
            // text begins with the Drug code followed by a tab.
            Assert.StartsWith(Drug + "\t", File.ReadAllText(Utils.ZipHelper.FileNames.Single()));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SignIn_9001_number_is_sent_with_the_next_call_and_every_call_leaves_a_ylpt_log_row()
        {
            var db = new DataAccess.SQLHelper();
            // Rows are counted per transaction number before the calls, so the test can assert an
            // increase of exactly one each, however many rows earlier runs left.
            Func<string, int> count = no => int.Parse(db.GetFieldValue("select count(*) from ylpt_log where infono='" + no + "'"));
            int signs = count("9001"), infos = count("1201");
            var api = new DaldatiaApi();
            Assert.True(api.SignIn(Qh, Op, On));
            var r = Run(() => api.yljgcx(Qh, Op, On, "示例", "", "1"));
            Assert.Equal("H66040000001", r.output.medinsinfo[0].fixmedins_code);
            Assert.Equal(signs + 1, count("9001"));
            Assert.Equal(infos + 1, count("1201"));
            // The latest 9001 row is found by Logtime. The regex cuts sign_no out of its outData,
            // and Groups[1] is empty when nothing matches, which NotEmpty rejects.
            string signOut = db.GetFieldValue("select top 1 outData from ylpt_log where infono='9001' order by Logtime desc");
            string signNo = System.Text.RegularExpressions.Regex.Match(signOut, "\"sign_no\":\"([^\"]+)\"").Groups[1].Value;
            Assert.NotEmpty(signNo);
            // The latest 1201 request must carry that same sign_no, which shows that the number
            // from SignIn is sent with the following call.
            Assert.Contains("\"sign_no\":\"" + signNo + "\"", db.GetFieldValue("select top 1 inData from ylpt_log where infono='1201' order by Logtime desc"));
        }

        [Fact]
        public void WorkInjury_route_BtGgsApi_settles_an_outpatient_visit_from_the_injury_fund()
        {
            var api = new BtGgsApi();
            const string psn = "66000000000000000004", cert = "660101197509090035";
            // BtGgsApi.OutpRegist takes one more argument after the certificate type, and the
            // visit is registered with insutype 410.
            var reg = Run(() => api.OutpRegist(Qh, Op, On, cert, "D660400001", "A03", "内科", "刘医生", "GS" + DateTime.Now.Ticks, "410", psn, cert, "02", "GS6604202300012"));
            string mid = reg.output.data.mdtrt_id;
            var fee = Row<mzfyUploadInput2204_feedetail>("feedetl_sn=G" + DateTime.Now.Ticks + ";mdtrt_id=" + mid + ";psn_no=" + psn + ";chrg_bchno=B1;med_list_codg=" + Drug + ";medins_list_codg=H001;det_item_fee_sumamt=20;cnt=10;pric=2;fee_ocur_time=2024-01-01 10:00:00;bilg_dept_codg=A03;bilg_dept_name=内科;bilg_dr_codg=D660400001;bilg_dr_name=刘医生;hosp_appr_flag=1");
            // The trailing true on this call and on Mzjs2207 below is an extra parameter of the
            // BtGgsApi methods.
            Assert.Equal(0, Run(() => api.mzfyUpload(Qh, Op, On, psn, mid, "", "", new List<mzfyUploadInput2204_feedetail> { fee }, true)).infcode);
            string m = "";
            var setl = Modal.Run(() => api.Mzjs2207(Qh, Op, On, psn, mid, "", Row<mzjsInput2207_data>("psn_no=" + psn + ";mdtrt_id=" + mid + ";mdtrt_cert_type=02;mdtrt_cert_no=" + cert + ";med_type=41;medfee_sumamt=20;psn_setlway=01;acct_used_flag=0;insutype=410"), ref m, true));
            Assert.Equal(0, setl.infcode);
            Assert.Equal(20m, Dec(setl.output.setlinfo.fund_pay_sumamt));   // injury fund pays the whole covered amount
            // There is one settlement detail row, with fund type 410100.
            Assert.Equal("410100", setl.output.setldetail.Single().fund_pay_type);
        }

        [Fact]
        public void Platform_refusals_with_nonzero_infcode_are_returned_and_shown()
        {
            var api = new DaldatiaApi();
            string m = "";
            // NOVISIT was never registered, so 2207 is refused.
            var r = Modal.Run(() => api.Mzjs2207(Qh, Op, On, Psn, "NOVISIT", "", Row<mzjsInput2207_data>("psn_no=" + Psn + ";mdtrt_id=NOVISIT;med_type=11"), ref m));
            Assert.Equal(-1, r.infcode);
            Assert.Contains("就诊信息不存在", r.err_msg);
            // A refused 2207 leaves the ref message id untouched at "".
            Assert.Equal("", m);
            Assert.Contains("门诊结算_2207失败！医保返回：就诊信息不存在", Modal.Messages.Single());

            ryxxinput1101 ryxx = null;
            var p = Modal.Run(() => api.ryxxhq(Qh, Op, On, ref ryxx), f =>
            {
                var card = f as FrmReadCard;
                if (card == null) return false;
                card.Dkfs = "02"; card.sValue = "000000000000000000"; card.AcceptButton.PerformClick();
                return true;
            });
            Assert.Equal(-1, p.infcode);
            // On a refusal the envelope has infcode -1 and output null, so a caller must check
            // infcode before it reads output.
            Assert.Null(p.output);
            Assert.Contains("人员基本信息获取_1101交易失败！医保返回原因：未查询到参保人员信息", Modal.Messages.Single());

            // With an empty certificate and person number, OutpRegist shows the refusal and
            // returns null instead of an envelope.
            var reg = Modal.Run(() => api.OutpRegist(Qh, Op, On, "", "D660400001", "A03", "内科", "刘医生", "MZX", "310", "", "", "02"));
            Assert.Null(reg);   // the screen stops on a null answer
            Assert.Contains("门诊挂号_2201 失败！医保返回：缺少人员编号或证件号码", Modal.Messages.Single());
        }
    }
}
