/*
 * Drives the ybQuery management screen the way an operator would, one tab at a time. Controls and
 * private handlers are reached by reflection on their field and method names. Press selects a
 * button's tab before clicking it, and dialogs raised by a click are answered through Modal.Run
 * callbacks. Settled and the inpatient test first create platform visits and settlements and store
 * YLPTMZMaster rows for the screen's local queries to find. DownloadDicts loads the 1901
 * dictionaries the combos need, and WithSbj rewrites sbj so the screen can be opened on the sbj=0
 * routes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using torvaLorApi;
using Xunit;

namespace TorvaLio.Tests
{
    /// <summary>The management screen ybQuery (TorvaLioAPI.jsxxQuery) driven tab by tab on the stand-ins.</summary>
    public class YbQueryTests
    {
        /// <summary>
        /// The form is created and shown inside Modal.Run, so any box raised while it loads is
        /// answered. DoEvents lets pending load and layout messages run before controls are read.
        /// Callers dispose the form with using.
        /// </summary>
        static ybQuery Open()
        {
            var f = Modal.Run(() =>
            {
                var q = new ybQuery();
                q.Show(); Application.DoEvents(); return q;
            });
            return f;
        }

        /// <summary>A control of the form by its field name (the designer sets no Name).</summary>
        static T C<T>(Form f, string name) where T : Control
        {
            // An unknown name gives a null FieldInfo, so GetValue throws NullReferenceException,
            // and a control of another type makes the cast to T throw InvalidCastException.
            return (T)typeof(ybQuery).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
        }
        static void Press(Form f, string button, Func<Form, bool> answer = null, DialogResult box = DialogResult.OK)
        {
            var b = C<Button>(f, button);
            // This walks up the parents to the enclosing TabPage, so a button outside every tab
            // would reach a null parent and throw.
            Control page = b;
            while (!(page is TabPage)) page = page.Parent;
            // Button.PerformClick raises Click only when the button can be selected, which
            // requires it to be visible, so its tab is selected first.
            C<TabControl>(f, "tabControl1").SelectedTab = (TabPage)page;
            Application.DoEvents();
            // answer is offered the forms the click opens, and box is the result given to message
            // boxes, which is OK unless the caller passes another.
            Modal.Run(() => b.PerformClick(), answer, box);
        }
        static int Rows(Form f, string grid) { return C<DataGridView>(f, grid).Rows.Count; }

        const string PsnNo = "66000000000000000001";
        const string CertNo = "650102199001011234";

        /// <summary>An outpatient visit settled on the platform (2201, 2204, 2207 through DaldatiaApi) and stored in YLPT_MZ_Master as FrmMzjs stores it.</summary>
        static TorvaLorModel.YLPTMZMaster Settled()
        {
            var api = new DaldatiaApi();
            // mzh is "MZ" plus a millisecond timestamp. It serves as receipt number, charge batch,
            // prescription number and fee serial prefix, so each call settles a new visit.
            string mzh = "MZ" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            var reg = Modal.Run(() => api.OutpRegist("660400", "test01", "测试员", CertNo, "D660400001", "A03", "内科", "刘医生", mzh, "310", PsnNo, CertNo, "02"));
            string mdtrt = reg.output.data.mdtrt_id;
            // One fee row of 1 × 20.00 = 20.00, which matches medfee_sumamt in the 2207 data.
            var fee = new mzfyUploadInput2204_feedetail
            {
                feedetl_sn = mzh + "01", mdtrt_id = mdtrt, psn_no = PsnNo, chrg_bchno = mzh, rxno = mzh, rx_circ_flag = "0",
                fee_ocur_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), medins_list_codg = "H0001", det_item_fee_sumamt = "20.00", cnt = "1", pric = "20.00",
                bilg_dept_codg = "A03", bilg_dept_name = "内科", bilg_dr_codg = "D660400001", bilg_dr_name = "刘医生", hosp_appr_flag = "1"
            };
            // Here the receipt number goes in the slot where OutpatientVisit in TransactionTests
            // passes "".
            Assert.Equal(0, Modal.Run(() => api.mzfyUpload("660400", "test01", "测试员", PsnNo, mdtrt, mzh, "", new List<mzfyUploadInput2204_feedetail> { fee })).infcode);
            var data = new mzjsInput2207_data
            {
                psn_no = PsnNo, mdtrt_cert_type = "02", mdtrt_cert_no = CertNo, med_type = "11", medfee_sumamt = "20.00", psn_setlway = "01",
                mdtrt_id = mdtrt, chrg_bchno = mzh, insutype = "310", acct_used_flag = "1", fulamt_ownpay_amt = "20.00", overlmt_selfpay = "0", preselfpay_amt = "0", inscp_scp_amt = "0"
            };
            string msgid = "";
            // Only setlinfo is kept from the answer; its setl_id and the ref msgid are stored on
            // the local row below.
            var setl = Modal.Run(() => api.Mzjs2207("660400", "test01", "测试员", PsnNo, mdtrt, mzh, data, ref msgid)).output.setlinfo;
            // The row is stored with SettingFlag "0" and fixed local amounts of 20 rather than the
            // platform's split. PickLocal finds the row again by its Rcpt_NO.
            var m = new TorvaLorModel.YLPTMZMaster
            {
                SBJ = Constant.sbj, Rcpt_NO = mzh, psn_no = PsnNo, psn_name = "张三", certno = CertNo, mdtrt_id = mdtrt, setl_id = setl.setl_id, med_type = "11", insutype = "310",
                medfee_sumamt = 20m, psn_cash_pay = 20m, setl_time = DateTime.Now, SettingFlag = "0", clr_type = "11", clr_optins = "660400", insuplc_admdvs = "660400", Setting_omsgid = msgid
            };
            // Add returns a positive value for an inserted row, and the test stops here if it does
            // not.
            Assert.True(new ValnoLio.YLPTMZMasterBiz().Add(m) > 0);
            return m;
        }

        /// <summary>The dictionary tab: 下载1901 with 全部 checked, confirmed; the program's dictionary cache starts afresh (as on its next start).</summary>
        internal static void DownloadDicts()
        {
            using (var f = Open())
            {
                C<CheckBox>(f, "ChkDictAll").Checked = true;
                Press(f, "btnDict1901");
                Assert.True(Rows(f, "dgvDict") > 0);
            }
            // The cache entry is dropped after the form is disposed, so the next screen a test
            // opens does not reuse a dictionary copy cached before the download.
            ValnoLio.CacheHelper.Remove("ylpt_dict");
        }

        /// <summary>The operator at the card dialog: types the holder's certificate number.</summary>
        static readonly Func<Form, bool> TypedId = Modal.ReadsCard("02", CertNo);

        /// <summary>Local query (本地查询), then a double click on the row of the settlement, as the operator picks it.</summary>
        static void PickLocal(ybQuery f, string rcptNo)
        {
            // The local query refills dgvJsMaster with YLPTMZMaster rows, and First throws if the
            // receipt is not among them.
            Press(f, "btnQueryLocal");
            var g = C<DataGridView>(f, "dgvJsMaster");
            var row = g.Rows.Cast<DataGridViewRow>().First(r => ((TorvaLorModel.YLPTMZMaster)r.DataBoundItem).Rcpt_NO == rcptNo);
            // Both the selection and the row index in the event point at the same row, so the
            // handler finds it either way.
            g.ClearSelection(); row.Selected = true;
            // The handler runs inside Modal.Run, so any box it opens is answered.
            Modal.Run(() => Invoke(f, "dgvJsMaster_CellDoubleClick", new DataGridViewCellEventArgs(0, row.Index)));
        }

        static void Invoke(Form f, string handler, EventArgs e)
        {
            // The private handler is found by name and called with the form as sender, and an
            // exception inside it arrives wrapped in TargetInvocationException.
            typeof(ybQuery).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { f, e });
        }

        [Fact]
        public void Opens_with_all_tabs()
        {
            using (var f = Open())
            {
                var tabs = C<TabControl>(f, "tabControl1");
                // The count is fixed at fourteen, so adding or removing a tab changes this
                // assertion.
                Assert.Equal(14, tabs.TabPages.Count);
                Assert.Contains("结算查询", tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            }
        }
    
        [Fact]
        public void Settlement_local_query_5203_print_and_refund_2208()
        {
            DownloadDicts();
            var m = Settled();
            using (var f = Open())
            {
                PickLocal(f, m.Rcpt_NO);
                // Double-clicking the settlement copies its person number, settlement id and
                // SettingFlag into the settlement tab.
                Assert.Equal(PsnNo, C<TextBox>(f, "txtGrbh").Text);
                Assert.Equal(m.setl_id, C<Label>(f, "lblYjsh").Text);
                Assert.Equal("0", C<Label>(f, "lblStatus").Text);

                Press(f, "butJSXXCX5203");
                // After 5203 the grid is bound to an IList of 5203 setlinfo rows for the picked
                // settlement, and Single requires exactly one.
                Assert.Equal(m.setl_id, ((IList)C<DataGridView>(f, "dgvJsMaster").DataSource).Cast<jsxxQueryOutput_5203_setlinfo>().Single().setl_id);

                // The row is picked again because the 5203 query replaced the grid's YLPTMZMaster
                // rows, which PickLocal casts to.
                PickLocal(f, m.Rcpt_NO);
                int previews = 0;
                // The callback counts and closes each FrmPrint preview and returns false for any
                // other form.
                Press(f, "butDYYBJSD", w => { if (!(w is FrmPrint)) return false; previews++; w.Close(); return true; });
                Assert.Equal(1, previews);

                Press(f, "btnYlbzjjjsqdsc", w => { if (!(w is FrmPrint)) return false; previews++; w.Close(); return true; });
                Assert.Equal(2, previews); // 4101A, then the list's sheet is printed
                // After the list upload, the flag-"0" row carries setl_list_id; the joined
                // messages become the failure text if it does not.
                Assert.False(string.IsNullOrEmpty(new ValnoLio.YLPTMZMasterBiz().GetByFlag(Constant.sbj, "0", m.Rcpt_NO).Single().setl_list_id), string.Join("/", Modal.Messages));

                PickLocal(f, m.Rcpt_NO);
                Press(f, "butMZTF", TypedId);
                var biz = new ValnoLio.YLPTMZMasterBiz();
                // The refund leaves the original row flagged "2" with its setl_id and adds a row
                // flagged "1" for the same visit with the reversal's own setl_id.
                Assert.Equal(m.setl_id, biz.GetByFlag(Constant.sbj, "2", m.Rcpt_NO).Single().setl_id);
                var refund = biz.GetByFlag(Constant.sbj, "1", m.Rcpt_NO).Single();
                Assert.Equal(m.mdtrt_id, refund.mdtrt_id);
                Assert.NotEqual(m.setl_id, refund.setl_id);
            }
        }
    
        /// <summary>Opens with [兵团设置] sbj set in the shipped settings file, then puts the file back.</summary>
        internal static T WithSbj<T>(string sbj, Func<T> body)
        {
            // The file sits next to the test binaries, and its original bytes are kept so the
            // restore is byte-exact.
            string ini = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tlzyconfig.ini");
            byte[] original = System.IO.File.ReadAllBytes(ini);
            // Every line starting with "sbj=" is replaced, in any section. Splitting on '\n' keeps
            // any '\r' on the untouched lines, but the replaced line is written without one. The
            // file is written as UTF-8 without a BOM.
            System.IO.File.WriteAllText(ini, string.Join("\n", System.Text.Encoding.UTF8.GetString(original).Split('\n').Select(l => l.StartsWith("sbj=") ? "sbj=" + sbj : l)), new System.Text.UTF8Encoding(false));
            // The original bytes go back and GetConfig reloads even when body throws. Anything
            // body returns, such as an opened form, is then used under the shipped sbj, so only
            // the code inside body sees the rewritten value.
            try { return body(); }
            finally { System.IO.File.WriteAllBytes(ini, original); Constant.GetConfig("兵团设置"); }
        }

        /// <summary>
        /// The grid's DataSource is read as items of T, and a source holding another type throws
        /// InvalidCastException.
        /// </summary>
        static List<T> Shown<T>(Form f, string grid) { return ((IEnumerable)C<DataGridView>(f, grid).DataSource).Cast<T>().ToList(); }

        [Fact]
        public void Institutions_1201_and_dictionaries_1901_then_local()
        {
            DownloadDicts();
            using (var f = Open())
            {
                C<TextBox>(f, "txtJgmc").Text = "人民医院";
                // 1201 searches with the typed name and cobJblx "1", and exactly one institution
                // matches.
                C<ComboBox>(f, "cobJblx").SelectedValue = "1";
                Press(f, "btn1201");
                Assert.Equal("H66040000002", Shown<yljgxxoutput1201medinsinfo>(f, "dgvJgIfno").Single().fixmedins_code);

                C<CheckBox>(f, "ChkDictAll").Checked = false;
                // The local dictionary query uses the type in lblDictType.Tag, and every returned
                // row must carry that type.
                C<Label>(f, "lblDictType").Tag = "med_type";
                Press(f, "btnQryLocalDict");
                var local = (DataTable)C<DataGridView>(f, "dgvDict").DataSource;
                Assert.Contains(local.Rows.Cast<DataRow>(), r => r["value"].ToString() == "11" && r["label"].ToString() == "普通门诊");
                Assert.All(local.Rows.Cast<DataRow>(), r => Assert.Equal("med_type", r["type"].ToString()));
            }
        }

        [Fact]
        public void Departments_from_the_HIS_uploaded_3401_listed_5101_and_revoked_3403()
        {
            DownloadDicts();
            using (var f = Open())
            {
                var his = C<DataGridView>(f, "dgvHisDept");
                // dgvHisDept is bound to a DataTable, so its rows are matched through DataRowView,
                // and First throws if department 0401 is absent.
                var row = his.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["dept_code"].ToString() == "0401");
                his.ClearSelection(); row.Selected = true;
                // The double-click handler fills the department fields from the row, which gives
                // the name checked next.
                Invoke(f, "dgvHisDept_CellDoubleClick", new DataGridViewCellEventArgs(0, row.Index));
                Assert.Equal("外科", C<TextBox>(f, "txtDeptName").Text);
                C<ComboBox>(f, "comCaty").SelectedValue = "A03";
                C<TextBox>(f, "txtReperName").Text = "王主任";
                C<TextBox>(f, "txtAprv_bed_cnt").Text = "30";
                Press(f, "btn3401");
                // The 3401 upload also stores the mapping locally, with the code, name and caty
                // entered here.
                Assert.Contains(new ValnoLio.Ylpt_dept_vs().GetAll(), d => d.hosp_dept_codg == "0401" && d.hosp_dept_name == "外科" && d.caty == "A03");

                // btnQryDept fills dgvYlptDeptVs and btnQryDept5101 fills dgvYzyrDetail, both with
                // 5101 rows.
                Press(f, "btnQryDept");
                Assert.Contains(Shown<deptQry5101output_feedetail>(f, "dgvYlptDeptVs"), d => d.hosp_dept_codg == "0401");
                Press(f, "btnQryDept5101");
                Assert.Contains(Shown<deptQry5101output_feedetail>(f, "dgvYzyrDetail"), d => d.hosp_dept_codg == "0401");
            }
        }

        [Fact]
        public void Doctors_5102_by_practitioner_type()
        {
            DownloadDicts();
            using (var f = Open())
            {
                C<ComboBox>(f, "comYzryfl").SelectedValue = "1";
                Press(f, "btnQryDoctor");
                // Practitioner type "1" yields two grid rows, one of them practitioner D660400001.
                Assert.Equal(2, C<DataGridView>(f, "dgvYzyrDetail").Rows.Count);
                Assert.Contains(Shown<yzryQuery5102Output_feedetail>(f, "dgvYzyrDetail"), d => d.prac_psn_code == "D660400001" && d.prac_psn_name == "刘医生");
            }
        }
    
        [Fact]
        public void Reconciliation_3201_by_medical_type_and_settlements_5262()
        {
            DownloadDicts();
            var m = Settled();
            using (var f = Open())
            {
                C<ComboBox>(f, "cobYLLB").SelectedValue = "11";
                Press(f, "btnDzz3201");
                Assert.NotEmpty(Shown<yljgdzzOutput3201_stmtinfo>(f, "dgvJsDetail"));
                // After 3201 its button is disabled, and 5262 stays disabled under the shipped
                // sbj.
                Assert.False(C<Button>(f, "btnDzz3201").Enabled);
                Assert.False(C<Button>(f, "btnYbjsxx5262").Enabled); // clearing is the insured-side (sbj=0) route
            }
            // Only the dictionary download and the opening happen inside WithSbj, and the presses
            // below run after the file and Constant are restored.
            using (var f = WithSbj("0", () => { DownloadDicts(); return Open(); }))
            {
                C<ComboBox>(f, "comClrType").SelectedValue = "11";
                C<ComboBox>(f, "cobRYLB").SelectedValue = "310";
                Press(f, "btnYbjsxx5262");
                Assert.Contains(Shown<jsxxQuery5262Output_result>(f, "dgvJsMaster"), r => r.setl_id == m.setl_id);
            }
        }

        [Fact]
        public void Filings_referral_2501_and_chronic_2503_are_stored_and_listed()
        {
            DownloadDicts();
            using (var f = Open())
            {
                // The card read fills the person labels of the filing tab.
                Press(f, "BtnZybaReadCard", TypedId);
                Assert.Equal(PsnNo, C<Label>(f, "lblZybaPersonNo").Text);
                var diag = C<TextBox>(f, "txtRefDiag");
                // The diagnosis code travels in the TextBox Tag and its name in Text.
                diag.Text = "高血压"; diag.Tag = "I10.x00";
                C<TextBox>(f, "txtRefHosCode").Text = "H65010000001";
                C<TextBox>(f, "txtRefHos").Text = "自治区人民医院";
                C<TextBox>(f, "txtRefYljgqh").Text = "650100";
                C<TextBox>(f, "txtRefyy").Text = "病情需要";
                // The combo item is "code|name", and the logged 2501 request shows that only the
                // code 2 is sent as refl_type.
                C<ComboBox>(f, "comReflType").SelectedItem = "2|下转";
                Press(f, "btnZyba");
                Assert.Contains("\"refl_type\":\"2\"", new DataAccess.SQLHelper().GetFieldValue("select top 1 inData from ylpt_log where infono='2501' order by Logtime desc"));
                Press(f, "btnQryRef");
                Assert.Contains(Shown<TorvaLorModel.ylpt_zyba>(f, "dgvRefData"), z => z.reflin_medins_no == "H65010000001" && z.refl_type == "2");
                // The layout is checked after the card read has put real texts into the labels, so
                // wider values are measured.
                LieApart(f, "label57 lblZybaName label56 lblZybaPersonNo label51 lblZybaSex label53 LblZybaBirth label49");

                Press(f, "btnReadCardMb", TypedId);
                LieApart(f, "label20 lblXm label18 lblPerSn label19 lblSex 出生日期 lblCsrq label27");
                Assert.Equal(PsnNo, C<Label>(f, "lblPerSn").Text);
                var mb = C<TextBox>(f, "txtDiag");
                mb.Text = "高血压"; mb.Tag = "M03900";
                C<TextBox>(f, "txtHosId").Text = "H66040000001";
                C<TextBox>(f, "txtHospitalName").Text = "示例医院";
                Press(f, "btnMBBA");
                Press(f, "btnQueryMb");
                Assert.Contains(Shown<TorvaLorModel.ylpt_MTBBA>(f, "dgvMBInfo"), b => b.psn_no == PsnNo && b.opsp_dise_code == "M03900" && !string.IsNullOrEmpty(b.trt_dcla_detl_sn));
            }
        }

        /// <summary>手术对照 as the operator maps an operation: the HIS operations of visit P0002/1 (查询), a click on 47.0901 fills 院内编码, the national operation typed in, 保存对照.</summary>
        static void MapOperation(ybQuery f)
        {
            // Visit 1 of patient P0002 in the HIS is the one holding operation 47.0901.
            C<TextBox>(f, "txtPatid").Text = "P0002"; C<TextBox>(f, "txtVisitID").Text = "1";
            Press(f, "btnQryOperation");
            // A content click on the operation row puts its code into txtYybm.
            Pick(f, "dgvLocalOperation", r => r.Cells["operation_code"].Value?.ToString() == "47.0901", "dgvLocalOperation_CellContentClick");
            Assert.Equal("47.0901", C<TextBox>(f, "txtYybm").Text);
            C<TextBox>(f, "txtYbCode").Text = "47.0901x001"; C<TextBox>(f, "txtYbmc").Text = "腹腔镜阑尾切除术";
            // Saving stores the mapping from the local code to the typed national code and name.
            Press(f, "BtnSaveOperationVs");
            Assert.Equal("保存成功！", Said());
        }

        [Fact]
        public void Operation_mapping_is_saved_and_shown_again_on_a_screen_whose_named_texts_lie_apart()
        {
            using (var f = Open())
            {
                MapOperation(f);
                var vs = new ValnoLio.YlptOperationVsGBBiz().Get("47.0901");
                // The stored mapping keeps the HIS operation name next to the national code and
                // name.
                Assert.Equal("阑尾切除术 47.0901x001 腹腔镜阑尾切除术", vs.yyopt_name + " " + vs.GbOpt_code + " " + vs.GbOpt_Name);
                C<TextBox>(f, "txtYbCode").Text = "";
                // With txtYbCode emptied, clicking the row again refills it from the saved
                // mapping.
                Pick(f, "dgvLocalOperation", r => r.Index == 0, "dgvLocalOperation_CellContentClick");
                Assert.Equal("47.0901x001", C<TextBox>(f, "txtYbCode").Text);
                var box = C<GroupBox>(f, "groupbox1");
                // groupbox1 must be visible and lie wholly inside its parent, and its grid and
                // button2 must lie inside its display area.
                Assert.True(box.Visible && box.Parent.ClientRectangle.Contains(box.Bounds));
                Assert.True(box.DisplayRectangle.Contains(C<Control>(f, "dgvLocalOperation").Bounds) && box.DisplayRectangle.Contains(C<Control>(f, "button2").Bounds));
                // These sample values make each label as wide as its filled text before the
                // overlap checks.
                foreach (var t in ("lblYjsh=S20240101000001;lblybjzh=M20240101000001;lblStatus=0;lblipt_opt_no=MZ20240101120000123;lblJjsetlId=QD20240101000001;"
                    + "lblCount=共计：12345;lblDictType=字典项目：医疗类别").Split(';'))
                    C<Control>(f, t.Split('=')[0]).Text = t.Split('=')[1];   // as the handlers fill them
                LieApart(f, "grpZybReport lblYjsh lblybjzh lblStatus lblipt_opt_no lblJjsetlId rdWsc rdYsc btnQryWsc lblCount label12 lblDictType ChkDictAll btnDict1901 btnQryLocalDict");
                // A GroupBox's DisplayRectangle leaves out its caption, so any child that reaches
                // into the caption fails.
                foreach (var g in new[] { "groupbox1", "grpZybReport", "手术对照信息" })   // the group's controls below its caption
                    Assert.All(C<Control>(f, g).Controls.Cast<Control>(), c => Assert.True(C<Control>(f, g).DisplayRectangle.Contains(c.Bounds), g + " caption under " + c.Text));
            }
        }

        /// <summary>The named controls, each with its text as shown, overlap none of the others on their panel.</summary>
        static void LieApart(ybQuery f, string names)
        {
            var named = names.Split(' ');
            // Every ordered pair of named controls with the same parent is compared, so each pair
            // is checked twice, and controls on different parents are never compared. For names "a
            // b c" with c on another panel, only a–b and b–a are tested.
            foreach (var a in named) foreach (var b in named.Where(b => b != a && C<Control>(f, b).Parent == C<Control>(f, a).Parent))
                Assert.False(C<Control>(f, a).Bounds.IntersectsWith(C<Control>(f, b).Bounds), a + " over " + b);
        }

        [Fact]
        public void Transaction_log_lists_the_calls_of_the_day_by_infno()
        {
            DownloadDicts();
            using (var f = Open())
            {
                C<TextBox>(f, "txtYlptLogJybh").Text = "1901";
                Press(f, "btnQryYlptLog");
                // There are 1901 rows for today because DownloadDicts ran that transaction just
                // before.
                Assert.NotEmpty(Shown<TorvaLorModel.ylpt_log>(f, "dgvYlptLog"));
            }
        }

        /// <summary>
        /// All texts in Modal.Messages are joined with '/', so a single Contains covers them all.
        /// </summary>
        static string Said() { return string.Join("/", Modal.Messages); }
        static void Pick(ybQuery f, string grid, Func<DataGridViewRow, bool> which, string handler)
        {
            var g = C<DataGridView>(f, grid);
            var row = g.Rows.Cast<DataGridViewRow>().First(which);
            g.ClearSelection(); row.Selected = true;
            // This works like PickLocal for any grid and handler, except that the handler is
            // invoked directly rather than inside Modal.Run.
            Invoke(f, handler, new DataGridViewCellEventArgs(0, row.Index));
        }

        [Fact]
        public void Clearing_apply_3271_pending_3273_done_3274_cancel_3272_and_other_region_3679()
        {
            Settled();
            using (var f = WithSbj("0", () => { DownloadDicts(); return Open(); }))
            {
                C<ComboBox>(f, "comClrType").SelectedValue = "11";
                C<ComboBox>(f, "cobRYLB").SelectedValue = "310";
                Press(f, "btnQssq");
                // 3271 applies for clearing of medical type 11 and insutype 310. Single requires
                // one application, and its id is reused by the steps below.
                string id = Shown<QSSQOutput3271_result>(f, "dgvJsMaster").Single().clr_appy_evt_id;
                Press(f, "btnDqscx");
                // Pending data for 660400 must include at least the 20 from Settled, and
                // settlements from earlier runs may add to it.
                Assert.Contains(Shown<DQSSJQuery3273Output_result>(f, "dgvJsMaster"), r => r.clr_optins == "660400" && decimal.Parse(r.hicent_medfee_sumamt) >= 20m);
                Press(f, "btnYqsQuery");
                Assert.Equal(id, Shown<YQSSJQUERY3274Output_result>(f, "dgvJsDetail").Single().clr_appy_evt_id);
                C<TextBox>(f, "txtYwh").Text = id;
                Press(f, "btnQsCancel");
                Assert.Contains("清算申请撤销_3272成功", Said());
                // Cancelling the same application a second time is refused.
                Press(f, "btnQsCancel");
                Assert.Contains("清算申请撤销_3272失败", Said()); // already cancelled
                Press(f, "btnYD3679");
                // The person settled by Settled appears in the 3679 list.
                Assert.Contains(Shown<wsqydjsQuery3679Output_list_result>(f, "dgvJsMaster"), r => r.psn_name == "张三");
            }
        }

        [Fact]
        public void Detail_reconciliation_9101_3202_segments_5207_and_list_status_4102_query_4103()
        {
            DownloadDicts();
            var m = Settled();
            using (var f = Open())
            {
                Press(f, "btnDmxz3202");
                // The 3202 results land in a DataTable whose first two columns hold setl_id and
                // mdtrt_id, and one row has the result caption in its first cell.
                var shown = ((DataTable)C<DataGridView>(f, "dgvJsDetail").DataSource).Rows.Cast<DataRow>();
                Assert.Contains(shown, r => r[0].ToString() == m.setl_id && r[1].ToString() == m.mdtrt_id);
                Assert.Contains(shown, r => r[0].ToString() == "对账结果");

                C<TextBox>(f, "txtGrbh").Text = PsnNo;
                Press(f, "btnJsxxFdQuery");
                // The 5207 segment query for the typed person lists the new settlement.
                Assert.Contains(Shown<jsxxfdQuery5207Output_cuminfo>(f, "dgvJsDetail"), r => r.setl_id == m.setl_id);

                PickLocal(f, m.Rcpt_NO);
                Press(f, "btnYlbzjjjsqdsc", w => { if (!(w is FrmPrint)) return false; w.Close(); return true; }); // 4101A
                PickLocal(f, m.Rcpt_NO);
                // The status menu item is a private field, so it is fetched by reflection and
                // clicked inside Modal.Run.
                Modal.Run(() => ((ToolStripMenuItem)typeof(ybQuery).GetField("toolMuEditStat0", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).PerformClick());
                Assert.Contains("修改基金状态4102交易成功", Said());
                Press(f, "btnBulkGetJJQD");
                Assert.Contains("批量保存清单完成", Said());
                // The bulk list download stores the detail, which is found again by setl_id and
                // person number.
                Assert.Equal(PsnNo, new ValnoLio.mdcs_fund_setl_list_dBiz().Get(m.setl_id, PsnNo).PSN_NO);
            }
        }

        [Fact]
        public void Departments_batch_3401A_cancel_3403_and_local_mapping_uploaded_whole()
        {
            DownloadDicts();
            // at5101 queries 5101 again and reports whether department 0301 is on the platform.
            Func<Form, bool> at5101 = f => { Press(f, "btnQryDept"); return Shown<deptQry5101output_feedetail>(f, "dgvYlptDeptVs").Any(d => d.hosp_dept_codg == "0301"); };
            using (var f = Open())
            {
                Pick(f, "dgvHisDept", r => ((DataRowView)r.DataBoundItem)["dept_code"].ToString() == "0301", "dgvHisDept_CellDoubleClick");
                C<ComboBox>(f, "comCaty").SelectedValue = "A03";
                C<TextBox>(f, "txtReperName").Text = "李主任";
                Press(f, "btn3401A");
                Assert.Contains("批量科室信息上传_3401A成功", Said());
                Assert.True(at5101(f));
                // 3403 revokes the department, so 0301 drops out of 5101.
                Press(f, "btn3403");
                Assert.Contains("科室信息撤销_3403成功", Said());
                Assert.False(at5101(f));

                Press(f, "btnSaveDept");
                // With chkDeptVsAllUpload checked, the local mapping query uploads the whole
                // mapping saved by btnSaveDept through 3401A, which puts 0301 back.
                C<CheckBox>(f, "chkDeptVsAllUpload").Checked = true;
                Press(f, "btnQryLocalDeptVs");
                Assert.Contains(Shown<TorvaLorModel.YlptDeptVs>(f, "dgvYlptDeptVs"), d => d.hosp_dept_codg == "0301" && d.dept_resper_name == "李主任");
                Assert.Contains("批量科室信息上传_3401A成功", Said());
                Assert.True(at5101(f));
            }
        }

        [Fact]
        public void Filings_referral_cancel_2502_chronic_cancel_2504_seen_by_5301_and_maternity_3674_3676_3675()
        {
            DownloadDicts();
            using (var f = Open())
            {
                Press(f, "BtnZybaReadCard", TypedId);
                var diag = C<TextBox>(f, "txtRefDiag");
                diag.Text = "肺炎"; diag.Tag = "J18.9";
                C<TextBox>(f, "txtRefHosCode").Text = "H65010000009";
                C<TextBox>(f, "txtRefHos").Text = "兵团医院";
                C<TextBox>(f, "txtRefYljgqh").Text = "650100";
                Press(f, "btnZyba");
                Press(f, "btnQryRef");
                Press(f, "btnZYbaCancel");   // no filing picked yet: nothing is revoked
                Assert.Contains("双击后才能撤销", Said());
                // Double-clicking the filing's row selects it for revocation.
                Pick(f, "dgvRefData", r => ((TorvaLorModel.ylpt_zyba)r.DataBoundItem).reflin_medins_no == "H65010000009", "dgvRefData_CellDoubleClick");
                Press(f, "btnZYbaCancel");
                Assert.Contains("转院备案撤销_2502成功", Said());

                Press(f, "btnReadCardMb", TypedId);
                var mb = C<TextBox>(f, "txtDiag");
                mb.Text = "糖尿病"; mb.Tag = "M03500";
                Press(f, "btnMBBA");
                // filed queries 5301 on a new DaldatiaApi, independently of the screen.
                Func<bool> filed = () => Modal.Run(() => new DaldatiaApi().GetRymxbXX5301("660400", "test01", "测试员", PsnNo)).output.feedetail.Any(d => d.opsp_dise_code == "M03500");
                Assert.True(filed());
                Press(f, "btnQueryMb");
                var g = C<DataGridView>(f, "dgvMBInfo");
                // Earlier runs may leave several M03500 rows. The last one is made current, and
                // btnMbCancel revokes the filing in that row.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Last(r => ((TorvaLorModel.ylpt_MTBBA)r.DataBoundItem).opsp_dise_code == "M03500").Cells[0];
                Press(f, "btnMbCancel");
                Assert.Contains("人员慢特病备案撤销_2504", Said());
                Assert.False(filed());
            }
            // Every press stays inside WithSbj, because the maternity card read loads the settings
            // again and must see sbj=0.
            WithSbj("0", () => { DownloadDicts(); using (var f = Open()) {
                Press(f, "btnSybaReadCard", TypedId); // reads the settings again: maternity filing is the insured-side (sbj=0) route
                Assert.Equal(PsnNo, C<Label>(f, "lblSybaGrbh").Text);
                LieApart(f, "label87 lblSybaName label83 lblSybaGrbh label78 lblSybaSex label80 lblSybaCsrq label88");
                C<TextBox>(f, "txtYunzs").Text = "38";
                Press(f, "btnZybSyba");
                Press(f, "btnZybSybaQuery");
                var sn = Shown<sybaQuery3676Output_result>(f, "dgvZybSyba").Single().trt_dcla_detl_sn;
                // Any row is taken, since Single above showed there is only one.
                Pick(f, "dgvZybSyba", r => true, "dgvZybSyba_CellDoubleClick");
                Assert.Equal(sn, C<Label>(f, "lblSybaLsh").Text);
                LieApart(f, "lblSybaLsh btnZybSyba btnZybSybaCancel btnZybSybaQuery label76 txtYunzs");
                Press(f, "btnZybSybaCancel");
                // The list queried again by 3676 after the cancel must be empty.
                Press(f, "btnZybSybaQuery");
                Assert.Empty(Shown<sybaQuery3676Output_result>(f, "dgvZybSyba"));
            } return 0; });
        }

        [Fact]
        public void In_hospital_5303_and_the_log_files_of_the_month_shown_and_saved_with_their_Chinese()
        {
            // begntime is the current time, so the 5303 query starting from today finds this
            // admission.
            var ry = Modal.Run(() => new DaldatiaApi().Rybl("660400", "test01", "测试员",
                new List<zyblInput2401List_diseinfo> { new zyblInput2401List_diseinfo { psn_no = PsnNo, diag_type = "1", maindiag_flag = "1", diag_srt_no = "1", diag_code = "J18.9", diag_name = "肺炎", diag_time = "2024-01-01 10:00:00" } },
                new zyblInput2401_mdtrtinfo { psn_no = PsnNo, insutype = "310", mdtrt_cert_type = "02", mdtrt_cert_no = CertNo, med_type = "21", ipt_no = "ZY" + DateTime.Now.Ticks, atddr_no = "D660400001", chfpdr_name = "刘医生", adm_diag_dscr = "肺炎", adm_dept_codg = "A03", adm_dept_name = "内科", adm_bed = "1", dscg_maindiag_code = "J18.9", dscg_maindiag_name = "肺炎", begntime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }));
            string mark = "ybquery 日志 " + Guid.NewGuid();
            // The unique mark written to today's log is searched for in the displayed and saved
            // log below.
            Utils.Utils.WriteLog(mark);
            using (var f = Open())
            {
                C<TextBox>(f, "txtGrbh").Text = PsnNo;
                C<DateTimePicker>(f, "starttime").Value = DateTime.Today;
                Press(f, "btnZyxxQry");
                Assert.Contains(Shown<zyxxQuery5303Output_data>(f, "dgvJsDetail"), r => r.mdtrt_id == ry.output.result.mdtrt_id);

                var files = C<ListBox>(f, "lstFile");
                // Log files are named by day in the form yyyyMMdd.log.
                files.SelectedItem = DateTime.Now.ToString("yyyyMMdd") + ".log";
                Invoke(f, "lstFile_DoubleClick", EventArgs.Empty);
                Assert.Contains(mark, C<RichTextBox>(f, "rtLog").Text);
                string saved = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + "_日志.txt");
                // Modal.OpenFile answers the save dialog with the temp path.
                Modal.Run(() => Invoke(f, "btnSaveLog_Click", EventArgs.Empty), Modal.OpenFile(() => saved));   // the tab not shown: Mono lays out the day's log slowly
                Assert.Contains(mark, System.IO.File.ReadAllText(saved));
                System.IO.File.Delete(saved);
            }
        }

        [Fact]
        public void Platform_refusal_is_shown_and_nothing_changes()
        {
            DownloadDicts();
            using (var f = Open())
            {
                // Y50901 was never uploaded, so the platform refuses 3403 and the department
                // fields stay as picked.
                Pick(f, "dgvHisDept", r => ((DataRowView)r.DataBoundItem)["dept_code"].ToString() == "Y50901", "dgvHisDept_CellDoubleClick");
                Press(f, "btn3403"); // never uploaded
                Assert.Contains("科室信息撤销_3403失败！医保返回：科室不存在：Y50901", Said());
                Assert.Equal("卫材库", C<TextBox>(f, "txtDeptName").Text);
            }
        }

        /// <summary>
        /// Each ';'-separated member is split at its first '=' and set as a string property by
        /// reflection.
        /// </summary>
        static T Row<T>(string members) where T : new()
        {
            var x = new T();
            foreach (var kv in members.Split(';').Select(p => p.Split(new[] { '=' }, 2))) typeof(T).GetProperty(kv[0]).SetValue(x, kv[1]);
            return x;
        }

        [Fact]
        public void Inpatient_list_4101A_maps_operation_and_anaesthesia_then_cancels_2305_2405_2302_2404()
        {
            DownloadDicts();
            var sh = new DataAccess.sqlHandler();
            const string rcpt = "P00020001", diag = ";diag_type=1;maindiag_flag=1;diag_srt_no=1;diag_code=J18.9;diag_name=肺炎";   // HIS visit P0002/1: operation 47.0901, 全身麻醉
            // Deleting any earlier row for this receipt keeps the Single calls after GetByFlag
            // from seeing rows left by previous runs.
            sh.ExecuteNonQuery("delete from YLPT_MZ_Master where rcpt_no='" + rcpt + "'");
            var api = new DaldatiaApi();
            string q = "660400", op = "t01", on = "测试员";
            string mid = Modal.Run(() => api.Rybl(q, op, on, new List<zyblInput2401List_diseinfo> { Row<zyblInput2401List_diseinfo>("psn_no=" + PsnNo + diag + ";diag_time=2024-01-01 10:00:00") },
                Row<zyblInput2401_mdtrtinfo>("psn_no=" + PsnNo + ";insutype=310;mdtrt_cert_type=02;mdtrt_cert_no=" + CertNo + ";med_type=21;ipt_no=ZY" + DateTime.Now.Ticks + ";atddr_no=D660400001;adm_dept_codg=A03;begntime=2024-01-01 10:00:00"))).output.result.mdtrt_id;
            var biz = new ValnoLio.YLPTMZMasterBiz();
            // The local row starts with SettingFlag "9", which is the flag used to look it up
            // again after settlement.
            biz.Add(new TorvaLorModel.YLPTMZMaster { SBJ = Constant.sbj, Rcpt_NO = rcpt, psn_name = "张三", psn_no = PsnNo, mdtrt_id = mid, med_type = "21", SettingFlag = "9", insuplc_admdvs = "660400", rydept = "A03", cydept = "A03" });
            using (var f = Open())
            {
                C<TextBox>(f, "txtPatientId").Text = "P0002";
                Press(f, "butHZB");   // in hospital
                // med_type 21 is shown as its dictionary name, which needs the dictionaries from
                // DownloadDicts.
                Assert.Equal("普通住院", Shown<TorvaLorModel.YLPTMZMaster>(f, "dgvJsMaster").Single().med_type);
                string pm = ";psn_no=" + PsnNo + ";mdtrt_id=" + mid;
                Modal.Run(() => api.ZyfyUpload2301(q, op, on, new List<zyfyUpload2301Inputlist_feedetail> { Row<zyfyUpload2301Inputlist_feedetail>("feedetl_sn=Z" + DateTime.Now.Ticks + pm + ";med_type=21;med_list_codg=XJ01CAA040A001010101445;det_item_fee_sumamt=500;cnt=200;pric=2.5;fee_ocur_time=2024-01-02 10:00:00") }));
                Modal.Run(() => api.Cybl2402fun(q, op, on, new List<cyclInput2402list_diseinfo> { Row<cyclInput2402list_diseinfo>(pm.Substring(1) + diag) }, Row<cyclInput2402_dscginfo>(pm.Substring(1) + ";insutype=310;endtime=2024-01-05 10:00:00;dscg_dept_codg=A03;dscg_way=1")));
                string msgid = "";
                var s = Modal.Run(() => api.Zyjs2304fun(q, op, on, Row<zyjsInput2304_data>(pm.Substring(1) + ";mdtrt_cert_type=02;mdtrt_cert_no=" + CertNo + ";medfee_sumamt=500;psn_setlway=01;acct_used_flag=1;insutype=310;mid_setl_flag=0"), ref msgid)).output.seltinfo;
                var m = biz.GetByFlag(Constant.sbj, "9", rcpt).Single();
                // The row gets the settlement id, flag "0" and a settlement time, so PickLocal
                // lists it like a settled visit.
                m.setl_id = s.setl_id; m.SettingFlag = "0"; m.setl_time = DateTime.Now;
                biz.Update(m);
                // Mapping 47.0901 first makes the list upload send the national code 47.0901x001.
                MapOperation(f);
                PickLocal(f, rcpt);
                Press(f, "btnYlbzjjjsqdsc", w => { if (!(w is FrmPrint)) return false; w.Close(); return true; });
                Assert.Contains("4101A成功", Said());
                // The logged 4101A request for this visit is read back, and Rows[0] throws if none
                // was logged.
                string sent = sh.GetData("select inData from ylpt_log where infono='4101A' and inData like '%" + mid + "%'").Rows[0][0].ToString();
                Assert.Contains("\"anst_way\":\"1\"", sent);
                Assert.Contains("\"oprn_oprt_code\":\"47.0901x001\"", sent);

                PickLocal(f, rcpt);
                Press(f, "btnZysfCancel", TypedId);
                // Settlement cancel flags the original row "2" and adds a row flagged "1" with
                // medfee_sumamt -500.
                Assert.Equal("2", biz.Get(m.Serail_No.ToString()).SettingFlag);
                Assert.Equal(-500m, biz.GetByFlag(Constant.sbj, "1", rcpt).Single().medfee_sumamt);
                Press(f, "btnCyCancel");
                Assert.Contains("出院撤销_2405成功", Said());
                Press(f, "btnDelzy");
                Assert.Contains("2302成功", Said());
                Press(f, "btnRyCancel");
                Assert.Contains("入院撤销_2404成功", Said());
            }
        }

        [Fact]
        public void Dictionary_types_and_the_med_type_and_insutype_lists_filter_the_local_queries()
        {
            DownloadDicts();
            var m = Settled();
            using (var f = Open())
            {
                C<TextBox>(f, "txtDictTypeMaster").Text = "医疗";
                Press(f, "btnQryDictMaster");
                Pick(f, "dgvDictTypeMaster", r => true, "dgvDictTypeMaster_CellDoubleClick");
                Assert.Equal("字典项目：医疗类别", C<Label>(f, "lblDictType").Text);

                C<ComboBox>(f, "cobYLLB").SelectedValue = "11"; Press(f, "btnAddMedType");
                C<ComboBox>(f, "cobYLLB").SelectedValue = "21"; Press(f, "btnAddMedType");
                C<ComboBox>(f, "cobRYLB").SelectedValue = "310"; Press(f, "btnAddRylb");
                // Items are "code|name" strings in the order they were added.
                Assert.Equal(new[] { "11|普通门诊", "21|普通住院" }, C<ListBox>(f, "lstMedType").Items.Cast<string>());
                Press(f, "btnQryNotUpload");
                Assert.Contains(Shown<TorvaLorModel.YLPTMZMaster>(f, "dgvJsMaster"), x => x.Rcpt_NO == m.Rcpt_NO && x.med_type == "普通门诊");
                C<ListBox>(f, "lstMedType").SelectedIndex = 0; Press(f, "btnPlusMedType");   // 门诊 off: only 21 remains
                C<ListBox>(f, "LstYlrylb").SelectedIndex = 0; Press(f, "btnDelRylb");
                Press(f, "btnQueryLocal");
                // With 11 removed from the medical types and the insutype deleted, the outpatient
                // settlement no longer matches the local query.
                Assert.DoesNotContain(Shown<TorvaLorModel.YLPTMZMaster>(f, "dgvJsMaster"), x => x.Rcpt_NO == m.Rcpt_NO);
            }
        }

        [Fact]
        public void Settlement_imported_from_5207_and_the_detail_exported()
        {
            DownloadDicts();
            var m = Settled();
            // Rcpt_NO is "MZ" plus 17 timestamp digits, so Substring(5) keeps its last 14 digits
            // and imp is "IMP" followed by those 14. The export path is the temp file name with
            // ".xlsx" appended.
            string imp = "IMP" + m.Rcpt_NO.Substring(5), xlsx = System.IO.Path.GetTempFileName() + ".xlsx";
            using (var f = Open())
            {
                Press(f, "btnQueryLocal");
                C<TextBox>(f, "txtGrbh").Text = PsnNo;
                Press(f, "btnJsxxFdQuery");
                C<TextBox>(f, "txtImpRcptNo").Text = imp;
                // A content click on the 5207 row of this settlement picks what the import stores.
                Pick(f, "dgvJsDetail", r => ((jsxxfdQuery5207Output_cuminfo)r.DataBoundItem).setl_id == m.setl_id, "dgvJsDetail_CellContentClick");
                Modal.Run(() => Invoke(f, "btnImpMzMaster_Click", EventArgs.Empty));
                // The import stores a flag-"0" master row under the typed receipt number, carrying
                // the platform's setl_id.
                Assert.Equal(m.setl_id, new ValnoLio.YLPTMZMasterBiz().GetByFlag(Constant.sbj, "0", imp).Single().setl_id);

                // The save dialog is answered with the xlsx path, and the exported file must not
                // be empty.
                Press(f, "btnExportDetail", Modal.OpenFile(() => xlsx));
                Assert.True(new System.IO.FileInfo(xlsx).Length > 0);
                System.IO.File.Delete(xlsx);
            }
        }
    }
}
