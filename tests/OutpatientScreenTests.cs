/*
 * Drives the outpatient settlement screen and the person-information screen through their private
 * controls, and runs every click inside Modal.Run so each dialog a click opens gets answered
 * instead of blocking the test thread. OpenMzjs runs the shared first downloads so the diagnosis
 * catalog is local, then shows a screen built from the sample patient and fee XML. UpToFees takes
 * the screen from card reading to uploaded fees, in the order its buttons become usable, and the
 * settlement and fee-cancel tests continue from there. The person-screen test first seeds filings,
 * a visit and a fee through the API, then checks that each query button shows them. Boxes holds
 * only the messages of the most recent Run, so each assertion reads them right after the click
 * that raised them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torvaLorApi;
using Xunit;

namespace TorvaLio.Tests
{
    /// <summary>
    /// The outpatient settlement screen FrmMzjs (opened with the HIS's patient and fee XML) and the person screen frmRyxx,
    /// driven as the operator drives them, on the stand-ins. The person is 张三 (certificate 650102199001011234), typed in the card dialog.
    /// </summary>
    public class OutpatientScreenTests
    {
        const string CertNo = "650102199001011234";

        /// <summary>
        /// Finds a sample file by walking up from the test binaries' directory until
        /// examples/HisHost holds the named file. If no ancestor holds it, dir eventually becomes
        /// null and the loop throws.
        /// </summary>
        static string Sample(string name)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "examples", "HisHost", name))) dir = dir.Parent;
            return File.ReadAllText(Path.Combine(dir.FullName, "examples", "HisHost", name));
        }

        /// <summary>The operator in the card dialog: types a certificate number (02).</summary>
        static Func<Form, bool> TypesId(string certno) => Modal.ReadsCard("02", certno);

        /// <summary>Texts of the message boxes of the last Click.</summary>
        static List<string> Boxes => Modal.Messages;

        /// <summary>
        /// Presses the button through PerformClick, not by invoking a handler, and answers whatever
        /// the press opens; answer sees forms first and message boxes fall back to OK.
        /// </summary>
        static void Click(Form f, string button, Func<Form, bool> answer = null) => Run(() => Get<Button>(f, button).PerformClick(), answer);

        static void Run(Action action, Func<Form, bool> answer = null) => Modal.Run(action, answer);

        /// <summary>
        /// Looks the control up by its designer field name, not by Control.Name, so names such as
        /// 门诊信息上传 work; a wrong name makes GetField return null and GetValue throw.
        /// </summary>
        static T Get<T>(Form f, string name) where T : Control =>
            (T)f.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);

        /// <summary>
        /// The diagnosis search in txtDiag_Leave reads the local 1307 catalog, so FirstDownloads
        /// has to run before the screen is used.
        /// </summary>
        static FrmMzjs OpenMzjs()
        {
            HostScreenTests.FirstDownloads();
            var f = new FrmMzjs(Sample("patient.xml"), Sample("fee.xml"), "0001", "管理员", "李医生");
            // Show runs the form's Load outside Modal.Run; DoEvents then flushes the messages Load
            // posted before the test reads any label.
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>The operator answers FrmInput by taking the first diagnosis it lists.</summary>
        static bool PicksFirst(Form d)
        {
            if (!(d is FrmInput)) return false;
            Modal.Click(d, "btnOk_Click");
            return true;
        }

        /// <summary>Reads the card, registers (2201), enters a diagnosis picked in FrmInput, uploads the visit (2203) and the fees (2204).</summary>
        static void UpToFees(FrmMzjs f)
        {
            // Kind 02 with the certificate typed in; the labels then hold the person number,
            // insurance area and birth date returned for it.
            Click(f, "butreadcard", TypesId(CertNo));
            Assert.Equal("66000000000000000001", Get<Label>(f, "lblPerSn").Text);
            Assert.Equal("660400", Get<Label>(f, "lblCbqh").Text);
            Assert.Equal("1990-01-01", Get<Label>(f, "lblCsrq").Text);
            Click(f, "btnRegist");
            Assert.Contains("门诊挂号成功！", Boxes);
            Assert.StartsWith("MZ", Get<Label>(f, "lblJzh").Text);
            var txt = Get<TextBox>(f, "txtDiag");
            txt.Text = "JXBYY";
            // JXBYY is search input: FrmInput lists the matches, PicksFirst takes the first, and
            // the textbox then holds the diagnosis name with the code in its Tag.
            Run(() => Modal.Click(f, "txtDiag_Leave"), PicksFirst);
            Assert.Equal("急性鼻咽炎", txt.Text);
            Assert.Equal("J00.x00", txt.Tag);
            Click(f, "btnAddDiag");
            Assert.Equal(1, Get<DataGridView>(f, "dgvDiag").Rows.Count);
            // The visit upload has to succeed before the fee upload button is enabled, and the fee
            // upload before pre-settlement is enabled.
            Click(f, "门诊信息上传");
            Assert.True(Get<Button>(f, "btnFyUpload").Enabled);
            Click(f, "btnFyUpload");
            Assert.True(Get<Button>(f, "btnYjs").Enabled);
            // 61.80 is the sum of the two coded fee rows from fee.xml.
            Assert.Equal("61.80", Get<Label>(f, "lblCosts").Text);
        }

        [Fact]
        public void Mzjs_settles_the_his_fees_and_hands_the_amounts_back()
        {
            var f = OpenMzjs();
            try
            {
                Assert.Equal("张三", Get<Label>(f, "lblXm").Text);
                Assert.Equal("MZ20261210001", Get<Label>(f, "lblmzh").Text);
                Assert.Equal("0301", Get<ComboBox>(f, "cmbDept").SelectedValue);
                // Counts only rows carrying a catalog code, which leaves out the grid's new-row
                // placeholder.
                Assert.Equal(2, Get<DataGridView>(f, "DgvDetail").Rows.Cast<DataGridViewRow>().Count(r => r.Cells["med_list_codg"].Value != null));
                UpToFees(f);
                Click(f, "btnYjs");
                // platform rules: prices above the catalog ceiling are self-paid; 70% of the rest from the fund
                Assert.Equal(61.8m, decimal.Parse(Get<Label>(f, "lblTotalCost").Text));
                // Of the 61.8 total, 17.5 comes from the fund; the remaining 44.3 is checked below
                // as account plus personal payment.
                Assert.Equal(17.5m, decimal.Parse(Get<Label>(f, "lblJbzfze").Text));
                Assert.True(Get<Button>(f, "btnSettle").Enabled);
                string jzh = Get<Label>(f, "lblJzh").Text;
                int previews = 0;
                // The answer closes the print preview and counts it; every other form returns
                // false, so message boxes fall through to OK.
                Click(f, "btnSettle", d => { if (!(d is FrmPrint)) return false; previews++; d.Close(); return true; });
                Assert.Contains(Boxes, m => m.Contains("保存到中间库成功！"));
                Assert.Equal(1, previews);
                // After settling, the screen closes with OK and leaves the insurance flag and the
                // three payment parts in public fields for the host to read.
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("2", f.strSbj);
                Assert.Equal(17.5, f.PAY_FROM_FUND, 2);
                // 61.8 − 17.5 = 44.3, so the account and personal parts together cover exactly
                // what the fund did not pay.
                Assert.Equal(44.3, f.PAY_FROM_ACCT + f.PAY_FROM_INSUR, 2);

                // The visit number comes from the screen label and is concatenated straight into
                // the query text.
                DataTable m = new DataAccess.sqlHandler().GetData("select * from YLPT_MZ_Master where mdtrt_id='" + jzh + "'");
                Assert.Equal(1, m.Rows.Count);
                Assert.Equal(61.8m, Convert.ToDecimal(m.Rows[0]["medfee_sumamt"]));
                Assert.Equal(17.5m, Convert.ToDecimal(m.Rows[0]["fund_pay_sumamt"]));
                Assert.Equal("J00.x00", m.Rows[0]["dise_codg"]);
                Assert.Equal("0", m.Rows[0]["SettingFlag"]);
                Assert.StartsWith("S", m.Rows[0]["setl_id"].ToString());
                // One detail row is stored for each of the two coded fees.
                Assert.Equal(2, new DataAccess.sqlHandler().GetData("select * from ylpt_mz_detail where mdtrt_id='" + jzh + "'").Rows.Count);

                // the settlement it stored is the one the platform cancels (2208, the refund ybQuery makes from this row); a second cancel is refused
                string setl = m.Rows[0]["setl_id"].ToString(), psn = m.Rows[0]["psn_no"].ToString();
                // The direct API call still raises message boxes, so it runs inside Run; a zero
                // infcode means the cancel was accepted.
                Run(() => Assert.Equal(0, new BtGgsApi().mzjsCancel2208("660400", "0001", "管理员", psn, jzh, setl).infcode));
                Assert.Contains(Boxes, b => b.Contains("门诊结算撤销_2208成功！"));
                // The same settlement cancelled twice returns a nonzero infcode and a 结算已撤销
                // message.
                Run(() => Assert.NotEqual(0, new BtGgsApi().mzjsCancel2208("660400", "0001", "管理员", psn, jzh, setl).infcode));
                Assert.Contains(Boxes, b => b.Contains("结算已撤销"));
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void Mzjs_fee_cancel_withdraws_the_uploaded_fees()
        {
            var f = OpenMzjs();
            try
            {
                UpToFees(f);
                // Fee cancel withdraws the uploads made in UpToFees, so the pre-settlement that
                // follows finds no unsettled fees and settlement stays disabled.
                Click(f, "BtnFyCancel");
                Assert.Contains("门诊费用撤销成功！", Boxes);
                // nothing left on the platform to pre-settle
                Click(f, "btnYjs");
                Assert.Contains(Boxes, m => m.Contains("没有未结算的费用明细"));
                Assert.False(Get<Button>(f, "btnSettle").Enabled);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void Mzjs_unknown_certificate_is_refused_and_nothing_can_be_registered()
        {
            var f = OpenMzjs();
            try
            {
                // This certificate has no insured person, so the person label stays empty and
                // registration stays disabled.
                Click(f, "butreadcard", TypesId("110101190001010000"));
                Assert.Contains(Boxes, m => m.Contains("未查询到参保人员信息"));
                Assert.Equal("", Get<Label>(f, "lblPerSn").Text);
                Assert.False(Get<Button>(f, "btnRegist").Enabled);
            }
            finally { f.Dispose(); }
        }

        /// <summary>A grid shows value in some cell (Mono names bound columns by their display names, so cells are searched by value).</summary>
        static bool Shows(DataGridView g, string value) =>
            g.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => value == c.Value?.ToString()));

        /// <summary>
        /// Failure text for Assert.True: each row's cell values joined by commas, rows separated by
        /// " / ", then the last Run's message boxes.
        /// </summary>
        static string Dump(DataGridView g) => string.Join(" / ", g.Rows.Cast<DataGridViewRow>().Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)))) + " | " + string.Join(";", Boxes);

        [Fact]
        public void Ryxx_reads_the_person_and_queries_filings_visits_totals_and_treatment()
        {
            HostScreenTests.FirstDownloads();
            // The person number and certificate must belong to the same platform person; later
            // assertions compare against both.
            const string psn = "66000000000000000004", cert = "660101197509090035";   // 赵工伤, work-injury insured
            var api = new DaldatiaApi();
            string mdtrt = "";
            // The seeding calls raise message boxes as well, so they run inside Run; mdtrt is
            // captured so the institutions query can be checked against it.
            Run(() =>
            {
                // what earlier work left on the platform: a chronic-disease filing (2503), a relapse filing (3674), a visit with a fee
                api.MBBA2503Fun("660400", "0001", "管理员", new mtbba2503input_data { psn_no = psn, insutype = "410", opsp_dise_code = "M03900", opsp_dise_name = "高血压", begndate = DateTime.Today.ToString("yyyy-MM-dd") });
                api.ZybSyba3674Fun("660400", "0001", "管理员", new syba3674Input_data { psn_no = psn, begndate = DateTime.Today.ToString("yyyy-MM-dd"), memo = "旧伤复发" });
                // Appending the current ticks makes the registration number differ on each run.
                mdtrt = api.OutpRegist("660400", "0001", "管理员", "", "D660400001", "0301", "内科", "李医生", "MZR" + DateTime.Now.Ticks, "410", psn, cert, "02").output.data.mdtrt_id;
                // The fee's catalog code 250101001000000 is the value the three-month medication
                // query is expected to show.
                api.mzfyUpload("660400", "0001", "管理员", psn, mdtrt, "", "", new List<mzfyUploadInput2204_feedetail> { new mzfyUploadInput2204_feedetail {
                    feedetl_sn = "1", mdtrt_id = mdtrt, psn_no = psn, chrg_bchno = "R1", fee_ocur_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), med_list_codg = "250101001000000",
                    medins_list_codg = "C1001", det_item_fee_sumamt = "20", cnt = "1", pric = "20", bilg_dept_codg = "0301", bilg_dept_name = "内科", bilg_dr_codg = "D660400001", bilg_dr_name = "李医生", hosp_appr_flag = "1" } });
            });

            var f = new frmRyxx();
            try
            {
                f.Show();
                Application.DoEvents();
                Click(f, "butreadcard", TypesId(cert));                                     // 1101
                Assert.Equal(psn, Get<Label>(f, "lblPerSn").Text);
                Assert.Equal("赵工伤", Get<Label>(f, "lblXm").Text);
                Assert.Equal("男", Get<Label>(f, "lblSex").Text);
                Assert.Equal("660400", Get<Label>(f, "lblCbqh").Text);
                Assert.Equal("410", Get<ComboBox>(f, "cmbInsuType").SelectedValue);
                var insu = Get<DataGridView>(f, "dgvInsurInfo");
                var other = Get<DataGridView>(f, "dgvOther");
                Assert.True(Shows(insu, "410"), Dump(insu));

                Click(f, "btnGetMb");                                                       // 5301 chronic-disease filings
                Assert.True(Shows(insu, "M03900"), Dump(insu));
                Click(f, "btnMtbYYxx");                                                     // 5205 medication in the last three months
                Assert.True(Shows(other, "250101001000000"), Dump(other));
                Click(f, "btnLjxx5206");                                                    // 5206 yearly totals
                // The yearly totals query fills the shared grid with exactly three rows.
                Assert.Equal(3, other.Rows.Count);
                Assert.True(Shows(other, "C001"), Dump(other));
                Click(f, "btnDDXX");                                                        // 5302 designated institutions
                // The designated-institutions query shows the visit registered above by its visit
                // number.
                Assert.True(Shows(other, mdtrt), Dump(other));
                Click(f, "btnRydyxsJc");                                                    // 2001 treatment check
                Assert.True(Shows(other, "享受待遇"), Dump(other));
                Click(f, "btnGsxxQ002");                                                    // Q002 work-injury recognition
                Assert.True(Shows(other, "S82.101"), Dump(other));                             // the injured part
                Click(f, "btnJsffQ003");                                                    // Q003 relapse filings
                Assert.True(Shows(other, cert), Dump(other));
                // Boxes holds only the messages of the last click, so only the relapse query's
                // boxes are checked for 失败 or 错误.
                Assert.Empty(Boxes.Where(b => b.Contains("失败") || b.Contains("错误")));
            }
            finally { f.Dispose(); }
        }
    }
}
