using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using torvaLorApi;
using Xunit;

namespace TorvaLio.Tests
{
    /// <summary>
    /// The screens the HIS opens with a parameterless constructor, driven as an operator drives them on the stand-ins:
    /// FrmZySettle (inpatient settlement), frmDown (catalog download and import), FrmJxc (drug purchase, sales, stock).
    /// </summary>
    public class HostScreenTests
    {
        const string PsnNo = "66000000000000000001";

        static T C<T>(Control f, string name) where T : Control => Modal.Find<T>(f, name);

        /// <summary>Shows the form as the HIS does (its Load runs), answering whatever its start opens.</summary>
        static T Open<T>(T f) where T : Form
        {
            Modal.Run(() => { f.Show(); Application.DoEvents(); });
            return f;
        }

        /// <summary>Presses a button (invokes the handler the designer wires) and returns the texts of the message boxes it showed, each answered with OK.</summary>
        static string Press(Form f, string handler, Func<Form, bool> answer = null, DialogResult box = DialogResult.OK)
        {
            Modal.Run(() => Modal.Click(f, handler), answer, box);
            return string.Join(" | ", Modal.Messages);
        }

        /// <summary>The operator in FrmReadCard: social-security card (03), 确定.</summary>
        static readonly Func<Form, bool> CardOperator = Modal.ReadsCard("03");

        /// <summary>The operator in FrmInput: takes the first diagnosis the search found.</summary>
        static bool PickFirst(Form f)
        {
            if (!(f is FrmInput)) return false;
            Modal.Click(f, "btnOk_Click");
            return true;
        }

        /// <summary>The operator at frmDown picks the catalog and presses 下载 (9102): its message, and the zip the message names.</summary>
        static string Down(frmDown f, string jybh, out string zip)
        {
            var list = C<CheckedListBox>(f, "chkList");
            list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(i => i.StartsWith(jybh + "|"));
            string named = null;
            string down = Press(f, "btnDown_Click", x => { if (x.GetType().Name.Contains("MessageBox")) named = Modal.BoxText(x).Split('：').Last(); return false; });
            zip = named;
            return down;
        }

        /// <summary>The operator at frmDown: picks the catalog, 下载 (9102), 浏览 to the zip the message names, 保存 declining the next version; the messages of each step and the rows shown.</summary>
        static string[] Download(frmDown f, string jybh)
        {
            string down = Down(f, jybh, out string zip);
            string unzip = Press(f, "btnBrower_Click", Modal.OpenFile(() => zip));
            int rows = ((DataTable)C<DataGridView>(f, "dataGridView1").DataSource).Rows.Count;
            return new[] { down, unzip, rows.ToString(), Press(f, "btnSave_Click", null, DialogResult.Cancel) };
        }

        /// <summary>What the operator downloads once before the settlement screens: the dictionaries (1901, ybQuery) and the diagnosis catalog (1307, frmDown).</summary>
        internal static void FirstDownloads()
        {
            YbQueryTests.DownloadDicts();
            var f = Open(new frmDown());
            try { Assert.Contains("失败：0条", Download(f, "1307")[3]); }
            finally { f.Close(); }
        }

        static decimal Dec(string s) => decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture);

        [Fact]
        public void ZySettle_admission_fees_discharge_presettle_settle_and_cancel_with_the_platform_refusing_early_presettle()
        {
            FirstDownloads();
            var f = Open(new FrmZySettle());
            try
            {
                // the HIS patient in hospital, then the card
                C<TextBox>(f, "txtPatID").Text = "P0001";
                Press(f, "txtPatID_Leave");
                Assert.Equal("张三", C<Label>(f, "lblXm").Text);
                Assert.Equal("1", C<TextBox>(f, "txtVisitID").Text);
                Press(f, "butreadcard_Click", CardOperator);
                Assert.Equal(PsnNo, C<Label>(f, "lblPerSn").Text);
                Assert.Equal("660400", C<Label>(f, "lblCbqh").Text);

                // 住院登记 before any diagnosis is refused, and the button stays usable
                Assert.Contains("请输入诊断", Press(f, "btnRegist_Click"));
                Assert.True(C<Button>(f, "btnRegist").Enabled);

                // diagnosis from the local 1307 catalog, admission 2401
                C<ComboBox>(f, "cmbMedType").SelectedValue = "21";
                C<TextBox>(f, "txtDiag").Text = "高血压";
                Press(f, "txtDiag_Leave", PickFirst);
                Assert.Equal("I10.x00", C<TextBox>(f, "txtDiag").Tag);
                Press(f, "btnAddDiag_Click");
                Assert.Contains("中间库保存成功", Press(f, "btnRegist_Click"));
                string mdtrtId = C<Label>(f, "lblJzh").Text;
                Assert.StartsWith("ZY", mdtrtId);
                var master = new ValnoLio.YLPTMZMasterBiz().Get("2", "P00010001");
                Assert.Equal(mdtrtId, master.mdtrt_id);
                Assert.Equal("I10.x00", new ValnoLio.ylptzydiseinfoBiz().GetWithRcpt("P00010001").Single().diag_code);

                // pre-settlement before any fee: the platform refuses, the amounts stay empty
                Assert.Contains("没有未结算的费用明细", Press(f, "btnYjs_Click"));
                Assert.Equal("", C<Label>(f, "lblJbzfze").Text);

                // HIS fees (matched, ticked as the HIS query gives them): 全选 off sends none; 全选 on, the first unticked by a click,
                // upload 2301 of the other five, cancel 2302, the first ticked again by a click, upload all six
                Press(f, "btnQryFee_Click");
                var grid = C<DataGridView>(f, "DgvDetail");
                Assert.Equal("医生标记 项目类别 医院编码 医院名称 单价", string.Join(" ", new[] { "limit_drug", "className", "yycode", "item_name", "price" }.Select(n => grid.Columns[n].HeaderText)));
                var fees = (DataTable)grid.DataSource;
                Assert.Equal(6, fees.Rows.Count);   // the returned infusion set nets out with its own item
                decimal total = fees.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["costs"]));
                var all = C<CheckBox>(f, "cb_checkAll");
                all.Checked = false;
                Assert.Contains("缺少费用明细", Press(f, "btnFyUpload_Click"));
                all.Checked = true;
                Modal.ClickCell(grid, 0, 0);
                Assert.Contains("2301成功", Press(f, "btnFyUpload_Click"));
                Assert.Equal(total - Convert.ToDecimal(fees.Rows[0]["costs"]), Dec(C<Label>(f, "lblTotalCost").Text));
                Assert.Contains("2302成功", Press(f, "btnDelFy_Click"));
                Modal.ClickCell(grid, 0, 0);
                Assert.Contains("2301成功", Press(f, "btnFyUpload_Click"));
                Assert.Equal(total, Dec(C<Label>(f, "lblTotalCost").Text));

                // discharge 2402, pre-settle 2303, settle 2304 (the sheet is previewed)
                Assert.Contains("2402成功", Press(f, "btnCybl2402_Click"));
                Assert.Contains("2303成功", Press(f, "btnYjs_Click"));
                Assert.Equal(total, Dec(C<Label>(f, "lblTotalCost").Text));
                string fund = C<Label>(f, "lblJbzfze").Text;
                int previews = 0;
                Assert.Contains("保存到中间库成功", Press(f, "btnSettle_Click", x => { if (!(x is FrmPrint)) return false; previews++; x.Close(); return true; }));
                Assert.Equal(1, previews);
                Assert.Equal(fund, C<Label>(f, "lblJbzfze").Text);
                master = new ValnoLio.YLPTMZMasterBiz().Get("2", "P00010001");
                Assert.Equal("0", master.SettingFlag);
                Assert.Equal(total, master.medfee_sumamt);
                Assert.Equal(Dec(fund), master.fund_pay_sumamt);
                Assert.False(string.IsNullOrEmpty(master.setl_id));

                // settled fees can't be cancelled; after the settlement is cancelled (2305, the management screen's call) they can
                Assert.Contains("没有可撤销的费用明细", Press(f, "btnDelFy_Click"));
                var cancel = Modal.Run(() => new DaldatiaApi().zyjsCancel2305Fun("660400", "test01", "测试员", PsnNo, mdtrtId, master.setl_id));
                Assert.Equal(0, cancel.infcode);
                Assert.Contains("2302成功", Press(f, "btnDelFy_Click"));
            }
            finally { f.Close(); }
        }

        [Fact]
        public void Down_catalogs_1307_and_1301_download_unzip_show_and_save()
        {
            var f = Open(new frmDown());
            try
            {
                foreach (var jybh in new[] { "1307", "1301" })
                {
                    string[] steps = Download(f, jybh);
                    Assert.Contains("下载成功", steps[0]);
                    Assert.Contains("解压成功", steps[1]);
                    Assert.Equal(jybh == "1307" ? "2" : "3", steps[2]);
                    Assert.Contains("失败：0条", steps[3]);   // saved; the offer to fetch the next version is declined
                }
                var diag = new ValnoLio.YLPTDiagBiz().GetByInput(2, "急性鼻咽炎");
                Assert.Equal("J00.x00", diag.Rows.Cast<DataRow>().Single()["code"]);
                var drugs = new DataAccess.sqlHandler().GetData("select * from T_MI_1301");
                Assert.Contains(drugs.Rows.Cast<DataRow>(), r => r[0].ToString() == "XJ01CAA040A001010101445" && r[1].ToString() == "阿莫西林胶囊");
            }
            finally { f.Close(); }
        }

        [Theory]   // the other catalogs: 9102 file unzipped into the grid and saved (target table), or shown page by page (no table)
        [InlineData("1302", "ylpt_zyyp", "YLMLBM", "T000100081")]
        [InlineData("1305", "ylpt_fwml", "YLMLBM", "250101001000000")]
        [InlineData("1306", "ylpt_hc", "YLMLBM", "C14020111501002001340002")]
        [InlineData("1308", "operation_dict", "OPRN_STD_LIST_ID", "47.0901")]
        [InlineData("1309", "opsp_dise_list_b", "OPSP_DISE_CODE", "M03900")]
        [InlineData("1310", "dise_setl_list_b", "DISE_SETL_LIST_ID", "13100001")]
        [InlineData("1314", "YLPT_Dict_ZYDiag", "TCM_DIAG_ID", "A01.01.01")]
        [InlineData("1315", "YLPT_Dict_ZYDiag", "TCM_DIAG_ID", "B01.01.01")]
        [InlineData("1303", null, null, "13030001")]
        [InlineData("1311", null, null, "13110001")]
        [InlineData("1313", null, null, "13130001")]
        [InlineData("1304", null, null, null)]
        [InlineData("1312", null, null, null)]
        [InlineData("1316", null, null, null)]
        [InlineData("1317", null, null, null)]
        [InlineData("1318", null, null, null)]
        [InlineData("1319", null, null, null)]
        public void Down_other_catalogs_show_and_save_into_their_tables(string jybh, string table, string key, string code)
        {
            var sh = new DataAccess.sqlHandler();
            if (table != null) sh.ExecuteNonQuery($"delete from {table} where {key}='{code}'");
            var f = Open(new frmDown());
            try
            {
                var grid = C<DataGridView>(f, "dataGridView1");
                C<TextBox>(f, "txtYbml").Text = "XJ01CAA040A001010101445";   // 1316/1317 look one catalog code up
                Down(f, jybh, out string zip);
                if (code == null) { Assert.NotEmpty((System.Collections.IList)grid.DataSource); return; }
                Assert.Contains("解压成功", Press(f, "btnBrower_Click", Modal.OpenFile(() => zip)));
                Assert.Contains(((DataTable)grid.DataSource).Rows.Cast<DataRow>(), r => r[0].ToString() == code);
                if (table == null) return;
                string saved = Press(f, "btnSave_Click", null, DialogResult.Cancel);
                Assert.Contains("失败：0条", saved);
                Assert.DoesNotContain("下一个版本：0？", saved);   // the version just saved is offered as the next one's base
                Assert.Equal(1, Convert.ToInt32(sh.GetData($"select count(*) from {table} where {key}='{code}' and sbj=2").Rows[0][0]));
                if (jybh == "1306")   // each field from the column the grid names for it: 耗材名称 1, 机套标志 32, 注册备案号 50, 生产地址 60, 有效标志 67
                    Assert.Equal("一次性输液器 1306-32 1306-50 1306-60 1306-67", string.Join(" ", sh.GetData($"select HCMC, JTBZ, ZCBAH, SCDZ, YXBZ from ylpt_hc where YLMLBM='{code}'").Rows[0].ItemArray));
            }
            finally { f.Close(); }
        }

        [Fact]
        public void Jxc_stock_change_returns_and_their_deletion_go_up_as_3502_3504_3506_3507()
        {
            var f = Open(new FrmJxc());
            try
            {
                var all = C<CheckBox>(f, "chkAll");
                C<DateTimePicker>(f, "dtpYpStart").Value = new DateTime(2024, 1, 1);
                Action tickAll = () => { all.CheckState = CheckState.Unchecked; all.CheckState = CheckState.Checked; };
                foreach (var (query, upload, what, n) in new[] { ("btnQryKc_Click", "btnKc3502_Click", "库存变更", 2), ("btnQryRkth_Click", "btnRk3504_Click", "采购退货", 1), ("btnCkQry_Click", "btnCk3506_Click", "销售退货", 1) })
                {
                    Press(f, query);
                    if (n == 2) C<ComboBox>(f, "ComInv_Data_Type").SelectedValue = 2;   // deletion of stock changes: the operator picks 2-库存变更信息
                    tickAll();
                    Assert.Contains($"{what}共传输【{n}】条 ,成功【{n}】条，失败【0】条", Press(f, upload));
                    tickAll();
                    Assert.Contains($"成功【{n}】条，失败【0】条", Press(f, "BtnDel3507_Click"));
                    // deleted on the platform: a second deletion finds nothing
                    tickAll();
                    Assert.Contains($"成功【0】条，失败【{n}】条", Press(f, "BtnDel3507_Click"));
                }
            }
            finally { f.Close(); }
        }

        static int Logged(string infno) => Convert.ToInt32(new DataAccess.sqlHandler().GetData("select count(*) from ylpt_log where infono='" + infno + "' and outData like '%\"infcode\":0%'").Rows[0][0]);

        [Fact]
        public void Jxc_HIS_stock_purchases_and_sales_go_up_as_3501_3503_3505()
        {
            int[] before = { Logged("3501"), Logged("3503"), Logged("3505") };
            var f = Open(new FrmJxc());
            try
            {
                var grid = C<DataGridView>(f, "dgvDrug");
                var all = C<CheckBox>(f, "chkAll");
                C<DateTimePicker>(f, "dtpYpStart").Value = new DateTime(2024, 1, 1);
                foreach (var (query, upload, what) in new[] { ("btnQryKc_Click", "btnKc3501_Click", "库存"), ("btnQryRk_Click", "btnRk3503_Click", "采购"), ("btnQryCk_Click", "btnCK3505_Click", "销售") })
                {
                    Press(f, query);
                    Assert.True(((DataTable)grid.DataSource).Rows.Count >= 2);
                    // 全选 ticks the matched rows only
                    all.CheckState = CheckState.Unchecked;
                    all.CheckState = CheckState.Checked;
                    Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow && true.Equals(r.Cells["isselect"].Value)));
                    string msg = Press(f, upload);
                    Assert.Contains(what, msg);
                    Assert.Contains("成功【2】条，失败【0】条", msg);
                }
                Assert.Equal(new[] { before[0] + 2, before[1] + 2, before[2] + 2 }, new[] { Logged("3501"), Logged("3503"), Logged("3505") });
            }
            finally { f.Close(); }
        }
    }
}
