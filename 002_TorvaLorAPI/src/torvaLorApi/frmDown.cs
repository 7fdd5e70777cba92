/*
 * Lets an operator pick a catalog code from chkList, fill dataGridView1 with that catalog's rows,
 * and store the rows in the database. Picking an item sets Jybh and rebuilds the grid columns
 * through initGrv, which reflects over DgvInit. Rows then come from a .zip, .txt or .xlsx file
 * (btnBrower_Click and read) or from the DaldatiaApi calls in btnDown_Click. btnSave_Click
 * branches on Jybh and copies grid cells into a model object for that code, in most branches
 * deleting the old record before adding the new one. Jybh, the grid contents and txtVer are shared
 * by the handlers, so an item must be chosen before browsing or downloading. After several saves,
 * the version read back into txtVer is passed to btnDown_Click for the next download.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Utils;
using DataAccess;
using TorvaLorModel;
using ValnoLio;
using TorvaLorModel.Model;
using ValnoLio.Data;

namespace torvaLorApi
{
    public partial class frmDown : Form
    {
        /// <summary>
        /// Operator id and name sent with every API request in btnDown_Click; nothing in this form
        /// assigns them again.
        /// </summary>
        private string oper = "ybbpcb";
        private string operName = "医保办";

        public frmDown()
        {
            InitializeComponent();
        }

        private void frmDown_Load(object sender, EventArgs e)
        {
            // Runs before Constant.Desc is appended to the caption, and before any handler reads
            // Constant.YljgQh, Constant.sbj or Constant.baseHosId.
            Constant.GetConfig("兵团设置");
            this.Text = this.Text + "[" + Constant.Desc + "]";
            // Builds a starting column layout for the code "1031" before any list item is chosen;
            // selecting an item calls initGrv again with the chosen code.
            initGrv("1031", dataGridView1);
        }

        /// <summary>
        /// 初始化申报表格
        /// </summary>
        /// <param name="jybh"></param>
        /// <param name="dgv"></param>
        private void initGrv(string jybh, DataGridView dgv)
        {
            // Lists every non-public instance method of DgvInit and invokes each one whose name
            // contains jybh, passing the grid as the only argument. The match is a substring test:
            // with jybh "1305", every method with "1305" anywhere in its name runs, in the order
            // GetMethods returns them. When no name matches, the grid is left as it was. A matched
            // method must take exactly one parameter that accepts a DataGridView, or Invoke
            // throws.
            BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
            DgvInit dgvInit = new DgvInit();
            foreach (MethodInfo m in typeof(DgvInit).GetMethods(bf))
            {

                if (m.Name.Contains(jybh))
                {
                    object[] args = new object[] { dgv };
                    m.Invoke(dgvInit, args);
                }


            }
        }

        private void btnBrower_Click(object sender, EventArgs e)
        {
            // Jybh is assigned only in chkList_SelectedIndexChanged, so no file can be loaded
            // until a catalog item has been picked and its columns built.
            if (string.IsNullOrWhiteSpace(Jybh))
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请先选择目录字典！", true,false);
                return;
            }
           
            OpenFileDialog ofg = new OpenFileDialog();
            // Three file types are offered. The code below handles .zip first, then .txt or .xlsx;
            // any other extension reaching that point loads nothing.
            ofg.Filter = "zip文件|*.zip|文本文件|*.txt|excel2007格式文件|*.xlsx";
            if (ofg.ShowDialog() == DialogResult.OK)
            {
                string ext = System.IO.Path.GetExtension(ofg.FileName);
                if (ext.ToLower() == ".zip")
                {
                    // A zip is extracted into the fixed folder d:\output\. On success, FileName is
                    // replaced by the first entry of ZipHelper.FileNames, so the checks below act
                    // on that extracted file instead of the archive. If UnZip returns false,
                    // FileName still ends in .zip and neither load branch runs.
                    if (Utils.ZipHelper.UnZip(ofg.FileName, "d:\\output\\"))
                    {
                        Utils.MessageBoxHelper.ShowInformationMsg("解压成功！" + Utils.ZipHelper.FileNames[0].ToString(), true);
                        ofg.FileName = Utils.ZipHelper.FileNames[0].ToString();
                    }
                }
                // Recomputed because FileName may now name the extracted file; if the archive's
                // first entry is neither .txt nor .xlsx, no branch matches and the grid is
                // untouched.
                ext = System.IO.Path.GetExtension(ofg.FileName);
                if (ext.ToLower() == ".txt")
                {
                    TxtFile.Text = ofg.FileName;
                    // The wait cursor and splash bracket the synchronous read. The text goes into
                    // the grid columns built by initGrv, which read binds by DataPropertyName.
                    Cursor.Current = Cursors.WaitCursor;
                    Utils.Utils.WriteLog("开始读取文件" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "");
                    Utils.SplashForm.StartSplash();
                    read(TxtFile.Text, dataGridView1);
                    // Forces a collection after loading a possibly large text file, before the
                    // cursor and splash are reset.
                    GC.Collect();
                    Cursor.Current = Cursors.Default;
                    Utils.SplashForm.CloseSplash();
                    Utils.Utils.WriteLog("结束读取文件" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "");
                }
                if (ext.ToLower() == ".xlsx")
                {
                    TxtFile.Text = ofg.FileName;
                    Cursor.Current = Cursors.WaitCursor;
                    Utils.Utils.WriteLog("开始读取文件" + TxtFile.Text + "- " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "");
                    Utils.SplashForm.StartSplash();
                    // Clearing DataSource and dropping all columns discards the initGrv layout, so
                    // the grid's columns come only from binding the table that ExcelHelper.Import
                    // returns.
                    dataGridView1.DataSource = null;
                    dataGridView1.ColumnCount = 0;

                    dataGridView1.DataSource = Utils.ExcelHelper.Import(ofg.FileName);
                    Utils.SplashForm.CloseSplash();
                    Utils.Utils.WriteLog("结束读取文件" + TxtFile.Text + "- " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "");
                }

            }

        }

        private void chkList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item text carries the code before the first '|': "1307|x" gives Jybh "1307", and
            // text without '|' becomes the code as a whole.
            string ycs = chkList.SelectedItem.ToString();
            Jybh = ycs.Split('|')[0].ToString();
            // The old source is cleared before initGrv, so the new layout is not bound to the
            // previous catalog's rows.
            dataGridView1.DataSource = null;
            initGrv(Jybh, dataGridView1);
        }

        /// <summary>
        /// Loads a tab-separated UTF-8 text file into a new DataTable, one row per line, and binds
        /// the table to dgv. Each line keeps every field except the last: "a\tb\tc\t" splits into
        /// four parts, and columns 0 to 2 are filled, so a line ending in a tab loses only its
        /// empty tail. Columns are added on demand until the table is as wide as the widest line so
        /// far; shorter lines leave their later columns DBNull.
        /// </summary>
        public void read(string OutputFilePath, DataGridView dgv)
        {

            // A missing path returns without touching the grid, so the previously bound data
            // stays.
            if (!File.Exists(OutputFilePath)) return;
            DataTable dt = new DataTable();
            using (StreamReader sr = new StreamReader(OutputFilePath, Encoding.UTF8))
            {
                while (!sr.EndOfStream)
                {

                    string str = sr.ReadLine();
                    char[] split_para = new char[] { '\t' };
                    // A line with no tab yields a single part, so the inner loop does not run and
                    // an empty row is added.
                    string[] sArray = str.Split(split_para);
                    DataRow row = dt.NewRow();
                    for (int i = 0; i < sArray.Length - 1; i++)
                    {
                        // Adds at most one column per field index, so column i exists before
                        // row[i] is written; DataTable names these columns Column1, Column2 and so
                        // on.
                        if (dt.Columns.Count < (sArray.Length - 1))
                            dt.Columns.Add();


                        row[i] = sArray[i];

                        try
                        {
                            // Binds grid column i to the DataTable's default name for that
                            // position, e.g. index 0 to "Column1", so the predefined grid columns
                            // show the file's fields in order. When the file has more fields than
                            // the grid has columns, the index is out of range and the exception is
                            // swallowed; the extra fields stay only in the table.
                            dgv.Columns[i].DataPropertyName = "Column" + (i + 1).ToString();
                        }
                        catch { }

                    }
                    dt.Rows.Add(row);


                }
                sr.Close();
                sr.Dispose();

            }

            // The grid keeps this table as its data source; for code 1301, btnSave_Click later
            // casts DataSource back to a DataTable, which matches what this method binds.
            dgv.DataSource = dt;
            dt.Dispose();
        }

        private void chkList_ItemCheck(object sender, ItemCheckEventArgs e)
        {

            // Returning here leaves the click's unchecked NewValue in place, so clicking the
            // checked item unchecks it and leaves no item checked.
            if (e.CurrentValue == CheckState.Checked)// 如果当前是勾选状态，那么就返回。不执行下面的代码
                return;

            // Unchecks every item so that at most one stays checked. The nested ItemCheck that
            // SetItemChecked raises for the previously checked item sees CurrentValue Checked and
            // returns at the first test.
            for (int i = 0; i < ((CheckedListBox)sender).Items.Count; i++)
            {
                ((CheckedListBox)sender).SetItemChecked(i, false);
            }

            // The clicked item was unchecked when the click began, so after the loop it is the
            // only item that ends up checked.
            e.NewValue = CheckState.Checked;//将击中的项打上对号
        }
        /// <summary>
        /// 添加行序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number (RowIndex 0 draws "1") in the row header, 20 pixels
            // right of and 4 pixels below the row's top-left corner, using the header's text color
            // and the grid's default font.
            SolidBrush solidBrush = new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor);
            e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture), dataGridView1.DefaultCellStyle.Font, solidBrush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Without a chosen code there is nothing to request, so the click is refused with a
            // message.
            if (string.IsNullOrWhiteSpace(Jybh))
            {
                Utils.MessageBoxHelper.ShowErrorMsg("请选择目录字典下载！", true, false);
                return;
            }
            DaldatiaApi api = new DaldatiaApi();
            
            // These six codes are queries whose results are shown in the grid here. Every other
            // code goes to api.DownLoad with txtVer.Text as its last argument, and this method
            // does not change the grid for those codes.
            if (Jybh != "1304" && Jybh!="1318" && Jybh != "1312" && Jybh != "1319" && Jybh != "1317" && Jybh != "1316")
            {
                // btnSave_Click writes txtVer.Text after a save, so accepting its "next version"
                // prompt repeats this call with the newly read version.
                api.DownLoad(Jybh, Constant.YljgQh, oper, operName,txtVer.Text);
            }
            else
            {
                if (Jybh == "1304")
                {
                    // 1304 takes no paging or filter input. The grid is bound to output.data only
                    // when infcode is 0; on any other code nothing is shown and no message
                    // appears, and the same rule holds for every query below.
                    Output<ListOut<mzycxOutput1304>> output1304 = api.MzyQuery(Constant.YljgQh, oper, operName);
                    if (output1304.infcode == 0)
                        dataGridView1.DataSource = output1304.output.data;
                }
                if (Jybh == "1312")
                {
                    Output<ListOut<ybmlxxQueryOutput1312>> output1212 = null;
                    try
                    {
                        // Parsing both text boxes only checks that page number and page size are
                        // integers; the parsed values are discarded and the original strings are
                        // sent. With "abc" in either box, the message is shown and no request is
                        // made.
                        int pageNum = 0;
                        pageNum = int.Parse(txtPageNum.Text);
                        pageNum = int.Parse(txtPageSize.Text);

                    }
                    catch (Exception)
                    {
                        Utils.MessageBoxHelper.Show("输入的页数或每页显示行数字格式有误！");
                        return;
                    }
                    // 1312 passes the page strings as plain arguments rather than inside an input
                    // object.
                    output1212 = api.YlsflbQuery1312(Constant.YljgQh, oper, operName, txtPageNum.Text, txtPageSize.Text);
                    if (output1212.infcode == 0)
                    {
                        dataGridView1.DataSource = output1212.output.data;
                    }
                }

                if (Jybh=="1316")
                {

                    ybdzInput1316_data input = null;

                    Output<ListOut<ybdzOutput1316>> output = null;
                    try
                    {
                        int pageNum = 0;
                        pageNum = int.Parse(txtPageNum.Text);
                        pageNum = int.Parse(txtPageSize.Text);
                    }
                    catch (Exception)
                    {
                        Utils.MessageBoxHelper.Show("输入的页数或每页显示行数字格式有误！");
                        return;
                    }
                    // The 1316 request carries Constant.YljgQh in insu_admdvs, a fixed updt_time
                    // string, the page text boxes, and the trimmed txtYbml text as med_list_codg.
                    input = new ybdzInput1316_data();
                    input.insu_admdvs = Constant.YljgQh;
                    input.updt_time = "2021-07-01";
                    input.page_num = txtPageNum.Text;
                    input.page_size = txtPageSize.Text;
                    input.med_list_codg =txtYbml.Text.Trim();

                    output = api.YbdzQuery(Constant.YljgQh, oper, operName, input);
                    if(output.infcode == 0)
                    {
                        dataGridView1.DataSource = output.output.data;
                    }

                }

                if (Jybh == "1317")
                {
                    yyjgdzmlcxInput1317_data input = null;

                    Output<ListOut<yyjgdzmlcxOutput1317>> output = null;

                    int pageNum = 0;
                    try
                    {
                        pageNum = int.Parse(txtPageNum.Text);
                        pageNum = int.Parse(txtPageSize.Text);
                    }
                    catch (Exception)
                    {
                        Utils.MessageBoxHelper.Show("输入的页数或每页显示行数字格式有误！");
                        return;
                    }

                    input = new yyjgdzmlcxInput1317_data();
                    input.fixmedins_code = Constant.baseHosId;
                    input.updt_time = "2021-07-01";
                    input.page_num = txtPageNum.Text;
                    input.page_size = txtPageSize.Text;
                    input.med_list_codg = txtYbml.Text.Trim();
                    output = api.YYJGMLPPXXXZ(Constant.YljgQh, oper, operName, input);
                    if (output.infcode == 0)
                    {
                        dataGridView1.DataSource = output.output.data;
                    }

                }


                if (Jybh == "1318")
                {
                    ybmlxjxxInput1318_data dataInput = null;
                    DataT<ybmlxjxxInput1318_data> dt = null;


                    Output<ListOut<ybmlxjxx1318output>> output1218 = null;
                    try
                    {
                        int pageNum = 0;
                        pageNum = int.Parse(txtPageNum.Text);
                        pageNum = int.Parse(txtPageSize.Text);
                    }
                    catch (Exception)
                    {
                        Utils.MessageBoxHelper.Show("输入的页数或每页显示行数字格式有误！");
                        return;
                    }
                    dataInput = new ybmlxjxxInput1318_data
                    {
                        updt_time = "2021-07-01",
                        insu_admdvs = Constant.YljgQh,
                        page_num = txtPageNum.Text,
                        page_size = txtPageSize.Text,
                        hilist_code=txtYbml.Text.Trim()

                    };


                    // 1318 wraps its input in DataT and goes through the generic CommonApi, which
                    // receives the code string and both the response and input types explicitly.
                    dt = new DataT<ybmlxjxxInput1318_data>();
                    dt.Data = dataInput;

                    // Neither the code string passed here nor the generic types are checked
                    // against Jybh, so they must be kept in step by hand.
                    output1218 = api.CommonApi<Output<ListOut<ybmlxjxx1318output>>, DataT<ybmlxjxxInput1318_data>>("1318", Constant.YljgQh, oper, operName, dt);

                    if (output1218.infcode == 0)
                    {
                        dataGridView1.DataSource = output1218.output.data;
                    }
                }
                if (Jybh == "1319")
                {
                    zfbl1319Input_data dataInput = null;
                    DataT<zfbl1319Input_data> dt = null;
                    Output<ListOut<zfbl1319Output>> output1219 = null;
                    try
                    {
                        int pageNum = 0;
                        pageNum = int.Parse(txtPageNum.Text);
                        pageNum = int.Parse(txtPageSize.Text);
                    }
                    catch (Exception)
                    {
                        Utils.MessageBoxHelper.Show("输入的页数或每页显示行数字格式有误！");
                        return;
                    }

                    dataInput = new zfbl1319Input_data
                    {
                        updt_time = "2021-07-01",
                        insu_admdvs = Constant.YljgQh,
                        page_num = txtPageNum.Text,
                        page_size = txtPageSize.Text,
                        hilist_code = txtYbml.Text.Trim()

                    };


                    // 1319 is built the same way as 1318 and differs only in its input and output
                    // types and the code string sent.
                    dt = new DataT<zfbl1319Input_data>();
                    dt.Data = dataInput;

                    output1219 = api.CommonApi<Output<ListOut<zfbl1319Output>>, DataT<zfbl1319Input_data>>("1319",
                        Constant.YljgQh, oper, operName, dt);

                    if (output1219.infcode == 0)
                    {
                        dataGridView1.DataSource = output1219.output.data;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The splash and wait cursor are set before the try, so the finally block at the end
            // resets them even when a conversion or a null cell value throws inside a branch.
            Cursor.Current = Cursors.WaitCursor;
            Utils.SplashForm.StartSplash();
            try
            {
            // Both counters are shared by every branch. Some branches report Rows.Count minus
            // falseCount, others succCount minus falseCount.
            long succCount = 0;
            long falseCount = 0;

            #region 诊断分析

            // The branches below, except 1301 and 1310, read cells by fixed column index, so the
            // grid must hold this code's columns in the order initGrv or the loaded file gave
            // them; an index past the last column throws and ends the whole save through the
            // finally block.
            if (Jybh == "1307")
            {
                
                // One diag object is filled and saved for each row in turn.
                YLPTDiag diag = new YLPTDiag();
                YLPTDiagBiz diagBiz = new YLPTDiagBiz();

                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    // Rows whose first cell is null, such as a blank row, are skipped.
                    if (dr.Cells[0].Value == null) continue;

                    diag.BBH = dr.Cells[22].Value.ToString();
                    diag.BBMC = dr.Cells[23].Value.ToString();
                    diag.sbj = Convert.ToInt32(Constant.sbj);
                    diag.BZ = dr.Cells[17].Value.ToString();
                    diag.GBBZDDM = dr.Cells[13].Value.ToString();
                    diag.GBBZDMC = dr.Cells[14].Value.ToString();
                    diag.JDMFW = dr.Cells[4].Value.ToString();
                    diag.JMC = dr.Cells[5].Value.ToString();
                    diag.LCBZDDM = dr.Cells[15].Value.ToString();
                    diag.LCBZDMC = dr.Cells[16].Value.ToString();
                    diag.LMDM = dr.Cells[6].Value.ToString();
                    diag.LMMC = dr.Cells[7].Value.ToString();
                    // Dates are parsed unless the code in cell 1 is "Z03.8" and cell 20 is empty.
                    // For every other row, cells 20 and 21 fill SJCJSJ and SJGXSJ, and if either
                    // parse fails both become now; for example, a valid cell 20 with bad text in
                    // cell 21 still yields now for both.
                    if (!(dr.Cells[1].Value.ToString() == "Z03.8" && (dr.Cells[20].Value == null || string.IsNullOrWhiteSpace(dr.Cells[20].Value.ToString()))))
                    {
                        try
                        {
                            diag.SJCJSJ = Convert.ToDateTime(dr.Cells[20].Value.ToString());
                            diag.SJGXSJ = Convert.ToDateTime(dr.Cells[21].Value.ToString());
                        }
                        catch (Exception)
                        {
                            diag.SJCJSJ = System.DateTime.Now;
                            diag.SJGXSJ = System.DateTime.Now;
                        }

                    }
                    diag.SJWYJLH =dr.Cells[19].Value.ToString();
                    diag.SYBJ = dr.Cells[12].Value.ToString();
                    diag.type = 1;
                    diag.YMDM = dr.Cells[8].Value.ToString();
                    diag.YMMC = dr.Cells[9].Value.ToString();
                    diag.YXBZ = dr.Cells[18].Value.ToString();
                    diag.Z = dr.Cells[1].Value.ToString();
                    diag.ZDDM = dr.Cells[10].Value.ToString();
                    diag.ZDMC = dr.Cells[11].Value.ToString();
                    diag.ZDMFW = dr.Cells[2].Value.ToString();
                    diag.ZDML_ID = dr.Cells[0].Value.ToString();
                    diag.ZMC = dr.Cells[3].Value.ToString();

                    // inputCode is whatever ConvertToHead returns for ZDMC, cut to its first 40
                    // characters: a 52-character result keeps characters 0 to 39.
                    string inputCode = Utils.ChineseHelper.ConvertToHead(diag.ZDMC);
                    if (inputCode.Length > 40)
                        inputCode = inputCode.Substring(0, 40);

                    diag.inputCode = inputCode;
                    diag.sbj = Convert.ToInt32(Constant.sbj);
                    // The old entry with the same sbj, ZDML_ID and type is deleted before Add, so
                    // re-importing the same rows replaces them rather than adding them again.
                    diagBiz.Delete(Convert.ToInt32(Constant.sbj), diag.ZDML_ID, diag.type);

                    // An Add result below 1 counts as a failure and is logged with name and code;
                    // the loop goes on with the next row.
                    int success = diagBiz.Add(diag);
                    if (success < 1)
                    {
                        falseCount++;
                        Utils.Utils.WriteLog(string.Format("保存诊断诊断名称：{0}，诊断代码：{1}保存失败！", diag.ZDMC, diag.ZDDM), "");

                    }
                    // Collects after every row, as the other row-by-row branches do.
                    GC.Collect();
                }
                Utils.SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                // The saved figure is Rows.Count minus failures, so skipped rows count as saved:
                // 100 grid rows with 2 skipped and 3 failed report 97 saved and 3 failed.
                Utils.MessageBoxHelper.ShowInformationMsg(string.Format("保存诊断共保存成功：{0}条记录，失败：{1}条", (dataGridView1.Rows.Count - falseCount), falseCount), true);

                // The version name read back for Constant.sbj becomes the next DownLoad version.
                // Choosing OK calls btnDown_Click from inside this try, so the download runs
                // before the finally block resets the splash and cursor.
                txtVer.Text = diagBiz.GetByVerName(Constant.sbj);
                if (Utils.MessageBoxHelper.Show(string.Format("是否下载下一个版本：{0}？",txtVer.Text)) == DialogResult.OK)
                {
                    btnDown_Click(this, e);
                }
            }


            #endregion

            #region 手术分析
            if (Jybh == "1308")
            {
                // This branch saves with Save and no prior Delete, so what happens to an existing
                // record is left to Save.
                TorvaLorModel.operation_dict opDict = new TorvaLorModel.operation_dict();
                ValnoLio.OperationDictBiz opDictBiz = new ValnoLio.OperationDictBiz();
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    // A row needs a non-null, non-blank id in cell 0 and a non-null cell 3 to be
                    // saved.
                    if (dr.Cells[0].Value == null) continue;
                    if (string.IsNullOrWhiteSpace(dr.Cells[0].Value.ToString())) continue;
                    if (dr.Cells[3].Value == null) continue;

                    opDict.OPRN_STD_LIST_ID = dr.Cells[0].Value.ToString();
                    opDict.OPRN_OPRT_NAME = dr.Cells[11].Value.ToString();
                    opDict.OPRN_OPRT_CODE = dr.Cells[10].Value.ToString();
                    opDict.MEMO = dr.Cells[17].Value.ToString();
                    opDict.CGY_CODE = dr.Cells[4].Value.ToString();
                    opDict.CGY_NAME = dr.Cells[5].Value.ToString();
                    opDict.CLNC_OPRN_OPRT_CODE = dr.Cells[15].Value.ToString();
                    opDict.CLNC_OPRN_OPRT_NAME = dr.Cells[16].Value.ToString();
                    opDict.CPR = dr.Cells[1].Value.ToString();
                    opDict.CPR_CODE_SCP = dr.Cells[2].Value.ToString();
                    opDict.CPR_NAME = dr.Cells[3].Value.ToString();
                    opDict.DTLS_CODE = dr.Cells[8].Value.ToString();
                    opDict.DTLS_NAME = dr.Cells[9].Value.ToString();
                    opDict.RID = dr.Cells[19].Value.ToString();
                    opDict.RTL_OPRN_OPRT_CODE = dr.Cells[13].Value.ToString();
                    opDict.RTL_OPRN_OPRT_NAME = dr.Cells[14].Value.ToString();
                    opDict.SOR_CODE = dr.Cells[6].Value.ToString();
                    opDict.SOR_NAME = dr.Cells[7].Value.ToString();
                    opDict.USED_STD = dr.Cells[12].Value.ToString();
                    opDict.VALI_FLAG = dr.Cells[18].Value.ToString();
                    opDict.VER = dr.Cells[22].Value.ToString();
                    opDict.VER_NAME = dr.Cells[23].Value.ToString();

                    int success = opDictBiz.Save(opDict);
                    if (success < 1)
                    {
                        falseCount++;
                        Utils.Utils.WriteLog(string.Format("保存手术失败：手术名称：{0}", opDict.OPRN_OPRT_NAME), "");
                    }
                    GC.Collect();
                }
                Utils.SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                // As in the diagnosis branch, rows skipped by the checks above are included in the
                // saved count.
                Utils.MessageBoxHelper.ShowInformationMsg(string.Format("保存手术信息共保存成功：{0}条记录，失败：{1}条", dataGridView1.Rows.Count - falseCount, falseCount), true);
                txtVer.Text = opDictBiz.GetByVerName(Constant.sbj);
                if (Utils.MessageBoxHelper.Show(string.Format("是否下载下一个版本：{0}？", txtVer.Text)) == DialogResult.OK)
                {
                    btnDown_Click(this, e);
                }
            }
            #endregion

            #region 慢特病分析

            if (Jybh == "1309")
            {
                ValnoLio.OpspdiselistbBiz spdiselistb = new ValnoLio.OpspdiselistbBiz();
                TorvaLorModel.opspdiselistb vo = new TorvaLorModel.opspdiselistb();

                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    // Rows are skipped when cell 3 is null or when cell 0 is blank.
                    if (dr.Cells[3].Value == null) continue;
                    if (string.IsNullOrWhiteSpace(dr.Cells[0].Value.ToString())) continue;

                    vo.ADMDVS = dr.Cells[3].Value.ToString();
                    // Cells 7 and 8 fill CRTE_TIME and UPDT_TIME; each falls back to now on its
                    // own when it cannot be parsed.
                    try
                    {
                        vo.CRTE_TIME = Convert.ToDateTime(dr.Cells[7].Value.ToString());
                    }
                    catch
                    {
                        vo.CRTE_TIME = DateTime.Now;
                    }
                    vo.DISE_CONT = dr.Cells[10].Value.ToString();
                    vo.inputCode = Utils.ChineseHelper.ConvertToHead(dr.Cells[14].Value.ToString());
                    vo.MEMO = dr.Cells[4].Value.ToString();
                    vo.OPSP_DISE_CODE = dr.Cells[0].Value.ToString();
                    vo.OPSP_DISE_MAJCLS_CODE = dr.Cells[15].Value.ToString();
                    vo.OPSP_DISE_MAJCLS_NAME = dr.Cells[1].Value.ToString();
                    vo.OPSP_DISE_NAME = dr.Cells[14].Value.ToString();
                    vo.OPSP_DISE_SUBD_CLSS_NAME = dr.Cells[2].Value.ToString();
                    // The CRTE_OPTINS_NO, CRTER_*, OPTER_* and OPTINS_NO fields are blanked and
                    // OPT_TIME is set to now; no grid cell feeds them.
                    vo.CRTE_OPTINS_NO = "";
                    vo.CRTER_ID = "";
                    vo.CRTER_NAME = "";
                    vo.OPT_TIME = DateTime.Now;
                    vo.OPTER_ID = "";
                    vo.OPTER_NAME = "";
                    vo.OPTINS_NO = "";
                    vo.RID = dr.Cells[6].Value.ToString();
                    vo.sbj = Convert.ToInt32(Constant.sbj);
                    vo.TRT_GUIDE_ELECACS = dr.Cells[13].Value.ToString();
                    vo.TRT_GUIDE_PAGEN = dr.Cells[12].Value.ToString();
                    try
                    {
                        vo.UPDT_TIME = Convert.ToDateTime(dr.Cells[8].Value.ToString());
                    }
                    catch
                    {
                        vo.UPDT_TIME = DateTime.Now;
                    }
                    vo.VALI_FLAG = dr.Cells[5].Value.ToString();
                    vo.VER = dr.Cells[9].Value.ToString();
                    vo.VER_NAME = dr.Cells[11].Value.ToString();
                    // The old entry with the same sbj and OPSP_DISE_CODE is removed before Add.
                    spdiselistb.Delete(vo.sbj, vo.OPSP_DISE_CODE);
                    int aee = spdiselistb.Add(vo);
                    if (aee < 1)
                    {
                        falseCount++;
                        Utils.Utils.WriteLog(string.Format("保存慢特病信息失败：病种名称：{0}", vo.OPSP_DISE_NAME), "");
                    }
                    GC.Collect();
                }
                Utils.SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                Utils.MessageBoxHelper.ShowInformationMsg(string.Format("保存慢特病信息共保存成功：{0}条记录，失败：{1}条", dataGridView1.Rows.Count - falseCount, falseCount), true);
                txtVer.Text = spdiselistb.GetByVerName(Constant.sbj);
                if (Utils.MessageBoxHelper.Show(string.Format("是否下载下一个版本：{0}？", txtVer.Text)) == DialogResult.OK)
                {
                    btnDown_Click(this, e);
                }

            }
            #endregion

            #region 西药中成药
            if (Jybh == "1301")
            {
                try
                {
                    // 1301 saves the whole bound table in one call instead of row by row. The cast
                    // needs DataSource to be a DataTable, which read produces. If it is anything
                    // else, the cast throws, the catch shows the message and stack trace and
                    // returns, and the finally block still runs.
                    DataTable dataTable = (DataTable)dataGridView1.DataSource; //将dataGridview绑定的数据源转换成DataTable格式

                    Utils.Utils.WriteLog("完成赋值给datatable", "");
                    // AddTable receives the table and the fixed target name "T_MI_1301"; any
                    // exception it throws reaches the same catch.
                    DgvInit.AddTable(dataTable, "T_MI_1301");
                }
                catch (Exception ee)
                {
                    Utils.SplashForm.CloseSplash();
                    Cursor.Current = Cursors.Default;
                    // falseCount is still 0 here, so the two counts in this message are the grid
                    // row count and zero.
                    Utils.MessageBoxHelper.ShowErrorMsg(string.Format("保存西药信息失败：{0}条记录，失败：{1}条 原因：{2}", dataGridView1.Rows.Count - falseCount, falseCount, ee.Message + "\r\n" + ee.StackTrace), true,false);
                    return;
                }

                Utils.SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                Utils.MessageBoxHelper.ShowInformationMsg(string.Format("保存西药信息共保存成功：{0}条记录，失败：{1}条", dataGridView1.Rows.Count - falseCount, falseCount), true);
                // The next version comes from ylpt_xy.GetVerName, which takes no sbj argument,
                // rather than from a GetByVerName call.
                ValnoLio.ylpt_xy yp = new ValnoLio.ylpt_xy();
                txtVer.Text = yp.GetVerName();
                if (Utils.MessageBoxHelper.Show(string.Format("是否下载下一个版本：{0}？", txtVer.Text)) == DialogResult.OK)
                {
                    btnDown_Click(this, e);
                }

            }

            #endregion

            #region 医疗服务项目分析
            if (Jybh == "1305")
            {
                TorvaLorModel.Model.ylpt_fwml ylpt_fwml = new TorvaLorModel.Model.ylpt_fwml();
                ValnoLio.ylpt_fwml ylpt_fwmlDB = new ValnoLio.ylpt_fwml();
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    if (dr.Cells[0].Value == null) continue;

                    ylpt_fwml.YLMLBM = dr.Cells[0].Value.ToString();
                    ylpt_fwml.JJCW = dr.Cells[1].Value.ToString();
                    ylpt_fwml.JJCWMC = dr.Cells[2].Value.ToString();
                    ylpt_fwml.ZLXMSM = dr.Cells[3].Value.ToString();
                    ylpt_fwml.ZLCWNR = dr.Cells[4].Value.ToString();
                    ylpt_fwml.ZLXMNH = dr.Cells[5].Value.ToString();
                    ylpt_fwml.YXBZ = dr.Cells[6].Value.ToString();
                    ylpt_fwml.BZ = dr.Cells[7].Value.ToString();
                    ylpt_fwml.FWXMLB = dr.Cells[8].Value.ToString();
                    ylpt_fwml.YLFWXMMC = dr.Cells[9].Value.ToString();
                    ylpt_fwml.XMSM = dr.Cells[10].Value.ToString();
                    // SJCJSJ and SJGXSJ are always now. Cells 11 and 12 give KSRJ and JSRJ, and if
                    // either parse fails all four are set to now, so a good cell 11 with a bad
                    // cell 12 still leaves KSRJ as now.
                    try
                    {
                        ylpt_fwml.SJCJSJ = DateTime.Now;
                        ylpt_fwml.SJGXSJ = DateTime.Now;
                        ylpt_fwml.KSRJ = Convert.ToDateTime(dr.Cells[11].Value.ToString());
                        ylpt_fwml.JSRJ = Convert.ToDateTime(dr.Cells[12].Value.ToString());
                    }
                    catch
                    {
                        ylpt_fwml.SJCJSJ = DateTime.Now;
                        ylpt_fwml.SJGXSJ = DateTime.Now;
                        ylpt_fwml.KSRJ = DateTime.Now;
                        ylpt_fwml.JSRJ = DateTime.Now;
                    }
                    ylpt_fwml.SJWYJLH = dr.Cells[13].Value.ToString();
                    ylpt_fwml.BBH = dr.Cells[14].Value.ToString();
                    ylpt_fwml.BBMC = dr.Cells[15].Value.ToString();
                    ylpt_fwml.SBJ = Convert.ToInt32(Constant.sbj);

                    // Same 40-character cut as the diagnosis branch, applied to the ConvertToHead
                    // result for YLFWXMMC.
                    string inputCode = Utils.ChineseHelper.ConvertToHead(ylpt_fwml.YLFWXMMC);
                    if (inputCode.Length > 40)
                    {
                        inputCode = inputCode.Substring(0, 40);
                    }
                    ylpt_fwml.InputCode = inputCode;
                    // CJJGBH, YBOH and SZDO are blanked; the grid has no column for them.
                    ylpt_fwml.CJJGBH = "";
                    ylpt_fwml.YBOH = "";
                    ylpt_fwml.SZDO = "";
                    // succCount counts every row attempted, before its save result is known, and
                    // doubles as the 1-based position written into the failure log.
                    succCount = succCount + 1;
                    // The old entry with the same sbj and YLMLBM is removed before Add.
                    ylpt_fwmlDB.Delete(Convert.ToInt32(Constant.sbj), ylpt_fwml.YLMLBM);
                    int aee = ylpt_fwmlDB.Add(ylpt_fwml);
                    if (aee < 1)
                    {
                        falseCount++;
                        Utils.Utils.WriteLog(ylpt_fwml.YLFWXMMC + " 服务目录 保存失败！第 " + succCount.ToString() + "条 目录名称长度" + ylpt_fwml.YLFWXMMC.Length.ToString(), "");

                    }
                    GC.Collect();
                }

                Utils.SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                // Reports succCount minus falseCount, so unlike the diagnosis branch, skipped rows
                // are not counted as saved.
                Utils.MessageBoxHelper.ShowInformationMsg(string.Format("保存服务目录信息共保存成功：{0}条记录，失败：{1}条", succCount - falseCount, falseCount), true);
                txtVer.Text = ylpt_fwmlDB.GetByVerName(Constant.sbj);
                if (Utils.MessageBoxHelper.Show(string.Format("是否下载下一个版本：{0}？", txtVer.Text)) == DialogResult.OK)
                {
                    btnDown_Click(this, e);
                }

            }
            #endregion

            #region 耗材分析
            if (Jybh == "1306")
            {
                // 1306 maps grid columns 0 to 73 onto the model by position, skipping column 71.
                ValnoLio.Data.ylpt_hc hc = new ValnoLio.Data.ylpt_hc();
                TorvaLorModel.Model.ylpt_hc ylpt_hc = new TorvaLorModel.Model.ylpt_hc();
                
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    if (dr.Cells[0].Value == null) continue;

                    ylpt_hc.YLMLBM = dr.Cells[0].Value.ToString();
                    ylpt_hc.HCMC = dr.Cells[1].Value.ToString();
                    ylpt_hc.YLQXWYBSM = dr.Cells[2].Value.ToString();
                    ylpt_hc.YBTYMDM = dr.Cells[3].Value.ToString();
                    ylpt_hc.YBTYM = dr.Cells[4].Value.ToString();
                    ylpt_hc.CPXH = dr.Cells[5].Value.ToString();
                    ylpt_hc.GGDM = dr.Cells[6].Value.ToString();
                    ylpt_hc.GG = dr.Cells[7].Value.ToString();
                    ylpt_hc.HCFL = dr.Cells[8].Value.ToString();
                    ylpt_hc.GGXH = dr.Cells[9].Value.ToString();
                    ylpt_hc.CZDM = dr.Cells[10].Value.ToString();
                    ylpt_hc.HCCZ = dr.Cells[11].Value.ToString();
                    ylpt_hc.BZGG = dr.Cells[12].Value.ToString();
                    ylpt_hc.BZSL = dr.Cells[13].Value.ToString();
                    ylpt_hc.CPBZCZ = dr.Cells[14].Value.ToString();
                    ylpt_hc.BZCW = dr.Cells[15].Value.ToString();
                    ylpt_hc.CPZHB = dr.Cells[16].Value.ToString();
                    ylpt_hc.ZXSYCW = dr.Cells[17].Value.ToString();
                    ylpt_hc.SCDLB = dr.Cells[18].Value.ToString();
                    ylpt_hc.SCDLBMC = dr.Cells[19].Value.ToString();
                    ylpt_hc.CPBZ = dr.Cells[20].Value.ToString();
                    ylpt_hc.CPYXJ = dr.Cells[21].Value.ToString();
                    ylpt_hc.XNJGYZC = dr.Cells[22].Value.ToString();
                    ylpt_hc.KYFW = dr.Cells[23].Value.ToString();
                    ylpt_hc.CPSYFF = dr.Cells[24].Value.ToString();
                    ylpt_hc.CPTPBH = dr.Cells[25].Value.ToString();
                    ylpt_hc.CPZLBZ = dr.Cells[26].Value.ToString();
                    ylpt_hc.SMS = dr.Cells[27].Value.ToString();
                    ylpt_hc.JTZMCL = dr.Cells[28].Value.ToString();
                    ylpt_hc.ZJZYBZ = dr.Cells[29].Value.ToString();
                    ylpt_hc.ZJMC = dr.Cells[30].Value.ToString();
                    ylpt_hc.ZTMC = dr.Cells[31].Value.ToString();
                    ylpt_hc.JTBZ = dr.Cells[32].Value.ToString();
                    ylpt_hc.XZSYBZ = dr.Cells[33].Value.ToString();
                    ylpt_hc.YBXYFW = dr.Cells[34].Value.ToString();
                    ylpt_hc.ZXXSCW = dr.Cells[35].Value.ToString();
                    ylpt_hc.GZHCBZ = dr.Cells[36].Value.ToString();
                    ylpt_hc.YYCLFLDM = dr.Cells[37].Value.ToString();
                    ylpt_hc.ZRCLHRTQGBZ = dr.Cells[38].Value.ToString();
                    ylpt_hc.MJBZ = dr.Cells[39].Value.ToString();
                    ylpt_hc.MJBZMC = dr.Cells[40].Value.ToString();
                    ylpt_hc.ZRHJRLBZ = dr.Cells[41].Value.ToString();
                    ylpt_hc.ZRHJRLMC = dr.Cells[42].Value.ToString();
                    ylpt_hc.YCXSYBZ = dr.Cells[43].Value.ToString();
                    ylpt_hc.YCXSYBZMC = dr.Cells[44].Value.ToString();
                    ylpt_hc.ZCBARMC = dr.Cells[45].Value.ToString();
                    // KSRJ and JSRJ both fall back to now when either cell 46 or cell 47 cannot be
                    // parsed.
                    try
                    {
                        ylpt_hc.KSRJ = Convert.ToDateTime(dr.Cells[46].Value.ToString());
                        ylpt_hc.JSRJ = Convert.ToDateTime(dr.Cells[47].Value.ToString());
                    }
                    catch
                    {
                        ylpt_hc.KSRJ = DateTime.Now;
                        ylpt_hc.JSRJ = DateTime.Now;
                    }
                    ylpt_hc.YLQXGLLB = dr.Cells[48].Value.ToString();
                    ylpt_hc.YLQXGLLBMC = dr.Cells[49].Value.ToString();
                    ylpt_hc.ZCBAH = dr.Cells[50].Value.ToString();
                    ylpt_hc.ZCBACPMC = dr.Cells[51].Value.ToString();
                    ylpt_hc.JGJZC = dr.Cells[52].Value.ToString();
                    ylpt_hc.JTNR = dr.Cells[53].Value.ToString();
                    // PZRJ and the ZCZYXJ pair have empty catch blocks, so a bad value leaves the
                    // field as it was before this row; for the first row, that is the model's
                    // initial value.
                    try
                    {
                        ylpt_hc.PZRJ = Convert.ToDateTime(dr.Cells[54].Value.ToString());
                    }
                    catch
                    {
                    }
                    ylpt_hc.ZCBARZS = dr.Cells[55].Value.ToString();
                    try
                    {
                        ylpt_hc.ZCZYXJKSSJ = Convert.ToDateTime(dr.Cells[56].Value.ToString());
                        ylpt_hc.ZCZYXJJSSJ = Convert.ToDateTime(dr.Cells[57].Value.ToString());
                    }
                    catch
                    {
                    }
                    ylpt_hc.SCQYDM = dr.Cells[58].Value.ToString();
                    ylpt_hc.SCQYMC = dr.Cells[59].Value.ToString();
                    ylpt_hc.SCDZ = dr.Cells[60].Value.ToString();
                    ylpt_hc.DLRQY = dr.Cells[61].Value.ToString();
                    ylpt_hc.DLRQYDZ = dr.Cells[62].Value.ToString();
                    ylpt_hc.SCGHDO = dr.Cells[63].Value.ToString();
                    ylpt_hc.SHFWJG = dr.Cells[64].Value.ToString();
                    ylpt_hc.ZCHBAZDZDA = dr.Cells[65].Value.ToString();
                    ylpt_hc.CPYX = dr.Cells[66].Value.ToString();
                    ylpt_hc.YXBZ = dr.Cells[67].Value.ToString();
                    ylpt_hc.SJWYJLH = dr.Cells[68].Value.ToString();
                    ylpt_hc.BBH = dr.Cells[69].Value.ToString();
                    ylpt_hc.BBMC = dr.Cells[70].Value.ToString();
                    // Cells 72 and 73 are parsed without a catch, so an unparseable value throws
                    // out of the loop; the finally block resets the UI, and the rows after it are
                    // not saved.
                    ylpt_hc.SJCJSJ = Convert.ToDateTime(dr.Cells[72].Value.ToString());
                    ylpt_hc.SJGXSJ = Convert.ToDateTime(dr.Cells[73].Value.ToString());
                    ylpt_hc.SBJ = Convert.ToInt32(Constant.sbj);

                    string inputCode = Utils.ChineseHelper.ConvertToHead(ylpt_hc.HCMC);
                    if (inputCode.Length > 40)
                        inputCode = inputCode.Substring(0, 40);

                    // Same 40-character cut as above, applied to the ConvertToHead result for
                    // HCMC.
                    ylpt_hc.INPUTCODE = inputCode;

                    succCount = succCount + 1;
                    hc.Delete(Convert.ToInt32(Constant.sbj), ylpt_hc.YLMLBM);
                    int aee = hc.Add(ylpt_hc);
                    if (aee < 1)
                    {
                        falseCount++;
                        Utils.Utils.WriteLog(ylpt_hc.HCMC + " 耗材 保存失败！第 " + succCount.ToString() + "条", "");

                    }
                    GC.Collect();
                }
                // No version prompt follows for 1306, unlike the diagnosis, operation and service
                // branches.
                Utils.SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                Utils.MessageBoxHelper.ShowInformationMsg(string.Format("保存耗材信息共保存成功：{0}条记录，失败：{1}条", succCount - falseCount, falseCount), true);
            }

            #endregion

            #region 单病种支付方式

            if (Jybh == "1310")
            {
                // 1310 fills its model by matching each grid column's header text to a property's
                // DisplayName instead of by index, so column order does not matter, but header
                // text must equal the DisplayName exactly.
                TorvaLorModel.Model.dise_setl_list_b bse = new TorvaLorModel.Model.dise_setl_list_b();
                ValnoLio.Data.dise_setl_list_Biz bsebiz = new ValnoLio.Data.dise_setl_list_Biz();
                
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    // Rows are skipped when cell 1 is null or when cell 0 is blank.
                    if (dr.Cells[1].Value == null)
                        continue;
                    if (string.IsNullOrWhiteSpace(dr.Cells[0].Value.ToString()))
                        continue;


                    bse.sbj = Convert.ToInt32(Constant.sbj);
                    int success;
                    // For each column, the properties of bse are scanned; the first property whose
                    // DisplayName equals the header text is set, and the scan breaks. Properties
                    // without DisplayName, and columns whose header matches no name, are left
                    // unchanged.
                    foreach (DataGridViewColumn col in dataGridView1.Columns)
                        {
                            foreach (PropertyInfo pro in bse.GetType().GetProperties())
                            {
                                object[] Attributes = pro.GetCustomAttributes(typeof(DisplayNameAttribute), false);

                                if (Attributes.Length > 0)
                                {

                                    //遍历模型类属性获取属性[DisplayName]特性中的[DisplayName]属性
                                    DisplayNameAttribute DisplayNameAttr = Attributes[0] as DisplayNameAttribute;

                                    //如果属性[DisplayName]与标题列头中的名称相同
                                    if (DisplayNameAttr.DisplayName.Equals(col.HeaderCell.Value))
                                    {
                                        //处理datetime
                                        if (pro.PropertyType.FullName.ToString() == "System.DateTime")
                                        {
                                            // A DateTime property is parsed from the cell text; an
                                            // unparseable value is replaced by one fixed timestamp
                                            // constant rather than by now.
                                            try
                                            {
                                                pro.SetValue(bse, Convert.ToDateTime(dr.Cells[col.Index].Value.ToString()) , null);
                                            }
                                            catch
                                            {
                                                pro.SetValue(bse, Convert.ToDateTime("2020-12-28 14:13:56"), null);
                                            }

                                        }
                                        else
                                            pro.SetValue(bse, dr.Cells[col.Index].Value.ToString(), null);

                                        break;
                                    }
                                }
                            }
                        }

                        // A trimmed name longer than 50 characters has its ConvertToHead result
                        // cut to 49 characters, and any result of 40 or more is then cut to 40.
                        // For example, a 60-character name whose result is also 60 long becomes 49
                        // and then 40.
                        if (bse.BYDISE_SETL_DISE_NAME.Trim().Length > 50)
                        {

                            bse.INPUTCODE = Utils.ChineseHelper.ConvertToHead(bse.BYDISE_SETL_DISE_NAME.Trim()).Substring(0, 49);
                        }
                        else
                        {
                            bse.INPUTCODE = Utils.ChineseHelper.ConvertToHead(bse.BYDISE_SETL_DISE_NAME.Trim());
                        }
                        if (bse.INPUTCODE.Length >= 40)
                        {
                            bse.INPUTCODE = bse.INPUTCODE.Substring(0, 40);
                        }

                        
                        // DISE_SETL_LIST_ID must have been filled through a header match before
                        // this Delete, which precedes Add.
                        bsebiz.Delete(bse.sbj, bse.DISE_SETL_LIST_ID);
                        success = bsebiz.Add(bse);
                    if (success < 1)
                    {
                        falseCount++;
                        Utils.Utils.WriteLog(string.Format("保存单病种信息失败：病种名称：{0}", bse.BYDISE_SETL_DISE_NAME+"[input]:"+ bse.INPUTCODE ), "");
                    }
                    GC.Collect();
                }


                Utils.SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                Utils.MessageBoxHelper.ShowInformationMsg(string.Format("保存单病种信息共保存成功：{0}条记录，失败：{1}条", dataGridView1.Rows.Count - falseCount, falseCount),true);
                txtVer.Text=bsebiz.GetByVerName(Constant.sbj);

                if (Utils.MessageBoxHelper.Show(string.Format("是否下载下一个版本：{0}？", txtVer.Text)) == DialogResult.OK)
                {
                    btnDown_Click(this, e);
                }
            }

            #endregion
            #region 中草药

            if (Jybh == "1302")
            {

                TorvaLorModel.Model.ylpt_zyyp ylpt_zyyp = new TorvaLorModel.Model.ylpt_zyyp();
                ValnoLio.Data.ylpt_zyyp ylpt_zyypDB = new ValnoLio.Data.ylpt_zyyp();
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    if (dr.Cells[0].Value == null) continue;

                    ylpt_zyyp.YLMLBM = dr.Cells[0].Value.ToString();
                    ylpt_zyyp.ZCYMC= dr.Cells[1].Value.ToString();
                    ylpt_zyyp.CFFBZ= dr.Cells[2].Value.ToString();
                    ylpt_zyyp.ZLDJ= dr.Cells[3].Value.ToString();
                    // ZCYNF is set only when cell 4 holds a value that parses as an integer;
                    // otherwise it keeps the value it already had.
                    if(dr.Cells[4].Value!=null)
                    {
                        try
                        {
                            ylpt_zyyp.ZCYNF = Convert.ToInt32(dr.Cells[4].Value.ToString());
                        }catch
                        {

                        }
                    }
                    ylpt_zyyp.YYBW=dr.Cells[5].Value.ToString();
                    ylpt_zyyp.AQJL = dr.Cells[6].Value.ToString();
                    ylpt_zyyp.CGYF = dr.Cells[7].Value.ToString();
                    ylpt_zyyp.XW = dr.Cells[8].Value.ToString();
                    ylpt_zyyp.GJ = dr.Cells[9].Value.ToString();
                    ylpt_zyyp.PC = dr.Cells[10].Value.ToString();
                    // KSRJ and JSRJ fall back to now separately, each in its own try.
                    try
                    {
                        ylpt_zyyp.KSRJ = Convert.ToDateTime(dr.Cells[11].Value.ToString());
                    }
                    catch
                    {
                        ylpt_zyyp.KSRJ = DateTime.Now;
                    }
                    try
                    {
                        ylpt_zyyp.JSRJ = Convert.ToDateTime(dr.Cells[12].Value.ToString());
                    }
                    catch
                    {
                        ylpt_zyyp.JSRJ = DateTime.Now;
                    }
                    ylpt_zyyp.YXBZ =dr.Cells[13].Value.ToString();
                    ylpt_zyyp.SJWYJLH = dr.Cells[14].Value.ToString();
                    // SJCJSJ and SJGXSJ are parsed only from non-null cells, and parse failures
                    // are ignored.
                    if (dr.Cells[15].Value != null)
                    {
                        try
                        {
                            ylpt_zyyp.SJCJSJ = Convert.ToDateTime(dr.Cells[15].Value.ToString());
                        }
                        catch
                        {

                        }
                    }
                    if (dr.Cells[16].Value != null)
                    {
                        try
                        {
                            ylpt_zyyp.SJGXSJ = Convert.ToDateTime(dr.Cells[16].Value.ToString());
                        }
                        catch
                        {

                        }
                    }
                    ylpt_zyyp.BBH = dr.Cells[17].Value.ToString();
                    ylpt_zyyp.BBMC = dr.Cells[18].Value.ToString();
                    ylpt_zyyp.YCMC = dr.Cells[19].Value.ToString();
                    ylpt_zyyp.GNZZ = dr.Cells[20].Value.ToString();
                    ylpt_zyyp.BZFF= dr.Cells[21].Value.ToString();
                    ylpt_zyyp.GXFL = dr.Cells[22].Value.ToString();
                    ylpt_zyyp.YCCLY = dr.Cells[23].Value.ToString();
                    ylpt_zyyp.GGYBZFZC = dr.Cells[24].Value.ToString();
                    ylpt_zyyp.SJYBZFZC = dr.Cells[25].Value.ToString();
                    ylpt_zyyp.BZMC= dr.Cells[26].Value.ToString();
                    ylpt_zyyp.BZXM = dr.Cells[27].Value.ToString();
                    ylpt_zyyp.BZDZDA = dr.Cells[28].Value.ToString();
                    ylpt_zyyp.SBJ = Convert.ToInt32(Constant.sbj);
                    // Unlike the diagnosis, service and consumables branches, InputCode is not cut
                    // to 40 characters here.
                    ylpt_zyyp.InputCode = Utils.ChineseHelper.ConvertToHead(ylpt_zyyp.ZCYMC);
                    ylpt_zyypDB.Delete(ylpt_zyyp.SBJ, ylpt_zyyp.YLMLBM);

                    // Moving CurrentCell to the row being saved scrolls the grid along as the loop
                    // progresses.
                    dataGridView1.CurrentCell = dr.Cells[0];

                    succCount = succCount + 1;
                    int aee = ylpt_zyypDB.Add(ylpt_zyyp);
                    if (aee < 1)
                    {
                        falseCount++;
                        Utils.Utils.WriteLog(string.Format("导入中草药：{0} 代码：{1}  第{2}条失败！",ylpt_zyyp.ZCYMC,ylpt_zyyp.YLMLBM, succCount.ToString()), "");

                    }
                    GC.Collect();
                }
                Utils.SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                // No version prompt follows for 1302.
                Utils.MessageBoxHelper.ShowInformationMsg(string.Format("保存中草药信息共保存成功：{0}条记录，失败：{1}条", (succCount - falseCount).ToString(), falseCount.ToString()), true);

            }

            #endregion


            #region 中医诊断
            // 1314 and 1315 share one model and one store, told apart by ClassType "ZD" for 1314
            // and "ZH" for 1315.
            if (Jybh == "1314" || Jybh == "1315")
            {
                TorvaLorModel.YLPT_Dict_ZYDiag ylpt_zydiag = new TorvaLorModel.YLPT_Dict_ZYDiag();
                ValnoLio.YLPT_Dict_ZYDiagBiz ylpt_zydiagDB = new ValnoLio.YLPT_Dict_ZYDiagBiz();
                string ClassType = "";
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    if (dr.Cells[0].Value == null) continue;


                    ylpt_zydiag.TCM_DIAG_ID = dr.Cells[0].Value.ToString();
                    ylpt_zydiag.CATY_CGY_CODE = dr.Cells[1].Value.ToString();
                    ylpt_zydiag.CATY_CGY_NAME = dr.Cells[2].Value.ToString();
                    ylpt_zydiag.SPCY_SYS_TAXA_CODE = dr.Cells[3].Value.ToString();
                    ylpt_zydiag.SPCY_SYS_TAXA_NAME = dr.Cells[4].Value.ToString(); ;
                    ylpt_zydiag.DISE_TYPE_CODE = dr.Cells[5].Value.ToString();
                    ylpt_zydiag.DISE_TYPE_NAME = dr.Cells[6].Value.ToString();
                    ylpt_zydiag.MEMO = dr.Cells[7].Value.ToString();
                    ylpt_zydiag.VALI_FLAG = dr.Cells[8].Value.ToString();
                    ylpt_zydiag.RID = dr.Cells[9].Value.ToString();
                    // CRTE_TIME and UPDT_TIME are kept as the cell text, with no date parsing.
                    ylpt_zydiag.CRTE_TIME = dr.Cells[10].Value.ToString();
                    ylpt_zydiag.UPDT_TIME = dr.Cells[11].Value.ToString();
                    ylpt_zydiag.VER = dr.Cells[12].Value.ToString();
                    ylpt_zydiag.VER_NAME = dr.Cells[13].Value.ToString();

                    ylpt_zydiag.SBJ = Constant.sbj;
                    ylpt_zydiag.InputCode = Utils.ChineseHelper.ConvertToHead(ylpt_zydiag.DISE_TYPE_NAME);
                    if (Jybh == "1314")
                    {
                        ylpt_zydiag.ClassType = "ZD";
                    }
                    else
                    {
                        ylpt_zydiag.ClassType = "ZH";
                        // For 1315, the literal text "null" in VER_NAME with VER starting with "J"
                        // moves VER into VER_NAME and sets VER to the current date as yyyyMMdd.
                        // For example, VER "J1" with VER_NAME "null" becomes VER_NAME "J1" and an
                        // eight-digit VER. Any VER_NAME still "null" after this is blanked.
                        if (ylpt_zydiag.VER_NAME == "null" && ylpt_zydiag.VER.StartsWith("J"))
                        {
                            ylpt_zydiag.VER_NAME = ylpt_zydiag.VER;
                            ylpt_zydiag.VER = System.DateTime.Now.ToString("yyyyMMdd");
                            
                        }
                        if (ylpt_zydiag.VER_NAME == "null")
                            ylpt_zydiag.VER_NAME = "";
                    }
                    // The last row's ClassType is kept for the version lookup after the loop; if
                    // no row is saved, it stays empty.
                    ClassType = ylpt_zydiag.ClassType;

                    // Delete receives SBJ, ClassType and TCM_DIAG_ID, so it is aimed only at the
                    // same id under the current ClassType.
                    ylpt_zydiagDB.Delete(ylpt_zydiag.SBJ, ylpt_zydiag.ClassType, ylpt_zydiag.TCM_DIAG_ID);

                    // Same progress scrolling as the 1302 branch.
                    dataGridView1.CurrentCell = dr.Cells[0];

                    succCount = succCount + 1;
                    int aee = ylpt_zydiagDB.Add(ylpt_zydiag);
                    if (aee < 1)
                    {
                        falseCount++;
                        Utils.Utils.WriteLog(string.Format("导入中医诊断：{0} 代码：{1}  第{2}条失败！", ylpt_zydiag.DISE_TYPE_NAME, ylpt_zydiag.DISE_TYPE_CODE, succCount.ToString()), "");

                    }
                    GC.Collect();
                }
                // The next version is looked up by both sbj and ClassType, so 1314 and 1315 each
                // continue from their own version.
                txtVer.Text = ylpt_zydiagDB.GetByVerName(Constant.sbj, ClassType);

                Utils.SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
                // Like the service branch, this report subtracts failures from rows attempted, so
                // skipped rows are not counted.
                Utils.MessageBoxHelper.ShowInformationMsg(string.Format("保存中医诊断信息共保存成功：{0}条记录，失败：{1}条", (succCount - falseCount).ToString(), falseCount.ToString()), true);
                if (Utils.MessageBoxHelper.Show(string.Format("是否下载下一个版本：{0}？", txtVer.Text)) == DialogResult.OK)
                {
                    btnDown_Click(this, e);
                }

            }
            #endregion

            }
            finally
            {
                // Runs after every branch, after any nested btnDown_Click and after an exception.
                // In the normal path the branch has already closed the splash, so this is a second
                // close.
                Utils.SplashForm.CloseSplash();
                Cursor.Current = Cursors.Default;
            }
        }

    }

}
