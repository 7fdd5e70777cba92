/*
 * Drives TorvaLioAPI the way the host system does: it is created, given Init, and its properties
 * are set. Each entry point is then checked end to end, covering sign-in and logging, person
 * lookup through the card dialog, card reading, registration, settlement printing, the medication
 * query, catalogue matching and outpatient settlement. Calls that can open dialogs run inside
 * Modal.Run with a callback that acts as the operator. Forms left open are looked up in
 * Application.OpenForms and closed in finally blocks. Unique outpatient numbers, and log rows
 * counted before each action, let tests share the log and the stored data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using torvaLorApi;
using Xunit;

namespace TorvaLio.Tests
{
    /// <summary>
    /// The HIS's entry point: TorvaLio.TorvaLioAPI created, initialised and called as the HIS calls it (examples/HisHost),
    /// on the stand-ins. The insured person is 张三 (certificate 650102199001011234, psn_no 66000000000000000001).
    /// </summary>
    public class HostApiTests
    {
        /// <summary>
        /// The person the answers are expected to describe, matched by the assertions below.
        /// </summary>
        const string CertNo = "650102199001011234";
        const string PsnNo = "66000000000000000001";

        /// <summary>The HIS's start: create, Init, set the properties.</summary>
        static TorvaLioAPI Api()
        {
            var api = new TorvaLioAPI();
            // Init receives the same region and operator values that are then set as properties,
            // in the host's own order.
            api.Init("660400", "0001", "管理员");
            api.yljgqh = "660400";
            api.cbryqh = "660400";
            api.Oper = "0001";
            api.OperName = "管理员";
            return api;
        }

        /// <summary>
        /// Twelve hex characters of a fresh GUID give every registration its own outpatient number,
        /// so later lookups by that number find only this test's visit.
        /// </summary>
        static string Mzh() => "MZ" + Guid.NewGuid().ToString("N").Substring(0, 12);

        static string Regist(TorvaLioAPI api, string mzh) =>
            Modal.Run(() => api.OutpRegist(api.cbryqh, api.Oper, api.OperName, CertNo, "D001", "A03", "内科", "李医生", mzh, "310", "", CertNo, "02"));

        /// <summary>The operator in the card dialog: types a certificate number (02), or cancels (null).</summary>
        static Func<Form, bool> TypesId(string certno) => Modal.ReadsCard(certno == null ? null : "02", certno);

        /// <summary>
        /// Returns the whole log each time; callers skip the rows that were already there to
        /// isolate their own.
        /// </summary>
        static List<TorvaLorModel.ylpt_log> Log() => new ValnoLio.Ylpt_LogBiz().GetAll();

        [Fact]
        public void Sign_in_9001_precedes_the_first_transaction_and_every_transaction_is_logged()
        {
            // Clears DaldatiaApi's private static Signno through reflection, so the next
            // transaction has to sign in again, whatever earlier tests left in that field.
            typeof(DaldatiaApi).GetField("Signno", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, "");
            var api = Api();
            // Rows written by this test are the ones after this count, read with Skip(before).
            int before = Log().Count;
            string mzh = Mzh();
            Assert.Contains("\"infcode\":0", Regist(api, mzh));
            string brxx = "";
            Assert.Equal(0, Modal.Run(() => api.ryxxhq(api.cbryqh, api.Oper, api.OperName, ref brxx), TypesId(CertNo)));

            var rows = Log().Skip(before).ToList();
            // Sign-in must be logged before registration (2201), which comes before the person
            // lookup (1101): three rows, in this order.
            Assert.Equal(new[] { "9001", "2201", "1101" }, rows.Select(r => r.infono).ToArray());
            Assert.Contains("\"sign_no\"", rows[0].outData);
            Assert.Contains(mzh, rows[1].inData);
            Assert.Contains("mdtrt_id", rows[1].outData);
            Assert.Contains("\"opter_name\":\"管理员\"", rows[2].inData);
            Assert.Contains(PsnNo, rows[2].outData);
        }

        [Fact]
        public void Ryxxhq_returns_the_person_as_the_brxx_string_and_nothing_when_the_card_dialog_is_cancelled()
        {
            var api = Api();
            string brxx = "";
            Assert.Equal(0, Modal.Run(() => api.ryxxhq(api.cbryqh, api.Oper, api.OperName, ref brxx), TypesId(CertNo)));
            string[] f = brxx.Split(';');
            // brxx is separated by semicolons; the first 13 fields are joined and get a trailing
            // ";" to match the expected text, because Join puts no separator after the last field.
            Assert.Equal(PsnNo + ";;张三;男;1990-01-01:;;;;;;;;;", string.Join(";", f.Take(13)) + ";");
            // Field 13 only has to parse as a decimal; its value is not checked.
            Assert.True(decimal.TryParse(f[13], out _));
            Assert.Equal(CertNo + ";" + PsnNo, f[17] + ";" + f[18]);

            string none = "";
            // A null certificate makes the card dialog cancel, so ryxxhq returns -1 and leaves
            // brxx as the empty string it was given.
            Assert.Equal(-1, Modal.Run(() => api.ryxxhq(api.cbryqh, api.Oper, api.OperName, ref none), TypesId(null)));
            Assert.Equal("", none);
        }

        [Fact]
        public void ReadCard_returns_the_certificate_string_of_the_card_in_the_reader()
        {
            string card = "", devsafe = "";
            Assert.Equal(0, Modal.Run(() => Api().ReadCard(false, ref card, ref devsafe)));
            // The card string is separated by pipes and ends with a pipe; the device field is also
            // expected inside devsafe.
            Assert.Equal("660400|" + CertNo + "|A6604000012|660400D156000005000A1B2C3D|张三|", card);
            Assert.Contains("660400D156000005000A1B2C3D", devsafe);
        }

        [Fact]
        public void OutpRegist_returns_the_2201_answer_as_json()
        {
            string mzh = Mzh();
            var o = SerializationHelper.Deserialize<Output<OutputData<mzgh2201output_data>>>(Regist(Api(), mzh), SFormat.JSON);
            Assert.Equal(0, o.infcode);
            Assert.Equal(mzh, o.output.data.ipt_otp_no);
            Assert.Equal(PsnNo, o.output.data.psn_no);
            Assert.False(string.IsNullOrEmpty(o.output.data.mdtrt_id));
        }

        [Fact]
        public void Init_loads_the_settings_so_that_PrintJsd_as_a_first_call_previews_the_stored_settlement()
        {
            string setl = CardAndPrintTests.SettledVisit()[1];
            // Puts BaseJsPrint back to the value a fresh process starts with, so a working preview
            // can only come from the settings that Init loads.
            Constant.BaseJsPrint = "http://10.144.252.50:48000/fsiPrintBase64";   // the code's default, as a fresh process has it
            var api = Api();
            // PrintJsd is the first call made after Init.
            var p = CardAndPrintTests.Print(() => api.PrintJsd("1", PsnNo, setl));
            CardAndPrintTests.AssertPreviewOfTmpPdf(p);
            Assert.Contains("setl_id: " + setl, System.IO.File.ReadAllText(p.File));
        }

        [Fact]
        public void GetMb_returns_the_persons_uploaded_medication_as_json_and_nothing_for_an_unknown_person()
        {
            var api = Api();
            var reg = SerializationHelper.Deserialize<Output<OutputData<mzgh2201output_data>>>(Regist(api, Mzh()), SFormat.JSON).output.data;
            // One fee line: 2 units at 2.50 give the 5.00 total.
            var fee = new mzfyUploadInput2204_feedetail { feedetl_sn = "1", mdtrt_id = reg.mdtrt_id, psn_no = PsnNo, chrg_bchno = "R1", rxno = "R1", rx_circ_flag = "0",
                fee_ocur_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), med_list_codg = "XJ01CAA040A001010101445", medins_list_codg = "A0001",
                det_item_fee_sumamt = "5.00", cnt = "2", pric = "2.50", bilg_dept_codg = "0301", bilg_dept_name = "内科", bilg_dr_codg = "D001", bilg_dr_name = "李医生", hosp_appr_flag = "1" };
            // The fee is uploaded through DaldatiaApi directly, so GetMb has uploaded medication
            // to return.
            Assert.Equal(0, Modal.Run(() => new DaldatiaApi().mzfyUpload(api.cbryqh, api.Oper, api.OperName, PsnNo, reg.mdtrt_id, reg.ipt_otp_no, "", new List<mzfyUploadInput2204_feedetail> { fee })).infcode);

            // The query starts the day before, so today's upload falls inside the range.
            string json = Modal.Run(() => api.GetMb(CertNo, DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd")));
            var rows = SerializationHelper.Deserialize<List<mtbQry5205outList_feedetail>>(json, SFormat.JSON);
            // The drug name is not part of the upload, so the matching row must carry it from the
            // answering side.
            Assert.Contains(rows, r => r.hilist_code == "XJ01CAA040A001010101445" && r.hilist_name == "阿莫西林胶囊" && r.psn_no == PsnNo);
            // An unknown certificate gives an empty string, not an empty JSON list.
            Assert.Equal("", Modal.Run(() => api.GetMb("110101190001010000", "2020-01-01")));
        }

        /// <summary>The shipped match of the HIS's 复方甘草片 100片 (YLPT_VS_His).</summary>
        const string Item = "A10002", ItemSpec = "100片";

        /// <summary>FrmYbdz, as mldz opens it, with that match selected.</summary>
        static void Press(FrmYbdz f, string handler)
        {
            // The grid is found by its control name. Only rows bound to Item with ItemSpec are
            // selected, and exactly one selected row is required, so a missing or duplicated match
            // fails before the handler runs.
            var g = Modal.Find<DataGridView>(f, "dgvYbdz");
            g.ClearSelection();
            foreach (DataGridViewRow r in g.Rows) { var m = (TorvaLorModel.YLPT_VS_His)r.DataBoundItem; r.Selected = m.YYCode == Item && m.YYSpec == ItemSpec; }
            Assert.Equal(1, g.SelectedRows.Count);
            Modal.Run(() => Modal.Click(f, handler));
        }

        [Fact]
        public void Mldz_opens_the_matching_form_which_uploads_3301_and_cancels_3302_and_mldzCancel_returns_the_platform_code()
        {
            var vs = new ValnoLio.YLPT_VS_His();
            var api = Api();
            // mldz returns 1 and leaves FrmYbdz open without blocking, so the form is looked up
            // among the open forms.
            Assert.Equal(1, Modal.Run(() => api.mldz()));
            var f = Application.OpenForms.OfType<FrmYbdz>().Single();
            try
            {
                Assert.True(f.Visible);
                Press(f, "btnUpload_Click");
                // After uploading, the stored match is marked "1"; after cancelling, the mark is
                // empty.
                Assert.Equal("1", vs.Get(2, Item, ItemSpec).Upload);
                // The filter is switched to uploaded rows and re-queried, so the uploaded match is
                // in the grid before Cancel is pressed.
                Modal.Find<RadioButton>(f, "rdUploaded").Checked = true;
                Modal.Run(() => Modal.Click(f, "btnQuery_Click"));
                Press(f, "btnCancel_Click");
                Assert.True(string.IsNullOrEmpty(vs.Get(2, Item, ItemSpec).Upload));
                // uploaded again from the form, then withdrawn by the HIS: 0 once, the platform's refusal after
                Modal.Find<RadioButton>(f, "rdNotUploaded").Checked = true;
                // The filter goes back to rows not yet uploaded, where the cancelled match appears
                // again.
                Modal.Run(() => Modal.Click(f, "btnQuery_Click"));
                Press(f, "btnUpload_Click");
                Assert.Equal(0, Modal.Run(() => api.mldzCancel(api.cbryqh, "101", api.Oper, api.OperName, Item, "XR05DAG123A001010100001")));
                Assert.Equal(-1, Modal.Run(() => api.mldzCancel(api.cbryqh, "101", api.Oper, api.OperName, Item, "XR05DAG123A001010100001")));
            }
            finally { f.Close(); f.Dispose(); }
        }

        [Fact]
        public void JsxxQuery_opens_the_management_screen()
        {
            // jsxxQuery returns 0 and leaves ybQuery open, which is then closed in finally.
            Assert.Equal(0, Modal.Run(() => Api().jsxxQuery()));
            var f = Application.OpenForms.OfType<ybQuery>().Single();
            try { Assert.True(f.Visible); }
            finally { f.Close(); f.Dispose(); }
        }

        const string Patient = "<d_self_patient><d_self_patient_row><name>张三</name><identity>650102199001011234</identity><charge_type>医保</charge_type><order_dept>0301</order_dept></d_self_patient_row></d_self_patient>";
        /// <summary>
        /// Two fee rows with charges 36.8 and 25, a total of 61.8, which the settlement's three pay
        /// amounts must add up to.
        /// </summary>
        const string Fees = "<d_self_bill_items>"
            + "<d_self_bill_items_row><visit_date>2026-12-10</visit_date><visit_no>MZH001</visit_no><rcpt_no>R0001</rcpt_no><item_class>A</item_class><item_code>0001</item_code><item_name>阿莫西林胶囊</item_name><item_spec>0.25g*24</item_spec><amount>2</amount><units>盒</units><performed_by>0301</performed_by><costs>36.8</costs><charges>36.8</charges><price>18.4</price><item_no>1</item_no></d_self_bill_items_row>"
            + "<d_self_bill_items_row><visit_date>2026-12-10</visit_date><visit_no>MZH001</visit_no><rcpt_no>R0001</rcpt_no><item_class>C</item_class><item_code>1001</item_code><item_name>血常规</item_name><item_spec></item_spec><amount>1</amount><units>次</units><performed_by>0901</performed_by><costs>25</costs><charges>25</charges><price>25</price><item_no>2</item_no></d_self_bill_items_row>"
            + "</d_self_bill_items>";

        /// <summary>The operator at FrmMzjs: reads the card, registers, enters a diagnosis, uploads visit and fees, pre-settles, settles.</summary>
        static void Settle(FrmMzjs f)
        {
            // Answers the dialogs that the buttons open: the card dialog gets the certificate,
            // FrmInput is confirmed, FrmPrint is closed; any other form returns false.
            Func<Form, bool> other = d =>
            {
                if (d is FrmReadCard) return TypesId(CertNo)(d);
                if (d is FrmInput) { Modal.Click(d, "btnOk_Click"); return true; }
                if (d is FrmPrint) { d.Close(); return true; }
                return false;
            };
            // Buttons are found by name and clicked inside Modal.Run, so any dialog they open is
            // passed to other.
            Action<string> click = b => Modal.Run(() => ((Button)Modal.Find<Control>(f, b)).PerformClick(), other);
            click("butreadcard");
            click("btnRegist");
            var txt = Modal.Find<TextBox>(f, "txtDiag");
            // Setting Text does not raise Leave, so the Leave handler is called explicitly to act
            // on the typed code.
            txt.Text = "JXBYY";
            Modal.Run(() => Modal.Click(f, "txtDiag_Leave"), other);
            click("btnAddDiag");
            click("门诊信息上传");
            click("btnFyUpload");
            click("btnYjs");
            click("btnSettle");
        }

        [Fact]
        public void Mzjs_hands_back_the_pay_amounts_after_the_settlement_form_closes_with_OK()
        {
            HostScreenTests.FirstDownloads();
            var api = Api();
            double acct = 0, fund = 0, insured = 0;
            string sbj = "";
            bool started = false;
            // Only the first FrmMzjs starts Settle; started keeps a later call of the callback
            // from running the operator's steps again.
            int rc = Modal.Run(() => api.mzjs(Patient, Fees, "李医生", ref acct, ref fund, ref insured, ref sbj),
                d => { if (!(d is FrmMzjs) || started) return false; started = true; Settle((FrmMzjs)d); return true; });
            // mzjs returns 1 once the settlement form has closed with OK.
            Assert.Equal(1, rc);
            Assert.Equal("2", sbj);
            // The fund share must be 17.5 to two decimals.
            Assert.Equal(17.5, fund, 2);
            // Account, fund and insured amounts together equal the 61.8 in Fees: 36.8 + 25.
            Assert.Equal(61.8, acct + fund + insured, 2);
        }
    }
}
