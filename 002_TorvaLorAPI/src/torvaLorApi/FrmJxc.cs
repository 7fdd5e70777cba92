/*
 * Loads stock, purchase, purchase-return, sale and sale-return rows into one grid and uploads the
 * rows the user ticks, one request per row, through a shared API client keyed by a transaction
 * code string. Each query handler works in a fixed order. It rebuilds the grid's columns by
 * invoking matching setup methods through reflection, adds a boolean selection column, maps
 * hospital item codes to insurance codes, binds the table, presets the delete-type combo and
 * enables the matching upload buttons. Each upload handler walks the grid rows in order and copies
 * cell values into a request model, filling blanks with fixed defaults and fallbacks. It then
 * counts successes and failures for a final log line and message box. Most upload buttons start
 * disabled, so a query must run first to bind the cells the uploads read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using torvaLorApi;
using Utils;
using ValnoLio;
using TorvaLorModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    public partial class FrmJxc : Form
    {
        /// <summary>
        /// One client instance serves every upload handler on this form; each call passes the
        /// transaction code and a wrapper object holding the row's model.
        /// </summary>
        DaldatiaApi api = new DaldatiaApi();

        public FrmJxc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With the consumables box ticked, reads material stock for a fixed code; otherwise reads
        /// stock for the configured department. Afterwards it sets the delete-type combo to id 1
        /// (the stock count entry) and enables both single stock uploads and the batch stock
        /// button.
        /// </summary>
        private void btnQryKc_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            if (chkIsHc.Checked)
            {
                dt = TalnevanBiz.GetMtrlStock("Y50901");
            }
            else
            {
                dt = TalnevanBiz.GetStock(Constant.StockDeptCode);
            }
            // Setup must precede binding: initGrv detaches the old source and builds the columns,
            // then the table with its added selection column is bound so the designer's isselect
            // column picks it up.
            initGrv("3502", dgvDrug);

            ModifyDt(dt);

            dgvDrug.DataSource = dt;
            ComInv_Data_Type.SelectedValue = 1;

            btnKc3501.Enabled = true;
            btnKc3502.Enabled = true;
            btn3501A.Enabled = true;
        }

        /// <summary>
        /// Builds a table of four delete types, with ids 1 to 4 for stock count, stock change,
        /// purchase and sales, and binds it to the combo. SelectedValue is therefore the int id
        /// that the 3507 delete reads and each query presets.
        /// </summary>
        private void InitInv_data_type()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("name");
            dt.Columns.Add("id", typeof(int));

            DataRow dr = dt.NewRow();
            dr[0] = "1-盘存信息";
            dr[1] = 1;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "2-库存变更信息";
            dr[1] = 2;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "3-采购信息";
            dr[1] = 3;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[0] = "4-销售信息";
            dr[1] = 4;
            dt.Rows.Add(dr);

            ComInv_Data_Type.DataSource = dt;
            ComInv_Data_Type.ValueMember = "id";
            ComInv_Data_Type.DisplayMember = "name";
        }

        /// <summary>
        /// Returns true only when the end picker is earlier than the start picker, i.e. the range
        /// is reversed; equal dates return false.
        /// </summary>
        private bool CheckDate()
        {
            if (dtpYpEnd.Value < dtpYpStart.Value)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Uploads each ticked stock row as one 3501 request. Only rows that succeed are unticked,
        /// so failed rows stay selected for another try. An exception on one row shows an error
        /// box, and the loop then continues with the next row.
        /// </summary>
        private void btnKc3501_Click(object sender, EventArgs e)
        {
            if (dgvDrug.Rows.Count == 0) return;
            int rowCount = 0;
            int rowOk = 0;
            int rowNo = 0;
            int rowSeq = 1;
            foreach (DataGridViewRow dr in dgvDrug.Rows)
            {
                // A null selection value ends the whole loop, not just this row; with the grid's
                // default new-row line at the bottom, scanning stops there.
                if (dr.Cells["isselect"].Value == null)
                {
                    break;
                }
                if (dr.Cells["isselect"].Value.ToString().ToLower() == "true")
                {
                    // The progress number counts every ticked row reached, failures included.
                    WaitingForm.ShowMe(string.Format("正在上传第{0}条数据", rowSeq));
                    rowSeq++;
                    try
                    {
                        sppdsc3501Input_invinfo p = new sppdsc3501Input_invinfo();
                        try
                        {
                            // An empty or unparsable production date leaves manu_date unset
                            // instead of failing the row.
                            p.manu_date = Convert.ToDateTime(dr.Cells["manu_date"].Value.ToString()).ToString("yyyy-MM-dd");
                        }
                        catch
                        {

                        }
                        try
                        {
                            p.expy_end = Convert.ToDateTime(dr.Cells["expy_end"].Value.ToString()).ToString("yyyy-MM-dd"); //效期
                        }
                        catch
                        {
                            // If the expiry date cannot be parsed, yesterday's date is sent
                            // instead.
                            p.expy_end = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"); //效期
                        }
                        p.inv_cnt = dr.Cells["inv_cnt"].Value.ToString(); //数量
                        p.invdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        p.fixmedins_bchno = dr.Cells["fixmedins_bchno"].Value.ToString();
                        // Batch numbers longer than 30 characters are cut to their first 30; e.g.
                        // a 35-character value loses its last 5.
                        if (p.fixmedins_bchno.Length > 30) p.fixmedins_bchno = p.fixmedins_bchno.Substring(0, 30);
                        p.fixmedins_hilist_id = dr.Cells["fixmedins_hilist_id"].Value.ToString(); //医院项目编码
                        p.fixmedins_hilist_name = dr.Cells["fixmedins_hilist_name"].Value.ToString(); //医院项目名称
                        p.manu_lotnum = ""; //生产批号
                        p.med_list_codg = dr.Cells["med_list_codg"].Value.ToString(); //项目编码
                        p.rx_flag = "0";
                        invinfoT<sppdsc3501Input_invinfo> dataT = new invinfoT<sppdsc3501Input_invinfo>();
                        dataT.invinfo = p;
                        // When a file named debug.txt exists in the application's base directory,
                        // no request is sent and the row counts as neither success nor failure, so
                        // the summary totals leave it out.
                        if (!System.IO.File.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "\\debug.txt"))
                        {
                            outputHead oh = api.SpUploadJy("3501", dataT);
                            // An infcode of 0 counts as success; any other value is logged with
                            // the item name and the returned error message.
                            if (oh.infcode == 0)
                            {
                                rowOk++;
                                Utils.Utils.WriteLog("完成1！", "");
                                dr.Cells["isselect"].Value = false;
                            }
                            else
                            {
                                rowNo++;
                                Utils.Utils.WriteLog("上传出错！医保返回消息：" + p.fixmedins_hilist_name + "\r\n" + oh.err_msg, "");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        WaitingForm.HideMe();
                        MessageBoxHelper.ShowErrorMsg("上传库存发生错误：" + ex.Message + ex.StackTrace, true, false);
                    }
                }
            }
            WaitingForm.HideMe();
            // The total is successes plus failures; e.g. 10 ticked rows with 7 successes, 2
            // failures and 1 exception give a total of 9.
            rowCount = rowOk + rowNo;
            Utils.Utils.WriteLog(string.Format("库存共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", rowCount, rowOk, rowNo), "");
            MessageBoxHelper.ShowInformationMsg(string.Format("库存共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", rowCount, rowOk, rowNo), true);
        }

        /// <summary>
        /// Follows the same walk as the stock upload but sends 3502 stock-change requests. It uses
        /// the row's inv_cnt as the changed count, the current time as change time, and a fixed
        /// change type and operator name.
        /// </summary>
        private void btnKc3502_Click(object sender, EventArgs e)
        {
            if (dgvDrug.Rows.Count == 0) return;
            int rowCount = 0;
            int rowOk = 0;
            int rowNo = 0;
            int rowSeq = 1;
            foreach (DataGridViewRow dr in dgvDrug.Rows)
            {
                if (dr.Cells["isselect"].Value == null)
                {
                    break;
                }
                if (dr.Cells["isselect"].Value.ToString().ToLower() == "true")
                {
                    WaitingForm.ShowMe(string.Format("正在上传第{0}条数据", rowSeq));
                    rowSeq++;
                    try
                    {
                        spkcbg3502Input_invinfo p = new spkcbg3502Input_invinfo();

                        p.cnt = dr.Cells["inv_cnt"].Value.ToString(); //数量

                        p.inv_chg_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); //变更时间

                        p.fixmedins_bchno = dr.Cells["fixmedins_bchno"].Value.ToString();
                        if (p.fixmedins_bchno.Length > 30) p.fixmedins_bchno = p.fixmedins_bchno.Substring(0, 30);

                        p.fixmedins_hilist_id = dr.Cells["fixmedins_hilist_id"].Value.ToString(); //医院项目编码
                        p.fixmedins_hilist_name = dr.Cells["fixmedins_hilist_name"].Value.ToString(); //医院项目名称

                        p.inv_chg_opter_name = "医保库存上传"; //库变更经办人姓名
                        p.med_list_codg = dr.Cells["med_list_codg"].Value.ToString(); //项目编码

                        // The price column is optional; without it p.pric stays unset.
                        if (dgvDrug.Columns.Contains("pric")) p.pric = dr.Cells["pric"].Value.ToString(); //单价

                        p.rx_flag = "0";

                        p.inv_chg_type = "106"; //库存变更类型

                        invinfoT<spkcbg3502Input_invinfo> dataT = new invinfoT<spkcbg3502Input_invinfo>();
                        dataT.invinfo = p;

                        if (!System.IO.File.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "\\debug.txt"))
                        {
                            outputHead oh = api.SpUploadJy("3502", dataT);
                            if (oh.infcode == 0)
                            {
                                rowOk++;
                                Utils.Utils.WriteLog("完成1！", "");
                                dr.Cells["isselect"].Value = false;
                            }
                            else
                            {
                                rowNo++;
                                Utils.Utils.WriteLog("库存变更出错！医保返回消息：" + p.fixmedins_hilist_name + "\r\n" + oh.err_msg, "");
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        WaitingForm.HideMe();
                        MessageBoxHelper.ShowErrorMsg("库存变更发生错误：" + ex.Message + ex.StackTrace, true, false);
                    }
                }
            }
            WaitingForm.HideMe();
            rowCount = rowOk + rowNo;
            Utils.Utils.WriteLog(string.Format("库存变更共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", rowCount, rowOk, rowNo), "");
            MessageBoxHelper.ShowInformationMsg(string.Format("库存变更共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", rowCount, rowOk, rowNo), true);
        }

        /// <summary>
        /// Sends one 3507 delete per ticked row, keyed by the row's batch number and the type
        /// chosen in the combo. Every attempted row is unticked whether it succeeded or not. One
        /// try block wraps the whole loop, so an exception stops the remaining rows, is only
        /// logged, and the summary still reports the counts reached so far.
        /// </summary>
        private void BtnDel3507_Click(object sender, EventArgs e)
        {
            if (dgvDrug.Rows.Count == 0) return;
            int j = 0;
            int t = 0;
            int k = 0;
            try
            {
                foreach (DataGridViewRow dr in dgvDrug.Rows)
                {
                    if (dr.Cells["isselect"].Value == null)
                    {
                        break;
                    }
                    if (dr.Cells["isselect"].Value.ToString().ToLower() == "true")
                    {
                        // Progress here is successes so far plus one, so the shown number does not
                        // advance after a failed row.
                        WaitingForm.ShowMe(string.Format("正在上传第{0}条数据", j + 1));
                        spxxsc3507Input_data data = new spxxsc3507Input_data();
                        data.fixmedins_bchno = dr.Cells["fixmedins_bchno"].Value.ToString();
                        // SelectedValue is the combo's int id. Each query presets it to 1, 3 or 4,
                        // but the user can change it before deleting.
                        data.inv_data_type = ComInv_Data_Type.SelectedValue.ToString();
                        DataT<spxxsc3507Input_data> dataT = new DataT<spxxsc3507Input_data>();
                        dataT.Data = data;
                        outputHead oh = api.SpUploadJy("3507", dataT);
                        if (oh.infcode == 0)
                        {
                            j++;
                        }
                        else
                        {
                            t++;
                            Utils.Utils.WriteLog("上传出错！医保返回消息：" + dr.Cells["fixmedins_hilist_name"].Value.ToString() + "\r\n" + oh.err_msg, "");

                        }
                        dr.Cells["isselect"].Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                WaitingForm.HideMe();
                Utils.Utils.WriteLog(ex.Message + "\r\n" + ex.StackTrace, "");
            }
            k = j + t;
            WaitingForm.HideMe();
            Utils.Utils.WriteLog(string.Format("删除交易共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", k, j, t), "");
            MessageBoxHelper.ShowInformationMsg(string.Format("删除交易共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", k, j, t), true);
        }

        /// <summary>
        /// Loads purchase-return rows for the picked range, passing 1 where the purchase query
        /// passes 0. Its own button is disabled and a splash and wait cursor are shown until the
        /// grid is bound.
        /// </summary>
        private void btnQryRkth_Click(object sender, EventArgs e)
        {
            SplashForm.StartSplash();
            btnQryRkth.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            if (chkIsHc.Checked)
            {
                // The end date is sent as the day after the picked one; e.g. picking the 10th as
                // end sends the 11th, while the start is sent as picked.
                dt = TalnevanBiz.GetMtrlImp(1, dtpYpStart.Value.ToString("yyyy-MM-dd"), dtpYpEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));

            }
            else
            {
                dt = TalnevanBiz.GetImp(1, dtpYpStart.Value.ToString("yyyy-MM-dd"), dtpYpEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));
            }
            initGrv("3504", dgvDrug);

            ModifyDt(dt);

            dgvDrug.DataSource = dt;
            // Combo id 3 is the purchase delete type.
            ComInv_Data_Type.SelectedValue = 3;
            this.Cursor = Cursors.Default;
            btnQryRkth.Enabled = true;
            // Enables only the single 3504 upload.
            btnRk3504.Enabled = true;
            SplashForm.CloseSplash();
        }

        /// <summary>
        /// Adds a bool isselect column defaulting to false, which the grid's designer column of
        /// that name binds to. It then overwrites each row's hospital id, insurance code and name
        /// from a lookup by item code and spec. A null or empty table returns before the column is
        /// added.
        /// </summary>
        private static void ModifyDt(DataTable dt)
        {
            if (dt == null) return;
            if (dt.Rows.Count == 0) return;

            DataColumn dc = new DataColumn();
            dc.ColumnName = "isselect";
            dc.DataType = typeof(bool);
            dc.DefaultValue = false;
            dt.Columns.Add(dc);

            // Mapping runs only when both Contains checks pass for the item code column; otherwise
            // rows keep the values the query returned.
            if (!dt.Columns.Contains("item_code") || !dt.Columns.Contains("ITEM_CODE")) return;

            foreach (DataRow dr in dt.Rows)
            {
                ValnoLio.YLPT_VS_His bll = new ValnoLio.YLPT_VS_His();
                // The lookup uses the configured value in Constant.sbj plus the row's item_code
                // and item_spec.
                var ylpt = bll.GetListByYycodeYYspec(Constant.sbj, dr["item_code"].ToString(), dr["item_spec"].ToString());
                if (ylpt != null)
                {
                    dr["fixmedins_hilist_id"] = ylpt.YYSCCode;
                    dr["med_list_codg"] = ylpt.YBCode;
                    dr["fixmedins_hilist_name"] = ylpt.YBName;
                }
                else
                {
                    // Rows without a mapping keep isselect false.
                    dr["isselect"] = false;
                }
            }

        }

        /// <summary>
        /// Uploads ticked purchase-return rows as 3504 requests, one per row, and unticks each
        /// attempted row whatever the outcome. Only the production date parse is guarded, so expiry
        /// and return time must hold parsable dates.
        /// </summary>
        private void btnRk3504_Click(object sender, EventArgs e)
        {
            if (dgvDrug.Rows.Count == 0) return;
            int j = 0;
            int t = 0;
            int k = 0;

            foreach (DataGridViewRow dr in dgvDrug.Rows)
            {
                if (dr.Cells["isselect"].Value == null)
                {
                    break;
                }
                if (dr.Cells["isselect"].Value.ToString().ToLower() == "true")
                {
                    WaitingForm.ShowMe(string.Format("正在上传第{0}条数据", j + 1));
                    spcgth3504Input_purcinfo purcinfo = new spcgth3504Input_purcinfo();
                    purcinfo.purc_retn_cnt = dr.Cells["purc_retn_cnt"].Value.ToString(); // 采购退货数量

                    try
                    {
                        purcinfo.manu_date = Convert.ToDateTime(dr.Cells["manu_date"].Value.ToString()).ToString("yyyy-MM-dd"); // 生产日期
                    }
                    catch
                    {

                    }

                    purcinfo.expy_end = Convert.ToDateTime(dr.Cells["expy_end"].Value.ToString()).ToString("yyyy-MM-dd"); // 效期

                    purcinfo.purc_retn_stoin_time = Convert.ToDateTime(dr.Cells["purc_retn_stoin_time"].Value.ToString()).ToString("yyyy-MM-dd HH:mm:ss"); // 交易时间

                    purcinfo.rx_flag = "0";

                    // finl_trns_pric defaults to an empty string and is filled only when the grid
                    // has that column.
                    purcinfo.finl_trns_pric = "";
                    if (dgvDrug.Columns.Contains("finl_trns_pric"))
                        purcinfo.finl_trns_pric = dr.Cells["finl_trns_pric"].Value.ToString();

                    purcinfo.purc_invo_no = dr.Cells["purc_invo_no"].Value.ToString(); //采购发票号

                    purcinfo.fixmedins_bchno = dr.Cells["fixmedins_bchno"].Value.ToString(); // (医疗机构批次号)
                    if (purcinfo.fixmedins_bchno.Length > 30) purcinfo.fixmedins_bchno = purcinfo.fixmedins_bchno.Substring(0, 30);

                    purcinfo.fixmedins_hilist_id = dr.Cells["fixmedins_hilist_id"].Value.ToString(); //医院项目编码

                    purcinfo.fixmedins_hilist_name = dr.Cells["fixmedins_hilist_name"].Value.ToString();//医院项目名称

                    purcinfo.med_list_codg = dr.Cells["med_list_codg"].Value.ToString(); //项目编码

                    purcinfo.purc_retn_opter_name = dr.Cells["purc_retn_opter_name"].Value.ToString();// (采购退货经办人姓名)

                    purcinfo.spler_name = dr.Cells["spler_name"].Value.ToString();// (供应商名称)

                    purcinfoT<spcgth3504Input_purcinfo> dataT = new purcinfoT<spcgth3504Input_purcinfo>();
                    dataT.purcinfo = purcinfo;
                    // Each model is validated before its request is sent.
                    ModelCheck.Validate<spcgth3504Input_purcinfo>(purcinfo);
                    outputHead oh = api.SpUploadJy("3504", dataT);
                    if (oh.infcode == 0)
                    {
                        j++;
                    }
                    else
                    {
                        t++;
                        Utils.Utils.WriteLog("上传采购退货交易出错，医保返回原因：" + purcinfo.fixmedins_hilist_name + "\r\n" + oh.err_msg, "");
                    }
                    dr.Cells["isselect"].Value = false;
                }
            }
            WaitingForm.HideMe();
            k = j + t;
            Utils.Utils.WriteLog(string.Format("上传采购退货共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", k, j, t), "");
            MessageBoxHelper.ShowInformationMsg(string.Format("上传采购退货共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", k, j, t), true);
        }

        /// <summary>
        /// Loads sales rows (first argument 0) for the range, from drugs or consumables according
        /// to the checkbox. It sets delete type 4 and enables the single and batch sales uploads.
        /// </summary>
        private void btnQryCk_Click(object sender, EventArgs e)
        {
            SplashForm.StartSplash();

            btnQryCk.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            if (chkIsHc.Checked)
            {
                dt = TalnevanBiz.GetMtrlExp(0, dtpYpStart.Value.ToString("yyyy-MM-dd"), dtpYpEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));
            }
            else
            {
                // As in the other range queries, the end date goes out one day later than picked.
                dt = TalnevanBiz.GetExp(0, dtpYpStart.Value.ToString("yyyy-MM-dd"), dtpYpEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));
            }
            initGrv("3505", dgvDrug);

            ModifyDt(dt);

            dgvDrug.DataSource = dt;
            ComInv_Data_Type.SelectedValue = 4;
            this.Cursor = Cursors.Default;
            btnQryCk.Enabled = true;
            btnCK3505.Enabled = true;
            btn3505A.Enabled = true;
            SplashForm.CloseSplash();
        }

        /// <summary>
        /// Uploads ticked sales rows as 3505 requests, filling blank cells with fixed defaults. A
        /// blank lot becomes X1, and blank pharmacist, doctor and operator names get fixed
        /// placeholders. A blank certificate number is replaced by the row's visit serial number.
        /// </summary>
        private void btnCK3505_Click(object sender, EventArgs e)
        {
            if (dgvDrug.Rows.Count == 0) return;

            int j = 0;
            int t = 0;
            int k = 0;
            foreach (DataGridViewRow dr in dgvDrug.Rows)
            {
                if (dr.Cells["isselect"].Value == null)
                {
                    break;
                }
                if (dr.Cells["isselect"].Value.ToString().ToLower() == "true")
                {
                    WaitingForm.ShowMe(string.Format("正在上传第{0}条数据", j + 1));
                    spxs3505Input_selinfo selinfo = new spxs3505Input_selinfo();

                    selinfo.sel_retn_cnt = dr.Cells["sel_retn_cnt"].Value.ToString();//销售数量

                    // The production date is read only when the column exists; an unparsable value
                    // becomes the date one year before today.
                    if (dgvDrug.Columns.Contains("manu_date"))
                    {
                        if (dr.Cells["manu_date"] != null)
                        {
                            string s = "";
                            try
                            {
                                s = Convert.ToDateTime(dr.Cells["manu_date"].Value.ToString()).ToString("yyyy-MM-dd");//生产日期
                            }
                            catch (Exception e2)
                            {
                                s = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd");//生产日期
                            }

                            selinfo.manu_date = s;
                        }
                    }
                    selinfo.manu_lotnum = string.IsNullOrWhiteSpace(dr.Cells["manu_lotnum"].Value.ToString()) ? "X1" : dr.Cells["manu_lotnum"].Value.ToString();//生产批号
                    // Expiry starts as one year from today. The cell check below holds whenever
                    // the column exists, so in that case the parsed value, or the one-year-ago
                    // fallback, replaces it.
                    selinfo.expy_end = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd");//效期
                    if (dr.Cells["expy_end"] != null)
                    {
                        string ss = "";
                        try
                        {
                            ss = Convert.ToDateTime(dr.Cells["expy_end"].Value.ToString()).ToString("yyyy-MM-dd");//效期
                        }
                        catch (Exception e2)
                        {
                            ss = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd");//效期
                        }

                        selinfo.expy_end = ss;
                    }

                    if (dr.Cells["sel_retn_time"] != null)
                    {
                        string dtm = "";
                        try
                        {
                            // Sale time is sent as a date without time of day, while the return
                            // upload sends hours, minutes and seconds too.
                            dtm = Convert.ToDateTime(dr.Cells["sel_retn_time"].Value.ToString()).ToString("yyyy-MM-dd");//销售时间
                        }
                        catch (Exception e2)
                        {
                            dtm = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd");//销售时间
                        }

                        selinfo.sel_retn_time = dtm;
                    }
                    selinfo.phar_name = string.IsNullOrWhiteSpace(dr.Cells["phar_name"].Value.ToString()) ? "药师" : dr.Cells["phar_name"].Value.ToString();//药剂师姓名
                    selinfo.phar_prac_cert_no = string.IsNullOrWhiteSpace(dr.Cells["phar_prac_cert_no"].Value.ToString()) ? dr.Cells["mdtrt_sn"].Value.ToString() : dr.Cells["phar_prac_cert_no"].Value.ToString();//药剂师执业证书编码
                    selinfo.prsc_dr_name = string.IsNullOrWhiteSpace(dr.Cells["prsc_dr_name"].Value.ToString()) ? "医生" : dr.Cells["prsc_dr_name"].Value.ToString();//处方医生姓名
                    selinfo.rx_flag = "0";
                    selinfo.finl_trns_pric = "";
                    if (dgvDrug.Columns.Contains("finl_trns_pric"))
                        selinfo.finl_trns_pric = dr.Cells["finl_trns_pric"].Value.ToString();

                    selinfo.fixmedins_bchno = dr.Cells["fixmedins_bchno"].Value.ToString();//医疗机构批次号
                    if (selinfo.fixmedins_bchno.Length > 30) selinfo.fixmedins_bchno = selinfo.fixmedins_bchno.Substring(0, 30);
                    selinfo.fixmedins_hilist_id = dr.Cells["fixmedins_hilist_id"].Value.ToString();//医院项目编码
                    selinfo.fixmedins_hilist_name = dr.Cells["fixmedins_hilist_name"].Value.ToString();//医院项目名称
                    selinfo.med_list_codg = dr.Cells["med_list_codg"].Value.ToString();//项目编码
                    selinfo.sel_retn_opter_name = string.IsNullOrWhiteSpace(dr.Cells["sel_retn_opter_name"].Value.ToString()) ? "销售" : dr.Cells["sel_retn_opter_name"].Value.ToString();//销售退货经办人姓名
                    selinfo.trdn_flag = "0";
                    selinfo.mdtrt_sn = dr.Cells["mdtrt_sn"].Value.ToString();
                    selinfo.rtal_docno = dr.Cells["rtal_docno"].Value.ToString();
                    // Settlement type is fixed to 2, and the trdn flag to 0 above, for every row.
                    selinfo.MDTRT_SETL_TYPE = "2";
                    selinfoT<spxs3505Input_selinfo> selinfoDataT = new selinfoT<spxs3505Input_selinfo>();
                    selinfoDataT.selinfo = selinfo;
                    ModelCheck.Validate<spxs3505Input_selinfo>(selinfo);
                    outputHead oh = api.SpUploadJy("3505", selinfoDataT);
                    if (oh.infcode == 0)
                    {
                        j++;
                    }
                    else
                    {
                        t++;
                        Utils.Utils.WriteLog("上传销售交易出错，医保返回原因：" + selinfo.fixmedins_hilist_name + "\r\n" + oh.err_msg, "");
                    }
                    // Attempted rows are unticked whether the request succeeded or failed.
                    dr.Cells["isselect"].Value = false;
                }
            }
            k = j + t;
            WaitingForm.HideMe();
            Utils.Utils.WriteLog(string.Format("销售共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", k, j, t), "");
            MessageBoxHelper.ShowInformationMsg(string.Format("销售共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", k, j, t), true);
        }

        /// <summary>
        /// Uploads ticked sales-return rows as 3506 requests; blank lot numbers become 1 and blank
        /// operator names get a fixed placeholder. Only the production date parse is guarded, so
        /// the return time must parse.
        /// </summary>
        private void btnCk3506_Click(object sender, EventArgs e)
        {
            if (dgvDrug.Rows.Count == 0) return;
            int j = 0;
            int t = 0;
            int k = 0;
            foreach (DataGridViewRow dr in dgvDrug.Rows)
            {
                if (dr.Cells["isselect"].Value == null)
                {
                    break;
                }
                if (dr.Cells["isselect"].Value.ToString().ToLower() == "true")
                {
                    WaitingForm.ShowMe(string.Format("正在上传第{0}条数据", j + 1));
                    spxsth3506Input_selinfo selinfo = new spxsth3506Input_selinfo();
                    selinfo.sel_retn_cnt = dr.Cells["sel_retn_cnt"].Value.ToString();//销售退货数量 (灰区产品)
                    try
                    {
                        selinfo.manu_date = Convert.ToDateTime(dr.Cells["manu_date"].Value.ToString()).ToString("yyyy-MM-dd");//生产日期 (灰区产品)
                    }
                    catch
                    {

                    }
                    selinfo.manu_lotnum = string.IsNullOrWhiteSpace(dr.Cells["manu_lotnum"].Value.ToString()) ? "1" : dr.Cells["manu_lotnum"].Value.ToString();//生产批号 (灰区产品)
                    // The return time keeps seconds, in the form yyyy-MM-dd HH:mm:ss.
                    selinfo.sel_retn_time = Convert.ToDateTime(dr.Cells["sel_retn_time"].Value.ToString()).ToString("yyyy-MM-dd HH:mm:ss");//销售时间
                    selinfo.rx_flag = "0";
                    selinfo.finl_trns_pric = "";
                    if (dgvDrug.Columns.Contains("finl_trns_pric"))
                        selinfo.finl_trns_pric = dr.Cells["finl_trns_pric"].Value.ToString();//最终交易价格
                    selinfo.fixmedins_bchno = dr.Cells["fixmedins_bchno"].Value.ToString();//医疗机构批次号
                    if (selinfo.fixmedins_bchno.Length > 30) selinfo.fixmedins_bchno = selinfo.fixmedins_bchno.Substring(0, 30);
                    selinfo.fixmedins_hilist_id = dr.Cells["fixmedins_hilist_id"].Value.ToString();//医院项目编码
                    selinfo.fixmedins_hilist_name = dr.Cells["fixmedins_hilist_name"].Value.ToString();//医院项目名称
                    selinfo.med_list_codg = dr.Cells["med_list_codg"].Value.ToString();//项目编码
                    selinfo.sel_retn_opter_name = string.IsNullOrWhiteSpace(dr.Cells["sel_retn_opter_name"].Value.ToString()) ? "经办" : dr.Cells["sel_retn_opter_name"].Value.ToString();//销售退货经办人姓名
                    selinfo.trdn_flag = "0";//交易注销标志
                    selinfoT<spxsth3506Input_selinfo> selinfoDataT = new selinfoT<spxsth3506Input_selinfo>();
                    selinfoDataT.selinfo = selinfo;
                    ModelCheck.Validate<spxsth3506Input_selinfo>(selinfo);
                    outputHead oh = api.SpUploadJy("3506", selinfoDataT);
                    if (oh.infcode == 0)
                    {
                        j++;
                    }
                    else
                    {
                        t++;
                        Utils.Utils.WriteLog("上传销售交易出错，医保返回原因：" + selinfo.fixmedins_hilist_name + "\r\n" + oh.err_msg, "");
                    }
                    dr.Cells["isselect"].Value = false;
                }
            }
            WaitingForm.HideMe();
            k = j + t;
            Utils.Utils.WriteLog(string.Format("销售退货共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", k, j, t), "");
            MessageBoxHelper.ShowInformationMsg(string.Format("销售退货共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", k, j, t), true);
        }

        /// <summary>
        /// Uploads ticked purchase rows as 3503 requests, taking the quantity from purc_retn_cnt
        /// just as the return upload does. Expiry and stock-in time must parse. A blank approval
        /// number becomes 1, and a null supplier cell gets a fixed supplier placeholder.
        /// </summary>
        private void btnRk3503_Click(object sender, EventArgs e)
        {
            if (dgvDrug.Rows.Count == 0) return;
            int j = 0;
            int t = 0;
            int k = 0;
            foreach (DataGridViewRow dr in dgvDrug.Rows)
            {
                if (dr.Cells["isselect"].Value == null)
                {
                    break;
                }
                if (dr.Cells["isselect"].Value.ToString().ToLower() == "true")
                {
                    WaitingForm.ShowMe(string.Format("正在上传第{0}条数据", j + 1));
                    spcg3503Input_purcinfo purcinfo = new spcg3503Input_purcinfo();

                    purcinfo.purc_retn_cnt = dr.Cells["purc_retn_cnt"].Value.ToString(); // 采购数量

                    try
                    {
                        purcinfo.manu_date = Convert.ToDateTime(dr.Cells["manu_date"].Value.ToString()).ToString("yyyy-MM-dd"); // 生产日期
                    }
                    catch
                    {

                    }

                    purcinfo.expy_end = Convert.ToDateTime(dr.Cells["expy_end"].Value.ToString()).ToString("yyyy-MM-dd"); // 效期

                    purcinfo.purc_retn_stoin_time = Convert.ToDateTime(dr.Cells["purc_retn_stoin_time"].Value.ToString()).ToString("yyyy-MM-dd HH:mm:ss"); // 交易时间

                    purcinfo.rx_flag = "0";

                    // The approval number falls back to 1 only when the cell text is blank or
                    // whitespace.
                    purcinfo.aprvno = string.IsNullOrWhiteSpace(dr.Cells["aprvno"].Value.ToString()) ? "1" : dr.Cells["aprvno"].Value.ToString();//批准文号 (灰区产品时必填)
                    purcinfo.dynt_no = "";// 动态监管机构统一编号
                    // finl_trns_pric is set only when the column exists; this upload gives it no
                    // empty-string default first.
                    if (dgvDrug.Columns.Contains("finl_trns_pric"))
                        purcinfo.finl_trns_pric = dr.Cells["finl_trns_pric"].Value.ToString();

                    purcinfo.fixmedins_bchno = dr.Cells["fixmedins_bchno"].Value.ToString(); // (医疗机构批次号)
                    if (purcinfo.fixmedins_bchno.Length > 30) purcinfo.fixmedins_bchno = purcinfo.fixmedins_bchno.Substring(0, 30);

                    purcinfo.fixmedins_hilist_id = dr.Cells["fixmedins_hilist_id"].Value.ToString(); //医院项目编码

                    purcinfo.fixmedins_hilist_name = dr.Cells["fixmedins_hilist_name"].Value.ToString();//医院项目名称

                    purcinfo.manu_lotnum = dr.Cells["manu_lotnum"].Value.ToString();  //生产批号

                    purcinfo.med_list_codg = dr.Cells["med_list_codg"].Value.ToString(); //项目编码

                    purcinfo.prodentp_Name = dr.Cells["prodentp_Name"].Value.ToString(); //生产企业名称

                    // The grey-area product flag and rx flag are fixed to 0 for every purchase
                    // row.
                    purcinfo.prod_geay_flag = "0";//生产灰区产品标志

                    purcinfo.purc_retn_opter_name =dr.Cells["purc_retn_opter_name"].Value.ToString();// (采购退货经办人姓名)

                    if(dr.Cells["spler_name"].Value!=null){
                        purcinfo.spler_name = dr.Cells["spler_name"].Value.ToString();// (供应商名称)
                    }else{
                        purcinfo.spler_name="供货商";
                    }
                   
                    purcinfoT<spcg3503Input_purcinfo> dataT = new purcinfoT<spcg3503Input_purcinfo>();
                    dataT.purcinfo = purcinfo;
                    ModelCheck.Validate<spcg3503Input_purcinfo>(purcinfo);
                    outputHead oh = api.SpUploadJy("3503", dataT);
                    if (oh.infcode == 0)
                    {
                        j++;
                    }
                    else
                    {
                        t++;
                        Utils.Utils.WriteLog("上传采购交易出错，医保返回原因：" + purcinfo.fixmedins_hilist_name + "\r\n" + oh.err_msg, "");
                    }
                    dr.Cells["isselect"].Value = false;
                }
            }
            WaitingForm.HideMe();
            k = j + t;
            Utils.Utils.WriteLog(string.Format("上传采购交易共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", k, j, t), "");
            MessageBoxHelper.ShowInformationMsg(string.Format("上传采购交易共传输【{0}】条 ,成功【{1}】条，失败【{2}】条！", k, j, t), true);
        }

        /// <summary>
        /// Loads purchase rows (first argument 0) for the range, then sets delete type 3 and
        /// enables the single and batch purchase uploads.
        /// </summary>
        private void btnQryRk_Click(object sender, EventArgs e)
        {
            SplashForm.StartSplash();
            btnQryRk.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();

            if (chkIsHc.Checked)
            {
                dt = TalnevanBiz.GetMtrlImp(0, dtpYpStart.Value.ToString("yyyy-MM-dd"), dtpYpEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));
            }
            else
            {
                dt = TalnevanBiz.GetImp(0, dtpYpStart.Value.ToString("yyyy-MM-dd"), dtpYpEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));
            }
            initGrv("3503", dgvDrug);

            ModifyDt(dt);

            dgvDrug.DataSource = dt;
            ComInv_Data_Type.SelectedValue = 3;
            this.Cursor = Cursors.Default;

            btnQryRk.Enabled = true;
            btnRk3503.Enabled = true;
            btn3503A.Enabled = true;
            SplashForm.CloseSplash();
        }

        /// <summary>
        /// Calls, on a fresh DgvInit instance, every non-public instance method whose name contains
        /// the transaction code, passing the grid as the only argument. If no name matches, the
        /// grid is left detached with the columns it already had. Any reflection or setup error is
        /// logged and swallowed, so the caller still binds its table.
        /// </summary>
        private void initGrv(string jybh, DataGridView dgv)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            DgvInit dgvinit = new torvaLorApi.DgvInit();
            // The source is cleared before the setup methods run, so they work on an unbound grid.
            dgv.DataSource = null;
            try
            {
                Type mytype = typeof(DgvInit);
                System.Reflection.MethodInfo[] methodInfos = mytype.GetMethods(flag);
                foreach (var m in methodInfos)
                {
                    // A substring match, so every method whose name contains the code runs, not
                    // just one.
                    if (m.Name.Contains(jybh))
                    {
                        object[] mm = new object[] { dgv };
                        m.Invoke(dgvinit, mm);
                    }

                }
            }
            catch (Exception e1)
            {
                Utils.Utils.WriteLog("赋值datagridview发生错误！：" + e1.Message + "\r\n" + e1.StackTrace, "");
            }
        }

        private void FrmJxc_Load(object sender, EventArgs e)
        {
            // Configuration is loaded first, before the title reads Constant values; the
            // delete-type combo is filled last.
            Constant.GetConfig("兵团设置");
            this.Text = "进销存上传20240208 【" + Constant.baseHosId + "--" + Constant.BaseHosName + "】__" + Constant.Desc;
            InitInv_data_type();
        }

        /// <summary>
        /// Paints a 1-based row number into each row header, 20 pixels right of and 4 pixels below
        /// the row's top-left corner, in the header text color and the grid font; e.g. row index 0
        /// shows 1. Row colors are reassigned on every paint.
        /// </summary>
        private void dgvDrug_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            dgvDrug.RowsDefaultCellStyle.BackColor = Color.White;
            dgvDrug.AlternatingRowsDefaultCellStyle.BackColor = Color.PeachPuff;
            System.Drawing.SolidBrush solidbsh = new System.Drawing.SolidBrush(dgvDrug.RowHeadersDefaultCellStyle.ForeColor);
            e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvDrug.DefaultCellStyle.Font, solidbsh, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);

        }

        /// <summary>
        /// Only warns when the range is reversed; the picked value stays, and the queries still run
        /// with it.
        /// </summary>
        private void dtpYpStart_ValueChanged(object sender, EventArgs e)
        {
            if (CheckDate())
            {
                Utils.MessageBoxHelper.ShowWarningMsg("结束日期不能早于开始日期！");
            }
        }

        /// <summary>
        /// Runs the same check for the end picker, so the warning appears whichever picker is
        /// moved.
        /// </summary>
        private void dtpYpEnd_ValueChanged(object sender, EventArgs e)
        {
            if (CheckDate())
            {
                Utils.MessageBoxHelper.ShowWarningMsg("结束日期不能早于开始日期！");
            }
        }

        /// <summary>
        /// Ticks or unticks every row with a non-blank insurance code to match the box, stopping at
        /// the first null selection cell. Rows with a blank code keep their current value.
        /// </summary>
        private void chkAll_CheckStateChanged(object sender, EventArgs e)
        {
            if (dgvDrug.Rows.Count == 0) return;
            foreach (DataGridViewRow dr in dgvDrug.Rows)
            {
                if (dr.Cells["isselect"].Value == null)
                {
                    break;
                }
                if (dr.Cells["med_list_codg"] != null)
                {
                    if (!string.IsNullOrWhiteSpace(dr.Cells["med_list_codg"].Value.ToString()))
                        dr.Cells["isselect"].Value = chkAll.Checked;
                }

            }
        }

        /// <summary>
        /// Loads sales-return rows (first argument 1) with the 3506 column setup, sets delete type
        /// 4 and enables the return upload. The button is disabled before the splash starts.
        /// </summary>
        private void btnCkQry_Click(object sender, EventArgs e)
        {
            btnCkQry.Enabled = false;
            SplashForm.StartSplash();
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            if (chkIsHc.Checked)
            {
                dt = TalnevanBiz.GetMtrlExp(1, dtpYpStart.Value.ToString("yyyy-MM-dd"), dtpYpEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));
            }
            else
            {
                dt = TalnevanBiz.GetExp(1, dtpYpStart.Value.ToString("yyyy-MM-dd"), dtpYpEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));
            }
            initGrv("3506", dgvDrug);
            ModifyDt(dt);
            dgvDrug.DataSource = dt;
            ComInv_Data_Type.SelectedValue = 4;
            this.Cursor = Cursors.Default;
            SplashForm.CloseSplash();

            btnCkQry.Enabled = true;
            btnCK3506.Enabled = true;
        }
    }
}
