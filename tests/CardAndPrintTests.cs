/*
 * Tests drive DaldatiaApi and BtGgsApi through card reading and settlement-sheet printing, with
 * every dialog answered by a handler passed to Modal.Run. Card tests go through ReadCard, which
 * rewrites sbj and cardfile in tlzyconfig.ini for the length of the call. It gathers the
 * certificate, device safety text, region and dialog count into a CardRead. Print tests first
 * settle an outpatient visit with SettledVisit, then run a PrintJsd overload inside Print, which
 * deletes tmp.pdf beforehand and records what the FrmPrint preview showed. AssertPreviewOfTmpPdf
 * then checks that record against the file on disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using torvaLorApi;
using Xunit;

// WinForms dialogs are answered through Application.OpenForms and the settings file is rewritten here: no two tests at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorvaLio.Tests
{
    /// <summary>
    /// Card reading (FrmReadCard -> card reader SDK stand-in -> certificate) and settlement-sheet printing (PrintJsd -> tmp.pdf -> FrmPrint)
    /// through DaldatiaApi and BtGgsApi. The card in the reader is stubs/CardReader/card.txt.
    /// </summary>
    public class CardAndPrintTests
    {
        /// <summary>
        /// The tests pass only when these equal the holder's data in card.txt; PsnNo is the person
        /// number given to the platform calls.
        /// </summary>
        const string CertNo = "650102199001011234";
        const string CardNo = "A6604000012";
        const string CardSn = "660400D156000005000A1B2C3D";
        const string PsnNo = "66000000000000000001";

        /// <summary>
        /// AppBase's module initializer makes the base directory end in a separator, so Dir +
        /// "tmp.pdf" names a file inside the test folder, the one PrintJsd writes.
        /// </summary>
        static string Dir => AppDomain.CurrentDomain.BaseDirectory;
        static string TmpPdf => Dir + "tmp.pdf";

        /// <summary>Runs body with [兵团设置] sbj and [card] cardfile set in the shipped settings file, then puts the file back.</summary>
        static T WithSettings<T>(string sbj, string cardfile, Func<T> body)
        {
            string ini = Path.Combine(Dir, "tlzyconfig.ini");
            // The raw bytes are kept so the finally block restores the file exactly, even when
            // body throws. Every line starting with sbj= or cardfile= is replaced whatever its
            // section, and a key that is absent is not added.
            byte[] original = File.ReadAllBytes(ini);
            var lines = Encoding.UTF8.GetString(original).Split('\n')
                .Select(l => l.StartsWith("sbj=") ? "sbj=" + sbj : l.StartsWith("cardfile=") ? "cardfile=" + cardfile : l);
            File.WriteAllText(ini, string.Join("\n", lines), new UTF8Encoding(false));
            try { return body(); }
            finally { File.WriteAllBytes(ini, original); }
        }

        /// <summary>The operator in FrmReadCard: picks the card kind (null: cancels), the e-voucher business type, types a number; presses 确定.</summary>
        class CardRead { public ryxxinput1101 Input; public string DevSafe = ""; public string Xzqh = ""; public int Dialogs; }

        /// <summary>ReadCard(verfiyPass, oper, operName, ref Devsafestring, ref outXzqh) of the named API class, the dialog answered by the operator.</summary>
        static CardRead ReadCard(string api, string sbj, string cardfile, string dkfs, string value = "", bool verify = false)
        {
            var r = new CardRead();
            // op answers the card dialog with kind dkfs and the typed value; the wrapper below
            // counts each form it handled, so a test can check that exactly one dialog opened.
            var op = Modal.ReadsCard(dkfs, value, "01101");
            // The settings stay rewritten while the product shows the dialog and reads the card;
            // the lambda returns 0 only because WithSettings and Modal.Run need a value.
            WithSettings(sbj, cardfile, () => Modal.Run(() =>
            {
                string dev = "", xzqh = "";
                // Any name other than BtGgsApi goes to DaldatiaApi.
                r.Input = api == "BtGgsApi"
                    ? new BtGgsApi().ReadCard(verify, "test01", "测试员", ref dev, ref xzqh)
                    : new DaldatiaApi().ReadCard(verify, "test01", "测试员", ref dev, ref xzqh);
                r.DevSafe = dev;
                r.Xzqh = xzqh;
                return 0;
            }, f => { bool h = op(f); if (h) r.Dialogs++; return h; }));
            return r;
        }

        [Theory]
        [InlineData("DaldatiaApi")]
        [InlineData("BtGgsApi")]
        public void Sbj2_social_security_card_reads_holder_from_the_reader(string api)
        {
            // Kind 03 on sbj 2: the card number becomes mdtrt_cert_no with type 03, Xzqh is the
            // region, the first field of the reader's basInfo line, and DevSafe is the reader's
            // safeInfo JSON, whose cardSn is CardSn.
            var r = ReadCard(api, "2", "card.txt", "03");
            Assert.Equal(1, r.Dialogs);
            Assert.Equal(CertNo, r.Input.certno);
            Assert.Equal("张三", r.Input.psn_name);
            Assert.Equal(CardNo, r.Input.mdtrt_cert_no);
            Assert.Equal(CardSn, r.Input.card_sn);
            Assert.Equal("03", r.Input.mdtrt_cert_type);
            Assert.Equal("90", r.Input.psn_cert_type);
            Assert.Equal("660400", r.Xzqh);
            Assert.Contains(CardSn, r.DevSafe);
            Assert.Empty(Modal.Messages);
        }

        [Theory]
        [InlineData("DaldatiaApi")]
        [InlineData("BtGgsApi")]
        public void Sbj2_e_voucher_gives_token_and_certificate(string api)
        {
            // Kind 01 on sbj 2: mdtrt_cert_no is the e-voucher's ecToken, which the stub builds as
            // region plus 26 digest characters, so it starts with 660400 (32 characters in all)
            // and differs from CertNo, which starts 650102.
            var r = ReadCard(api, "2", "card.txt", "01");
            Assert.Equal("01", r.Input.mdtrt_cert_type);
            Assert.Equal("01", r.Input.psn_cert_type);
            Assert.Equal(CertNo, r.Input.certno);
            Assert.Equal("张三", r.Input.psn_name);
            Assert.StartsWith("660400", r.Input.mdtrt_cert_no);
            Assert.NotEqual(CertNo, r.Input.mdtrt_cert_no);
            Assert.Equal("660400", r.Xzqh);
            Assert.Empty(Modal.Messages);
        }

        [Theory]
        [InlineData("DaldatiaApi", "03")]
        [InlineData("DaldatiaApi", "01")]
        [InlineData("BtGgsApi", "03")]
        [InlineData("BtGgsApi", "01")]
        public void Sbj0_card_and_e_voucher_go_through_the_yinhai_reader(string api, string dkfs)
        {
            var r = ReadCard(api, "0", "card.txt", dkfs, verify: true);
            Assert.Equal(CertNo, r.Input.certno);
            Assert.Equal("张三", r.Input.psn_name);
            Assert.Equal(CardNo, r.Input.mdtrt_cert_no);
            Assert.Equal("03", r.Input.mdtrt_cert_type);
            Assert.Equal("01", r.Input.psn_cert_type);
            Assert.Equal(CardSn, r.Input.card_sn);
            Assert.Equal("660400", r.Xzqh);
            Assert.Empty(Modal.Messages);
        }

        [Theory]
        [InlineData("DaldatiaApi", "0")]
        [InlineData("DaldatiaApi", "2")]
        [InlineData("BtGgsApi", "0")]
        [InlineData("BtGgsApi", "2")]
        public void Typed_id_number_is_the_certificate_without_reading_the_card(string api, string sbj)
        {
            // no card in the reader: the typed number alone is used
            var r = ReadCard(api, sbj, "nocard.txt", "02", "660101195802200013");
            // Kind 02: the typed number becomes both certno and mdtrt_cert_no with type 02, and
            // Xzqh stays empty because no region was read.
            Assert.Equal("660101195802200013", r.Input.certno);
            Assert.Equal("660101195802200013", r.Input.mdtrt_cert_no);
            Assert.Equal("02", r.Input.mdtrt_cert_type);
            Assert.Equal("01", r.Input.psn_cert_type);
            Assert.Equal("", r.Xzqh);
            Assert.Empty(Modal.Messages);
        }

        [Theory]
        [InlineData("DaldatiaApi", "2", "03")]
        [InlineData("DaldatiaApi", "2", "01")]
        [InlineData("DaldatiaApi", "0", "03")]
        [InlineData("BtGgsApi", "2", "03")]
        [InlineData("BtGgsApi", "2", "01")]
        [InlineData("BtGgsApi", "0", "01")]
        public void Missing_card_gives_no_certificate_and_tells_the_operator(string api, string sbj, string dkfs)
        {
            var r = ReadCard(api, sbj, "nocard.txt", dkfs);
            Assert.Null(r.Input.mdtrt_cert_no);
            Assert.Null(r.Input.certno);
            Assert.Equal("", r.Xzqh);
            Assert.NotEmpty(Modal.Messages);
        }

        [Theory]
        [InlineData("DaldatiaApi")]
        [InlineData("BtGgsApi")]
        public void Cancelled_dialog_reads_nothing(string api)
        {
            // A null kind cancels the dialog: it still opens once, but no certificate type or
            // number is set.
            var r = ReadCard(api, "2", "card.txt", null);
            Assert.Equal(1, r.Dialogs);
            Assert.Null(r.Input.mdtrt_cert_type);
            Assert.Null(r.Input.mdtrt_cert_no);
        }

        [Fact]
        public void ReadCard_verify_returns_the_card_line_and_device_safety_info()
        {
            // Msg holds the reader's line region|certno|cardno|cardsn|name|; the trailing '|'
            // makes Split give six parts, the last empty, so only five are compared. Extra carries
            // the safeInfo JSON.
            ResultHelper ok = WithSettings("2", "card.txt", () => Modal.Run(() => new DaldatiaApi().ReadCard(true)));
            Assert.Equal(0, ok.code);
            Assert.Equal(new[] { "660400", CertNo, CardNo, CardSn, "张三" }, ok.Msg.Split('|').Take(5).ToArray());
            Assert.Contains(CardSn, ok.Extra);

            ResultHelper none = WithSettings("2", "nocard.txt", () => Modal.Run(() => new BtGgsApi().ReadCard(false)));
            Assert.Equal(-1, none.code);
            Assert.Contains("无卡", none.Msg);
        }

        internal class Preview { public int Opened; public string File; public int Pages; public long Size; }

        /// <summary>Runs a PrintJsd call; records the preview FrmPrint showed (its viewer's file, pages, size) and closes it.</summary>
        internal static Preview Print(Action print)
        {
            var p = new Preview();
            // Deleted first, so the checks after Print cannot pass on a tmp.pdf left by an earlier
            // test.
            if (File.Exists(TmpPdf)) File.Delete(TmpPdf);
            Modal.Run(print, f =>
            {
                // Any other form is left unhandled (false); the preview is counted, read and
                // closed so the print call can return.
                if (!(f is FrmPrint)) return false;
                // Single fails unless exactly one viewer is found anywhere in the form's control
                // tree.
                var viewer = All(f).OfType<PdfViewer.PdfDocumentViewer>().Single();
                p.Opened++;
                p.File = viewer.FileName;
                p.Pages = viewer.PageCount;
                p.Size = viewer.FileSize;
                f.Close();
                return true;
            });
            return p;
        }

        /// <summary>
        /// Walks the tree depth first and lazily, yielding each control before its children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control g in All(child)) yield return g;
            }
        }

        internal static void AssertPreviewOfTmpPdf(Preview p)
        {
            Assert.True(File.Exists(TmpPdf));
            byte[] pdf = File.ReadAllBytes(TmpPdf);
            Assert.Equal("%PDF-", Encoding.ASCII.GetString(pdf, 0, 5));
            Assert.Equal(1, p.Opened);
            // GetFullPath on both sides, so two spellings of the same path still match.
            Assert.Equal(Path.GetFullPath(TmpPdf), Path.GetFullPath(p.File));
            // The viewer stub's FileSize is the byte length it read and PageCount counts /Type
            // /Page objects, so these tie the preview to this very file.
            Assert.Equal(pdf.LongLength, p.Size);
            Assert.True(p.Pages >= 1);
        }

        /// <summary>An outpatient visit settled on the platform (2201 -> 2204 -> 2207 through DaldatiaApi): its mdtrt_id and setl_id, which the sheet is printed for.</summary>
        internal static string[] SettledVisit()
        {
            var api = new DaldatiaApi();
            // mzh serves as visit, fee detail, charge batch and prescription number, and differs
            // between calls made more than a millisecond apart.
            string mzh = "MZ" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            var reg = Modal.Run(() => api.OutpRegist("660400", "test01", "测试员", CertNo, "D660400001", "A03", "内科", "刘医生", mzh, "310", PsnNo, CertNo, "02"));
            Assert.NotNull(reg);
            // mdtrt_id from the 2201 registration ties the 2204 fee upload and the 2207 settlement
            // to this visit.
            string mdtrt = reg.output.data.mdtrt_id;
            // One fee line of 1 × 20.00; the settlement below gives the same 20.00 as its total
            // and as fully self-paid.
            var fee = new mzfyUploadInput2204_feedetail
            {
                feedetl_sn = mzh + "01", mdtrt_id = mdtrt, psn_no = PsnNo, chrg_bchno = mzh, rxno = mzh, rx_circ_flag = "0",
                fee_ocur_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), med_list_codg = "", medins_list_codg = "H0001",
                det_item_fee_sumamt = "20.00", cnt = "1", pric = "20.00", bilg_dept_codg = "A03", bilg_dept_name = "内科",
                bilg_dr_codg = "D660400001", bilg_dr_name = "刘医生", hosp_appr_flag = "1"
            };
            // The upload must answer infcode 0.
            Assert.Equal(0, Modal.Run(() => api.mzfyUpload("660400", "test01", "测试员", PsnNo, mdtrt, mzh, "", new System.Collections.Generic.List<mzfyUploadInput2204_feedetail> { fee })).infcode);
            var data = new mzjsInput2207_data
            {
                psn_no = PsnNo, mdtrt_cert_type = "02", mdtrt_cert_no = CertNo, med_type = "11", medfee_sumamt = "20.00", psn_setlway = "01",
                mdtrt_id = mdtrt, chrg_bchno = mzh, insutype = "310", acct_used_flag = "1", fulamt_ownpay_amt = "20.00", overlmt_selfpay = "0",
                preselfpay_amt = "0", inscp_scp_amt = "0"
            };
            string msgid = "";
            var setl = Modal.Run(() => api.Mzjs2207("660400", "test01", "测试员", PsnNo, mdtrt, mzh, data, ref msgid));
            Assert.Equal(0, setl.infcode);
            // Returns { mdtrt_id, setl_id }; the print tests take one or both.
            return new[] { mdtrt, setl.output.setlinfo.setl_id };
        }

        [Fact]
        public void PrintJsd_base64_sheet_is_saved_as_tmp_pdf_and_previewed()
        {
            string setl = SettledVisit()[1];
            var p = Print(() => new DaldatiaApi().PrintJsd("1", PsnNo, setl));
            AssertPreviewOfTmpPdf(p);
            Assert.Empty(Modal.Messages);
        }

        [Theory]
        [InlineData("DaldatiaApi")]
        [InlineData("BtGgsApi")]
        public void PrintJsd_9160_download_is_saved_as_tmp_pdf_and_previewed(string api)
        {
            string[] visit = SettledVisit();
            bool ok = false;
            // Print takes an Action, so the bool PrintJsd returns is kept in ok through the
            // assignment.
            var p = Print(() => ok = api == "BtGgsApi"
                ? new BtGgsApi().PrintJsd("660400", "test01", "测试员", "05", PsnNo, visit[0], visit[1], true)
                : new DaldatiaApi().PrintJsd("660400", "test01", "测试员", "05", PsnNo, visit[0], visit[1]));
            Assert.True(ok);
            AssertPreviewOfTmpPdf(p);
        }

        [Fact]
        public void PrintJsd_work_injury_6101_sheet_is_saved_as_tmp_pdf_and_previewed()
        {
            string[] visit = SettledVisit();
            var data = new Print_input9106 { file_type = "05", psn_no = PsnNo, mdtrt_id = visit[0], setl_id = visit[1] };
            var p = Print(() => new BtGgsApi().PrintJsd("660400", "test01", "测试员", data));
            AssertPreviewOfTmpPdf(p);
        }

        [Fact]
        public void Preview_of_a_file_that_is_not_a_pdf_fails_so_the_caller_reports_it()
        {
            // tmp.pdf now holds a JSON error body; the viewer stub's LoadFromFile throws
            // InvalidDataException for a file not starting with %PDF-, and the FrmPrint
            // constructor must let an exception out. The next Print deletes this file.
            File.WriteAllText(TmpPdf, "{\"infcode\":-1,\"err_msg\":\"no file\"}");
            Assert.ThrowsAny<Exception>(() => new FrmPrint());
        }
    }
}
