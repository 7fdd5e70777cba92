/*
 * Lays out DataGridView columns and bulk-loads grid data into SQL Server. Each private Init…Grid
 * method sets ColumnCount and then a header for every index. Some also set a DataPropertyName and
 * Name for binding and lookup. Because ColumnCount cannot be changed on a data-bound grid, these
 * methods must run while the grid has no DataSource. GetDgvToTable turns a grid into an all-string
 * DataTable named by those headers, and AddTable copies such a table into a server table over a
 * connection that GetConn builds from the ini file in inifileName. For T_MI_1301, columns are
 * matched by name through Init1301Columns; for other tables they are matched by position.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace torvaLorApi
{
    /// <summary>
    /// The class has no per-instance data. The layout methods are instance methods that touch only
    /// the grid passed to them, while the conversion and bulk-copy members are static and need no
    /// instance. The only shared state is the static ini path.
    /// </summary>
    public class DgvInit
    {
        /// <summary>
        /// Full path of the ini file that GetConn reads. It is built once, when the type is first
        /// used, from the application's base directory; that directory normally ends in a
        /// separator, so plain concatenation yields a file inside it. Every connection AddTable
        /// opens depends on the values stored in this file.
        /// </summary>
        private static string inifileName = AppDomain.CurrentDomain.BaseDirectory + "tlzyconfig.ini";

        #region 初始化数据源
        /// <summary>
        /// Returns the destination column names AddTable uses when the target is T_MI_1301. Entry i
        /// receives source column i, so the order here must match both the destination table and
        /// the header order written by Init1301Grid, which holds the same 92 strings at the same
        /// indexes (entry 0 and header 0 are both 医疗目录编码). Adding, removing or moving a name here
        /// without doing the same there shifts every later mapping by one.
        /// </summary>
        private static string[] Init1301Columns()
        {
            // Exactly 92 entries, because AddTable forces its loop count to 92 for T_MI_1301 and
            // indexes this array from 0 to 91.
            string[] columns = new string[92];
            columns[0] = "医疗目录编码";
            columns[1] = "药品商品名";
            columns[2] = "通用名编号";
            columns[3] = "药品通用名";
            columns[4] = "化学名称";
            columns[5] = "别名";
            columns[6] = "英文名称";
            columns[7] = "注册名称";
            columns[8] = "药监本位码";
            columns[9] = "药品剂型";
            columns[10] = "药品剂型名称";
            columns[11] = "药品类别";
            columns[12] = "药品类别名称";
            columns[13] = "药品规格";
            columns[14] = "药品规格代码";
            columns[15] = "注册剂型";
            columns[16] = "注册规格";
            columns[17] = "注册规格代码";
            columns[18] = "每次用量";
            columns[19] = "使用频次";
            columns[20] = "酸根盐基";
            columns[21] = "国家药品编号";
            columns[22] = "用法";
            columns[23] = "中成药标志";
            columns[24] = "生产地类别";
            columns[25] = "生产地类别名称";
            columns[26] = "计价单位类型";
            columns[27] = "非处方药标志";
            columns[28] = "非处方药标志名称";
            columns[29] = "包装材质";
            columns[30] = "包装材质名称";
            columns[31] = "包装规格";
            columns[32] = "包装数量";
            columns[33] = "功能主治";
            columns[34] = "给药途径";
            columns[35] = "说明书";
            columns[36] = "开始日期";
            columns[37] = "结束日期";
            columns[38] = "最小使用单位";
            columns[39] = "最小销售单位";
            columns[40] = "最小计量单位";
            columns[41] = "最小包装数量";
            columns[42] = "最小包装单位";
            columns[43] = "最小制剂单位";
            columns[44] = "最小包装单位名称";
            columns[45] = "最小制剂单位名称";
            columns[46] = "转换比";
            columns[47] = "药品有效期";
            columns[48] = "最小计价单位";
            columns[49] = "五笔助记码";
            columns[50] = "拼音助记码";
            columns[51] = "分包装厂家";
            columns[52] = "生产企业编号";
            columns[53] = "生产企业名称";
            columns[54] = "特殊限价药品标志";
            columns[55] = "特殊药品标志";
            columns[56] = "限制使用范围";
            columns[57] = "限制使用标志";
            columns[58] = "药品注册证号";
            columns[59] = "药品注册证号开始日期";
            columns[60] = "药品注册证号结束日期";
            columns[61] = "批准文号";
            columns[62] = "批准文号开始日期";
            columns[63] = "批准文号结束日期";
            columns[64] = "市场状态";
            columns[65] = "市场状态名称";
            columns[66] = "药品注册批件电子档案";
            columns[67] = "药品补充申请批件电子档案";
            columns[68] = "国家医保药品目录备注";
            columns[69] = "基本药物标志名称";
            columns[70] = "基本药物标志";
            columns[71] = "增值税调整药品标志";
            columns[72] = "增值税调整药品名称";
            columns[73] = "上市药品目录集药品";
            columns[74] = "医保谈判药品标志";
            columns[75] = "医保谈判药品名称";
            columns[76] = "卫健委药品编码";
            columns[77] = "备注";
            columns[78] = "有效标志";
            columns[79] = "唯一记录号";
            columns[80] = "数据创建时间";
            columns[81] = "数据更新时间";
            columns[82] = "版本号";
            columns[83] = "版本名称";
            columns[84] = "儿童用药";
            columns[85] = "公司名称";
            columns[86] = "仿制药一致性评价药品";
            columns[87] = "经销企业";
            columns[88] = "经销企业联系人";
            columns[89] = "经销企业授权书电子档案";
            columns[90] = "国家医保药品目录剂型";
            columns[91] = "国家医保药品目录甲乙类标识";
            // A new array is built on every call, so changing the returned array cannot affect
            // later calls.
            return columns;
        }
        /// <summary>
        /// 国家药品基本信息表
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1301Grid(DataGridView dgv)
        {
            // Setting ColumnCount adds text-box columns, or removes columns from the end, until
            // exactly 92 remain, so indexes 0 to 91 below are all valid. The setter throws if the
            // grid already has a DataSource, so this must run before binding. Columns that survive
            // from an earlier layout keep their Name, DataPropertyName and cell format; this
            // method rewrites only their headers, plus the format of columns 80 and 81.
            dgv.ColumnCount = 92;
            // Only header texts are set for this grid, so its columns carry no binding field
            // names. These header texts are what GetDgvToTable turns into DataTable column names,
            // and those names are what AddTable maps one by one to the Init1301Columns entries.
            dgv.Columns[0].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[1].HeaderCell.Value = "药品商品名";
            dgv.Columns[2].HeaderCell.Value = "通用名编号";
            dgv.Columns[3].HeaderCell.Value = "药品通用名";
            dgv.Columns[4].HeaderCell.Value = "化学名称";
            dgv.Columns[5].HeaderCell.Value = "别名";
            dgv.Columns[6].HeaderCell.Value = "英文名称";
            dgv.Columns[7].HeaderCell.Value = "注册名称";
            dgv.Columns[8].HeaderCell.Value = "药监本位码";
            dgv.Columns[9].HeaderCell.Value = "药品剂型";
            dgv.Columns[10].HeaderCell.Value = "药品剂型名称";
            dgv.Columns[11].HeaderCell.Value = "药品类别";
            dgv.Columns[12].HeaderCell.Value = "药品类别名称";
            dgv.Columns[13].HeaderCell.Value = "药品规格";
            dgv.Columns[14].HeaderCell.Value = "药品规格代码";
            dgv.Columns[15].HeaderCell.Value = "注册剂型";
            dgv.Columns[16].HeaderCell.Value = "注册规格";
            dgv.Columns[17].HeaderCell.Value = "注册规格代码";
            dgv.Columns[18].HeaderCell.Value = "每次用量";
            dgv.Columns[19].HeaderCell.Value = "使用频次";
            dgv.Columns[20].HeaderCell.Value = "酸根盐基";
            dgv.Columns[21].HeaderCell.Value = "国家药品编号";
            dgv.Columns[22].HeaderCell.Value = "用法";
            dgv.Columns[23].HeaderCell.Value = "中成药标志";
            dgv.Columns[24].HeaderCell.Value = "生产地类别";
            dgv.Columns[25].HeaderCell.Value = "生产地类别名称";
            dgv.Columns[26].HeaderCell.Value = "计价单位类型";
            dgv.Columns[27].HeaderCell.Value = "非处方药标志";
            dgv.Columns[28].HeaderCell.Value = "非处方药标志名称";
            dgv.Columns[29].HeaderCell.Value = "包装材质";
            dgv.Columns[30].HeaderCell.Value = "包装材质名称";
            dgv.Columns[31].HeaderCell.Value = "包装规格";
            dgv.Columns[32].HeaderCell.Value = "包装数量";
            dgv.Columns[33].HeaderCell.Value = "功能主治";
            dgv.Columns[34].HeaderCell.Value = "给药途径";
            dgv.Columns[35].HeaderCell.Value = "说明书";
            dgv.Columns[36].HeaderCell.Value = "开始日期";
            dgv.Columns[37].HeaderCell.Value = "结束日期";
            dgv.Columns[38].HeaderCell.Value = "最小使用单位";
            dgv.Columns[39].HeaderCell.Value = "最小销售单位";
            dgv.Columns[40].HeaderCell.Value = "最小计量单位";
            dgv.Columns[41].HeaderCell.Value = "最小包装数量";
            dgv.Columns[42].HeaderCell.Value = "最小包装单位";
            dgv.Columns[43].HeaderCell.Value = "最小制剂单位";
            dgv.Columns[44].HeaderCell.Value = "最小包装单位名称";
            dgv.Columns[45].HeaderCell.Value = "最小制剂单位名称";
            dgv.Columns[46].HeaderCell.Value = "转换比";
            dgv.Columns[47].HeaderCell.Value = "药品有效期";
            dgv.Columns[48].HeaderCell.Value = "最小计价单位";
            dgv.Columns[49].HeaderCell.Value = "五笔助记码";
            dgv.Columns[50].HeaderCell.Value = "拼音助记码";
            dgv.Columns[51].HeaderCell.Value = "分包装厂家";
            dgv.Columns[52].HeaderCell.Value = "生产企业编号";
            dgv.Columns[53].HeaderCell.Value = "生产企业名称";
            dgv.Columns[54].HeaderCell.Value = "特殊限价药品标志";
            dgv.Columns[55].HeaderCell.Value = "特殊药品标志";
            dgv.Columns[56].HeaderCell.Value = "限制使用范围";
            dgv.Columns[57].HeaderCell.Value = "限制使用标志";
            dgv.Columns[58].HeaderCell.Value = "药品注册证号";
            dgv.Columns[59].HeaderCell.Value = "药品注册证号开始日期";
            dgv.Columns[60].HeaderCell.Value = "药品注册证号结束日期";
            dgv.Columns[61].HeaderCell.Value = "批准文号";
            dgv.Columns[62].HeaderCell.Value = "批准文号开始日期";
            dgv.Columns[63].HeaderCell.Value = "批准文号结束日期";
            dgv.Columns[64].HeaderCell.Value = "市场状态";
            dgv.Columns[65].HeaderCell.Value = "市场状态名称";
            dgv.Columns[66].HeaderCell.Value = "药品注册批件电子档案";
            dgv.Columns[67].HeaderCell.Value = "药品补充申请批件电子档案";
            dgv.Columns[68].HeaderCell.Value = "国家医保药品目录备注";
            dgv.Columns[69].HeaderCell.Value = "基本药物标志名称";
            dgv.Columns[70].HeaderCell.Value = "基本药物标志";
            dgv.Columns[71].HeaderCell.Value = "增值税调整药品标志";
            dgv.Columns[72].HeaderCell.Value = "增值税调整药品名称";
            dgv.Columns[73].HeaderCell.Value = "上市药品目录集药品";
            dgv.Columns[74].HeaderCell.Value = "医保谈判药品标志";
            dgv.Columns[75].HeaderCell.Value = "医保谈判药品名称";
            dgv.Columns[76].HeaderCell.Value = "卫健委药品编码";
            dgv.Columns[77].HeaderCell.Value = "备注";
            dgv.Columns[78].HeaderCell.Value = "有效标志";
            dgv.Columns[79].HeaderCell.Value = "唯一记录号";
            dgv.Columns[80].HeaderCell.Value = "数据创建时间";
            // A custom date-time pattern that affects only how cells holding DateTime (or other
            // formattable) values are displayed; string values show unchanged. It has no effect on
            // GetDgvToTable, which converts cell values with Convert.ToString under the current
            // culture.
            dgv.Columns[80].DefaultCellStyle.Format = "yyyy-MM-dd hh:mm:ss";
            dgv.Columns[81].HeaderCell.Value = "数据更新时间";
            dgv.Columns[81].DefaultCellStyle.Format = "yyyy-MM-dd hh:mm:ss";
            dgv.Columns[82].HeaderCell.Value = "版本号";
            dgv.Columns[83].HeaderCell.Value = "版本名称";
            dgv.Columns[84].HeaderCell.Value = "儿童用药";
            dgv.Columns[85].HeaderCell.Value = "公司名称";
            dgv.Columns[86].HeaderCell.Value = "仿制药一致性评价药品";
            dgv.Columns[87].HeaderCell.Value = "经销企业";
            dgv.Columns[88].HeaderCell.Value = "经销企业联系人";
            dgv.Columns[89].HeaderCell.Value = "经销企业授权书电子档案";
            dgv.Columns[90].HeaderCell.Value = "国家医保药品目录剂型";
            dgv.Columns[91].HeaderCell.Value = "国家医保药品目录甲乙类标识";
        }

        #endregion

        #region 初始化各列表标题
        /// <summary>
        ///国家中药基本信息表 
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1302Grid(DataGridView dgv)
        {
            // Sizes the grid to 29 columns, and every index from 0 to 28 gets a header. Apart from
            // the two timestamp formats nothing else is set, so the ColumnCount and before-binding
            // rules described for Init1301Grid apply unchanged.
            dgv.ColumnCount = 29;

            dgv.Columns[0].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[1].HeaderCell.Value = "单味药名称";
            dgv.Columns[2].HeaderCell.Value = "单复方标志";
            dgv.Columns[3].HeaderCell.Value = "质量等级";
            dgv.Columns[4].HeaderCell.Value = "中草药年份";
            dgv.Columns[5].HeaderCell.Value = "药用部位";
            dgv.Columns[6].HeaderCell.Value = "安全计量";
            dgv.Columns[7].HeaderCell.Value = "常规用法";
            dgv.Columns[8].HeaderCell.Value = "性味";
            dgv.Columns[9].HeaderCell.Value = "归经";
            dgv.Columns[10].HeaderCell.Value = "品种";
            dgv.Columns[11].HeaderCell.Value = "开始日期";
            dgv.Columns[12].HeaderCell.Value = "结束日期";
            dgv.Columns[13].HeaderCell.Value = "有效标志";
            dgv.Columns[14].HeaderCell.Value = "唯一记录号";
            dgv.Columns[15].HeaderCell.Value = "数据创建时间";
            // The same display-only timestamp pattern as columns 80 and 81 of the 92-column
            // layout, here on the creation-time and update-time columns 15 and 16.
            dgv.Columns[15].DefaultCellStyle.Format = "yyyy-MM-dd hh:mm:ss";
            dgv.Columns[16].HeaderCell.Value = "数据更新时间";
            dgv.Columns[16].DefaultCellStyle.Format = "yyyy-MM-dd hh:mm:ss";
            dgv.Columns[17].HeaderCell.Value = "版本号";
            dgv.Columns[18].HeaderCell.Value = "版本名称";
            dgv.Columns[19].HeaderCell.Value = "药材名称";
            dgv.Columns[20].HeaderCell.Value = "功能主治";
            dgv.Columns[21].HeaderCell.Value = "炮制方法";
            dgv.Columns[22].HeaderCell.Value = "功效分类";
            dgv.Columns[23].HeaderCell.Value = "药材种来源";
            dgv.Columns[24].HeaderCell.Value = "国家医保支付政策";
            dgv.Columns[25].HeaderCell.Value = "省级医保支付政策";
            dgv.Columns[26].HeaderCell.Value = "标准名称";
            dgv.Columns[27].HeaderCell.Value = "标准页码";
            dgv.Columns[28].HeaderCell.Value = "标准电子档案";

        }

        /// <summary>
        /// 国家中成药基本信息表
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1303Grid(DataGridView dgv)
        {
            // Sizes the grid to 78 columns, headers only. Several drug fields of the 92-column
            // layout reappear at different indexes (药品规格 is index 13 there and 10 here), so code
            // that reads cells by position in one grid cannot be reused for the other.
            dgv.ColumnCount = 78;

            dgv.Columns[0].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[1].HeaderCell.Value = "药品商品名";
            dgv.Columns[2].HeaderCell.Value = "别名";
            dgv.Columns[3].HeaderCell.Value = "英文名称";
            dgv.Columns[4].HeaderCell.Value = "剂型";
            dgv.Columns[5].HeaderCell.Value = "剂型名称";
            dgv.Columns[6].HeaderCell.Value = "注册剂型";
            dgv.Columns[7].HeaderCell.Value = "成分";
            dgv.Columns[8].HeaderCell.Value = "功能主治";
            dgv.Columns[9].HeaderCell.Value = "性状";
            dgv.Columns[10].HeaderCell.Value = "药品规格";
            dgv.Columns[11].HeaderCell.Value = "药品规格代码";
            dgv.Columns[12].HeaderCell.Value = "注册规格";
            dgv.Columns[13].HeaderCell.Value = "注册规格代码";
            dgv.Columns[14].HeaderCell.Value = "给药途径";
            dgv.Columns[15].HeaderCell.Value = "贮藏";
            dgv.Columns[16].HeaderCell.Value = "使用频次";
            dgv.Columns[17].HeaderCell.Value = "每次用量";
            dgv.Columns[18].HeaderCell.Value = "药品类别";
            dgv.Columns[19].HeaderCell.Value = "药品类别名称";
            dgv.Columns[20].HeaderCell.Value = "非处方药标志";
            dgv.Columns[21].HeaderCell.Value = "非处方药标志名称";
            dgv.Columns[22].HeaderCell.Value = "包装材质";
            dgv.Columns[23].HeaderCell.Value = "包装材质名称";
            dgv.Columns[24].HeaderCell.Value = "包装规格";
            dgv.Columns[25].HeaderCell.Value = "说明书";
            dgv.Columns[26].HeaderCell.Value = "包装数量";
            dgv.Columns[27].HeaderCell.Value = "最小使用单位";
            dgv.Columns[28].HeaderCell.Value = "最小销售单位";
            dgv.Columns[29].HeaderCell.Value = "最小计量单位";
            dgv.Columns[30].HeaderCell.Value = "最小包装数量";
            dgv.Columns[31].HeaderCell.Value = "最小包装单位";
            dgv.Columns[32].HeaderCell.Value = "最小制剂单位";
            dgv.Columns[33].HeaderCell.Value = "最小制剂单位名称";
            dgv.Columns[34].HeaderCell.Value = "药品有效期";
            dgv.Columns[35].HeaderCell.Value = "最小计价单位";
            dgv.Columns[36].HeaderCell.Value = "不良反应";
            dgv.Columns[37].HeaderCell.Value = "注意事项";
            dgv.Columns[38].HeaderCell.Value = "禁忌";
            dgv.Columns[39].HeaderCell.Value = "生产企业编号";
            dgv.Columns[40].HeaderCell.Value = "生产企业名称";
            dgv.Columns[41].HeaderCell.Value = "生产企业地址";
            dgv.Columns[42].HeaderCell.Value = "特殊限价药品标志";
            dgv.Columns[43].HeaderCell.Value = "批准文号";
            dgv.Columns[44].HeaderCell.Value = "批准文号开始日期";
            dgv.Columns[45].HeaderCell.Value = "批准文号结束日期";
            dgv.Columns[46].HeaderCell.Value = "药品注册证号";
            dgv.Columns[47].HeaderCell.Value = "药品注册证号开始日期";
            dgv.Columns[48].HeaderCell.Value = "药品注册证号结束日期";
            dgv.Columns[49].HeaderCell.Value = "转换比";
            dgv.Columns[50].HeaderCell.Value = "限制使用范围";
            dgv.Columns[51].HeaderCell.Value = "最小包装单位名称";
            dgv.Columns[52].HeaderCell.Value = "注册名称";
            dgv.Columns[53].HeaderCell.Value = "分包装厂家";
            dgv.Columns[54].HeaderCell.Value = "市场状态";
            dgv.Columns[55].HeaderCell.Value = "药品注册批件电子档案";
            dgv.Columns[56].HeaderCell.Value = "药品补充申请批件电子档案";
            dgv.Columns[57].HeaderCell.Value = "国家医保药品目录编号";
            dgv.Columns[58].HeaderCell.Value = "国家医保药品目录备注";
            dgv.Columns[59].HeaderCell.Value = "增值税调整药品标志";
            dgv.Columns[60].HeaderCell.Value = "增值税调整药品名称";
            dgv.Columns[61].HeaderCell.Value = "上市药品目录集药品";
            dgv.Columns[62].HeaderCell.Value = "卫健委药品编码";
            dgv.Columns[63].HeaderCell.Value = "备注";
            dgv.Columns[64].HeaderCell.Value = "有效标志";
            dgv.Columns[65].HeaderCell.Value = "开始时间";
            dgv.Columns[66].HeaderCell.Value = "结束时间";
            dgv.Columns[67].HeaderCell.Value = "唯一记录号";
            // Unlike the 92- and 29-column layouts, the creation-time and update-time columns here
            // (68 and 69) get no Format, so DateTime values in them display in the current
            // culture's default form.
            dgv.Columns[68].HeaderCell.Value = "数据创建时间";
            dgv.Columns[69].HeaderCell.Value = "数据更新时间";
            dgv.Columns[70].HeaderCell.Value = "版本号";
            dgv.Columns[71].HeaderCell.Value = "版本名称";
            dgv.Columns[72].HeaderCell.Value = "自制剂许可证号";
            dgv.Columns[73].HeaderCell.Value = "儿童用药";
            dgv.Columns[74].HeaderCell.Value = "老年患者用药";
            dgv.Columns[75].HeaderCell.Value = "医疗机构联系人姓名";
            dgv.Columns[76].HeaderCell.Value = "医疗机构联系人电话";
            dgv.Columns[77].HeaderCell.Value = "自制剂许可证电子档案";

        }
        /// <summary>
        /// 国家医疗服务项目目录
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1305Grid(DataGridView dgv)
        {
            // Sizes the grid to 16 columns with headers only. If a table built from this grid goes
            // through AddTable, it is copied by position, so the index order here must follow the
            // destination table's column order.
            dgv.ColumnCount = 16;

            dgv.Columns[0].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[1].HeaderCell.Value = "计价单位";
            dgv.Columns[2].HeaderCell.Value = "计价单位名称";
            dgv.Columns[3].HeaderCell.Value = "诊疗项目说明";
            dgv.Columns[4].HeaderCell.Value = "诊疗除外内容";
            dgv.Columns[5].HeaderCell.Value = "诊疗项目内涵";
            dgv.Columns[6].HeaderCell.Value = "有效标志";
            dgv.Columns[7].HeaderCell.Value = "备注";
            dgv.Columns[8].HeaderCell.Value = "服务项目类别";
            dgv.Columns[9].HeaderCell.Value = "医疗服务项目名称";
            dgv.Columns[10].HeaderCell.Value = "项目说明";
            dgv.Columns[11].HeaderCell.Value = "开始日期";
            dgv.Columns[12].HeaderCell.Value = "结束日期";
            dgv.Columns[13].HeaderCell.Value = "唯一记录号";
            dgv.Columns[14].HeaderCell.Value = "版本号";
            // The header text ends with a full-width space after the name. GetDgvToTable copies
            // header texts verbatim as DataTable column names, so this column's name includes that
            // character. A positional bulk copy ignores names, but any lookup by name has to
            // include the space.
            dgv.Columns[15].HeaderCell.Value = "版本名称　";
        }
        /// <summary>
        /// 国家医用耗材与医疗器械基本信息表
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1306Grid(DataGridView dgv)
        {
            // Sizes the grid to 71 columns, headers only, covering identification, specification,
            // packaging, registration and manufacturer fields. All indexes 0 to 70 are set.
            // Keeping them contiguous matters because GetDgvToTable walks columns by index, and
            // AddTable copies by index for any table other than T_MI_1301.
            dgv.ColumnCount = 71;

            dgv.Columns[0].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[1].HeaderCell.Value = "耗材名称";
            dgv.Columns[2].HeaderCell.Value = "医疗器械唯一标识码";
            dgv.Columns[3].HeaderCell.Value = "医保通用名代码";
            dgv.Columns[4].HeaderCell.Value = "医保通用名";
            dgv.Columns[5].HeaderCell.Value = "产品型号";
            dgv.Columns[6].HeaderCell.Value = "规格代码";
            dgv.Columns[7].HeaderCell.Value = "规格";
            dgv.Columns[8].HeaderCell.Value = "耗材分类";
            dgv.Columns[9].HeaderCell.Value = "规格型号";
            dgv.Columns[10].HeaderCell.Value = "材质代码";
            dgv.Columns[11].HeaderCell.Value = "耗材材质";
            dgv.Columns[12].HeaderCell.Value = "包装规格";
            dgv.Columns[13].HeaderCell.Value = "包装数量";
            dgv.Columns[14].HeaderCell.Value = "产品包装材质";
            dgv.Columns[15].HeaderCell.Value = "包装单位";
            dgv.Columns[16].HeaderCell.Value = "产品转换比";
            dgv.Columns[17].HeaderCell.Value = "最小使用单位";
            dgv.Columns[18].HeaderCell.Value = "生产地类别";
            dgv.Columns[19].HeaderCell.Value = "生产地类别名称";
            dgv.Columns[20].HeaderCell.Value = "产品标准";
            dgv.Columns[21].HeaderCell.Value = "产品有效期";
            dgv.Columns[22].HeaderCell.Value = "性能结构与组成";
            dgv.Columns[23].HeaderCell.Value = "适用范围";
            dgv.Columns[24].HeaderCell.Value = "产品使用方法";
            dgv.Columns[25].HeaderCell.Value = "产品图片编号";
            dgv.Columns[26].HeaderCell.Value = "产品质量标准";
            dgv.Columns[27].HeaderCell.Value = "说明书";
            dgv.Columns[28].HeaderCell.Value = "其他证明材料";
            dgv.Columns[29].HeaderCell.Value = "专机专用标志";
            dgv.Columns[30].HeaderCell.Value = "专机名称";
            dgv.Columns[31].HeaderCell.Value = "组套名称";
            dgv.Columns[32].HeaderCell.Value = "机套标志";
            dgv.Columns[33].HeaderCell.Value = "限制使用标志";
            dgv.Columns[34].HeaderCell.Value = "医保限用范围";
            dgv.Columns[35].HeaderCell.Value = "最小销售单位";
            dgv.Columns[36].HeaderCell.Value = "高值耗材标志";
            dgv.Columns[37].HeaderCell.Value = "医用材料分类代码";
            dgv.Columns[38].HeaderCell.Value = "植入材料和人体器官标志";
            dgv.Columns[39].HeaderCell.Value = "灭菌标志";
            dgv.Columns[40].HeaderCell.Value = "灭菌标志名称";
            dgv.Columns[41].HeaderCell.Value = "植入或介入类标志";
            dgv.Columns[42].HeaderCell.Value = "植入或介入类名称";
            dgv.Columns[43].HeaderCell.Value = "一次性使用标志";
            dgv.Columns[44].HeaderCell.Value = "一次性使用标志名称";
            dgv.Columns[45].HeaderCell.Value = "注册备案人名称";
            dgv.Columns[46].HeaderCell.Value = "开始日期";
            dgv.Columns[47].HeaderCell.Value = "结束日期";
            dgv.Columns[48].HeaderCell.Value = "医疗器械管理类别";
            dgv.Columns[49].HeaderCell.Value = "医疗器械管理类别名称";
            dgv.Columns[50].HeaderCell.Value = "注册备案号";
            dgv.Columns[51].HeaderCell.Value = "注册备案产品名称";
            dgv.Columns[52].HeaderCell.Value = "结构及组成";
            dgv.Columns[53].HeaderCell.Value = "其他内容";
            dgv.Columns[54].HeaderCell.Value = "批准日期";
            dgv.Columns[55].HeaderCell.Value = "注册备案人住所";
            dgv.Columns[56].HeaderCell.Value = "注册证有效期开始时间";
            dgv.Columns[57].HeaderCell.Value = "注册证有效期结束时间";
            dgv.Columns[58].HeaderCell.Value = "生产企业编号";
            dgv.Columns[59].HeaderCell.Value = "生产企业名称";
            dgv.Columns[60].HeaderCell.Value = "生产地址";
            dgv.Columns[61].HeaderCell.Value = "代理人企业";
            dgv.Columns[62].HeaderCell.Value = "代理人企业地址";
            dgv.Columns[63].HeaderCell.Value = "生产国或地区";
            dgv.Columns[64].HeaderCell.Value = "售后服务机构";
            dgv.Columns[65].HeaderCell.Value = "注册或备案证电子档案";
            dgv.Columns[66].HeaderCell.Value = "产品影像";
            dgv.Columns[67].HeaderCell.Value = "有效标志";
            dgv.Columns[68].HeaderCell.Value = "唯一记录号";
            dgv.Columns[69].HeaderCell.Value = "版本号";
            dgv.Columns[70].HeaderCell.Value = "版本名称";
        }
        /// <summary>
        /// 国家医保西医病种表
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1307Grid(DataGridView dgv)
        {
            // Sizes the grid to 24 columns, headers only. The layout runs from an ID through
            // chapter, section, category and subcategory code/name pairs to the diagnosis code and
            // name, followed by variant codes, memo, validity, record, timestamp and version
            // fields.
            dgv.ColumnCount = 24;

            dgv.Columns[0].HeaderCell.Value = "西医疾病诊断ID";
            dgv.Columns[1].HeaderCell.Value = "章";
            dgv.Columns[2].HeaderCell.Value = "章代码范围";
            dgv.Columns[3].HeaderCell.Value = "章名称";
            dgv.Columns[4].HeaderCell.Value = "节代码范围";
            dgv.Columns[5].HeaderCell.Value = "节名称";
            dgv.Columns[6].HeaderCell.Value = "类目代码";
            dgv.Columns[7].HeaderCell.Value = "类目名称";
            dgv.Columns[8].HeaderCell.Value = "亚目代码";
            dgv.Columns[9].HeaderCell.Value = "亚目名称";
            dgv.Columns[10].HeaderCell.Value = "诊断代码";
            dgv.Columns[11].HeaderCell.Value = "诊断名称";
            dgv.Columns[12].HeaderCell.Value = "使用标记";
            dgv.Columns[13].HeaderCell.Value = "国标版诊断代码";
            dgv.Columns[14].HeaderCell.Value = "国标版诊断名称";
            dgv.Columns[15].HeaderCell.Value = "临床版诊断代码";
            dgv.Columns[16].HeaderCell.Value = "临床版诊断名称";
            dgv.Columns[17].HeaderCell.Value = "备注";
            dgv.Columns[18].HeaderCell.Value = "有效标志";
            dgv.Columns[19].HeaderCell.Value = "唯一记录号";
            dgv.Columns[20].HeaderCell.Value = "数据创建时间";
            dgv.Columns[21].HeaderCell.Value = "数据更新时间";
            dgv.Columns[22].HeaderCell.Value = "版本号";
            dgv.Columns[23].HeaderCell.Value = "版本名称";
        }
        /// <summary>
        /// 国家医保手术操作表
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1308Grid(DataGridView dgv)
        {
            // Also 24 columns, using a chapter, category, subcategory and detail hierarchy that
            // ends in the operation code and name. The column count and the headers at 1 to 3 and
            // 17 to 23 match the previous layout; the headers differ at 0 and at 4 to 16. A grid
            // switched between the two therefore keeps its column objects, and only the header
            // texts change.
            dgv.ColumnCount = 24;

            dgv.Columns[0].HeaderCell.Value = "手术标准目录ID";
            dgv.Columns[1].HeaderCell.Value = "章";
            dgv.Columns[2].HeaderCell.Value = "章代码范围";
            dgv.Columns[3].HeaderCell.Value = "章名称";
            dgv.Columns[4].HeaderCell.Value = "类目代码";
            dgv.Columns[5].HeaderCell.Value = "类目名称";
            dgv.Columns[6].HeaderCell.Value = "亚目代码";
            dgv.Columns[7].HeaderCell.Value = "亚目名称";
            dgv.Columns[8].HeaderCell.Value = "细目代码";
            dgv.Columns[9].HeaderCell.Value = "细目名称";
            dgv.Columns[10].HeaderCell.Value = "手术操作代码";
            dgv.Columns[11].HeaderCell.Value = "手术操作名称";
            dgv.Columns[12].HeaderCell.Value = "使用标记";
            dgv.Columns[13].HeaderCell.Value = "团标版手术操作代码";
            dgv.Columns[14].HeaderCell.Value = "团标版手术操作名称";
            dgv.Columns[15].HeaderCell.Value = "临床版手术操作代码";
            dgv.Columns[16].HeaderCell.Value = "临床版手术操作名称";
            dgv.Columns[17].HeaderCell.Value = "备注";
            dgv.Columns[18].HeaderCell.Value = "有效标志";
            dgv.Columns[19].HeaderCell.Value = "唯一记录号";
            dgv.Columns[20].HeaderCell.Value = "数据创建时间";
            dgv.Columns[21].HeaderCell.Value = "数据更新时间";
            dgv.Columns[22].HeaderCell.Value = "版本号";
            dgv.Columns[23].HeaderCell.Value = "版本名称";

        }
        /// <summary>
        /// 国家医疗保障门慢门特病种目录
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1309Grid(DataGridView dgv)
        {
            // Sizes the grid to 16 columns, headers only. The order is not grouped by meaning: the
            // version name (11) comes after the disease connotation (10), and the major-category
            // code sits last at 15. Code that reads cells by index must use these exact positions.
            dgv.ColumnCount = 16;

            dgv.Columns[0].HeaderCell.Value = "门慢门特病种目录代码";
            dgv.Columns[1].HeaderCell.Value = "门慢门特病种大类名称";
            dgv.Columns[2].HeaderCell.Value = "门慢门特病种细分类名称";
            dgv.Columns[3].HeaderCell.Value = "医保区划";
            dgv.Columns[4].HeaderCell.Value = "备注";
            dgv.Columns[5].HeaderCell.Value = "有效标志";
            dgv.Columns[6].HeaderCell.Value = "唯一记录号";
            dgv.Columns[7].HeaderCell.Value = "数据创建时间";
            dgv.Columns[8].HeaderCell.Value = "数据更新时间";
            dgv.Columns[9].HeaderCell.Value = "版本号";
            dgv.Columns[10].HeaderCell.Value = "病种内涵";
            dgv.Columns[11].HeaderCell.Value = "版本名称";
            dgv.Columns[12].HeaderCell.Value = "诊疗指南页码";
            dgv.Columns[13].HeaderCell.Value = "诊疗指南电子档案";
            dgv.Columns[14].HeaderCell.Value = "门慢门特病种名称";
            dgv.Columns[15].HeaderCell.Value = "门慢门特病种大类代码";

        }
        /// <summary>
        /// 国家医保按病种结算病种目录
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1310Grid(DataGridView dgv)
        {
            // Fifteen header-only columns. Indexes 5 to 14 carry the same header texts, in the
            // same order, as indexes 3 to 12 of the next layout, so index-based handling of those
            // shared fields is offset by two between the two grids.
            dgv.ColumnCount = 15;

            dgv.Columns[0].HeaderCell.Value = "病种结算目录ID";
            dgv.Columns[1].HeaderCell.Value = "按病种结算病种目录代码";
            dgv.Columns[2].HeaderCell.Value = "按病种结算病种名称";
            dgv.Columns[3].HeaderCell.Value = "限定手术操作代码";
            dgv.Columns[4].HeaderCell.Value = "限定手术操作名称";
            dgv.Columns[5].HeaderCell.Value = "有效标志";
            dgv.Columns[6].HeaderCell.Value = "唯一记录号";
            dgv.Columns[7].HeaderCell.Value = "数据创建时间";
            dgv.Columns[8].HeaderCell.Value = "数据更新时间";
            dgv.Columns[9].HeaderCell.Value = "版本号";
            dgv.Columns[10].HeaderCell.Value = "病种内涵";
            dgv.Columns[11].HeaderCell.Value = "备注";
            dgv.Columns[12].HeaderCell.Value = "版本名称";
            dgv.Columns[13].HeaderCell.Value = "诊疗指南页码";
            dgv.Columns[14].HeaderCell.Value = "诊疗指南电子档案";
        }
        /// <summary>
        /// 国家医保日间手术治疗病种目录
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1311Grid(DataGridView dgv)
        {
            // Fifteen header-only columns. After the fields shared with the previous layout, it
            // ends with the operation name at 13 and the operation code at 14, name before code.
            dgv.ColumnCount = 15;

            dgv.Columns[0].HeaderCell.Value = "日间手术治疗目录ID";
            dgv.Columns[1].HeaderCell.Value = "日间手术病种目录代码";
            dgv.Columns[2].HeaderCell.Value = "日间手术病种名称";
            dgv.Columns[3].HeaderCell.Value = "有效标志";
            dgv.Columns[4].HeaderCell.Value = "唯一记录号";
            dgv.Columns[5].HeaderCell.Value = "数据创建时间";
            dgv.Columns[6].HeaderCell.Value = "数据更新时间";
            dgv.Columns[7].HeaderCell.Value = "版本号";
            dgv.Columns[8].HeaderCell.Value = "病种内涵";
            dgv.Columns[9].HeaderCell.Value = "备注";
            dgv.Columns[10].HeaderCell.Value = "版本名称";
            dgv.Columns[11].HeaderCell.Value = "诊疗指南页码";
            dgv.Columns[12].HeaderCell.Value = "诊疗指南电子档案";
            dgv.Columns[13].HeaderCell.Value = "手术操作名称";
            dgv.Columns[14].HeaderCell.Value = "手术操作代码";
        }
        /// <summary>
        /// 药品采购
        /// </summary>
        /// <param name="dgv"></param>
        private void Init3501Grid(DataGridView dgv)
        {
            // Sizes the grid to 12 columns. Unlike the header-only layouts, each column gets a
            // DataPropertyName and a Name, set to the same string. DataPropertyName ties the
            // column to the field of that name when the grid is bound, so these strings must match
            // the bound source's field names exactly. Name lets code address cells as
            // Cells["med_list_codg"] instead of by index. GetDgvToTable still names DataTable
            // columns by header text, not by these names.
            dgv.ColumnCount = 12;
            // Index 0 is the selection column, bound to isselect. ColumnCount creates it as a
            // text-box column like the others, so it displays the bound isselect value as text.
            dgv.Columns[0].HeaderCell.Value = "选择";
            dgv.Columns[0].DataPropertyName = "isselect";
            dgv.Columns[0].Name = "isselect";
            dgv.Columns[1].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[1].DataPropertyName = "med_list_codg";
            dgv.Columns[1].Name = "med_list_codg";
            dgv.Columns[2].HeaderCell.Value = "定点医药机构目录编号";
            dgv.Columns[2].DataPropertyName = "fixmedins_hilist_id";
            dgv.Columns[2].Name = "fixmedins_hilist_id";
            dgv.Columns[3].HeaderCell.Value = "定点医药机构目录名称";
            dgv.Columns[3].DataPropertyName = "fixmedins_hilist_name";
            dgv.Columns[3].Name = "fixmedins_hilist_name";
            dgv.Columns[4].HeaderCell.Value = "处方药标志";
            dgv.Columns[4].DataPropertyName = "rx_flag";
            dgv.Columns[4].Name = "rx_flag";
            dgv.Columns[5].HeaderCell.Value = "盘存日期";
            dgv.Columns[5].DataPropertyName = "invdate";
            dgv.Columns[5].Name = "invdate";
            dgv.Columns[6].HeaderCell.Value = "库存数量";
            dgv.Columns[6].DataPropertyName = "inv_cnt";
            dgv.Columns[6].Name = "inv_cnt";
            dgv.Columns[7].HeaderCell.Value = "生产批号";
            dgv.Columns[7].DataPropertyName = "manu_lotnum";
            dgv.Columns[7].Name = "manu_lotnum";
            dgv.Columns[8].HeaderCell.Value = "定点医药机构批次流水号";
            dgv.Columns[8].DataPropertyName = "fixmedins_bchno";
            dgv.Columns[8].Name = "fixmedins_bchno";
            dgv.Columns[9].HeaderCell.Value = "生产日期";
            dgv.Columns[9].DataPropertyName = "manu_date";
            dgv.Columns[9].Name = "manu_date";
            dgv.Columns[10].HeaderCell.Value = "有效期止";
            dgv.Columns[10].DataPropertyName = "expy_end";
            dgv.Columns[10].Name = "expy_end";
            dgv.Columns[11].HeaderCell.Value = "备注";
            dgv.Columns[11].DataPropertyName = "memo";
            dgv.Columns[11].Name = "memo";
        }
        /// <summary>
        /// 药品库存
        /// </summary>
        /// <param name="dgv"></param>
        private void Init3502Grid(DataGridView dgv)
        {
            dgv.ColumnCount = 13;
            dgv.Columns[0].HeaderCell.Value = "选择";
            dgv.Columns[0].DataPropertyName = "isselect";
            dgv.Columns[0].Name = "isselect";
            dgv.Columns[1].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[1].DataPropertyName = "med_list_codg";
            dgv.Columns[1].Name = "med_list_codg";
            dgv.Columns[2].HeaderCell.Value = "库存变更类型";
            dgv.Columns[2].DataPropertyName = "inv_chg_type";
            dgv.Columns[2].Name = "inv_chg_type";
            dgv.Columns[3].HeaderCell.Value = "定点医药机构目录编号";
            dgv.Columns[3].DataPropertyName = "fixmedins_hilist_id";
            dgv.Columns[3].Name = "fixmedins_hilist_id";
            dgv.Columns[4].HeaderCell.Value = "定点医药机构目录名称";
            dgv.Columns[4].DataPropertyName = "fixmedins_hilist_name";
            dgv.Columns[4].Name = "fixmedins_hilist_name";
            dgv.Columns[5].HeaderCell.Value = "定点医药机构批次流水号";
            dgv.Columns[5].DataPropertyName = "fixmedins_bchno";
            dgv.Columns[5].Name = "fixmedins_bchno";
            dgv.Columns[6].HeaderCell.Value = "单价";
            dgv.Columns[6].DataPropertyName = "pric";
            dgv.Columns[6].Name = "pric";
            dgv.Columns[7].HeaderCell.Value = "数量";
            dgv.Columns[7].DataPropertyName = "cnt";
            dgv.Columns[7].Name = "cnt";
            dgv.Columns[8].HeaderCell.Value = "处方药标志";
            dgv.Columns[8].DataPropertyName = "rx_flag";
            dgv.Columns[8].Name = "rx_flag";
            dgv.Columns[9].HeaderCell.Value = "库存变更时间";
            dgv.Columns[9].DataPropertyName = "inv_chg_time";
            dgv.Columns[9].Name = "inv_chg_time";
            dgv.Columns[10].HeaderCell.Value = "库存变更经办人姓名";
            dgv.Columns[10].DataPropertyName = "inv_chg_opter_name";
            dgv.Columns[10].Name = "inv_chg_opter_name";
            dgv.Columns[11].HeaderCell.Value = "备注";
            dgv.Columns[11].DataPropertyName = "memo";
            dgv.Columns[11].Name = "memo";
            dgv.Columns[12].HeaderCell.Value = "拆零标志";
            dgv.Columns[12].DataPropertyName = "trdn_flag";
            dgv.Columns[12].Name = "trdn_flag";
        }
        /// <summary>
        /// 药品入库
        /// </summary>
        /// <param name="dgv"></param>
        private void Init3503Grid(DataGridView dgv)
        {
            
            
            // Twenty-two bound and named columns. Header texts 14, 18 and 19 contain a slash, and
            // GetDgvToTable uses headers as DataTable column names, so those names contain the
            // slash too. That has no effect on a positional bulk copy, but such a name needs
            // square brackets inside a DataTable filter or expression.
            dgv.ColumnCount = 22;
            dgv.Columns[0].HeaderCell.Value = "选择";
            dgv.Columns[0].DataPropertyName = "isselect";
            dgv.Columns[0].Name = "isselect";
            dgv.Columns[1].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[1].DataPropertyName = "med_list_codg";
            dgv.Columns[1].Name = "med_list_codg";
            dgv.Columns[2].HeaderCell.Value = "定点医药机构目录编号";
            dgv.Columns[2].DataPropertyName = "fixmedins_hilist_id";
            dgv.Columns[2].Name = "fixmedins_hilist_id";
            dgv.Columns[3].HeaderCell.Value = "定点医药机构目录名称";
            dgv.Columns[3].DataPropertyName = "fixmedins_hilist_name";
            dgv.Columns[3].Name = "fixmedins_hilist_name";
            dgv.Columns[4].HeaderCell.Value = "随货单号";
            dgv.Columns[4].DataPropertyName = "dynt_no";
            dgv.Columns[4].Name = "dynt_no";
            dgv.Columns[5].HeaderCell.Value = "定点医药机构批次流水号";
            dgv.Columns[5].DataPropertyName = "fixmedins_bchno";
            dgv.Columns[5].Name = "fixmedins_bchno";
            dgv.Columns[6].HeaderCell.Value = "供应商名称";
            dgv.Columns[6].DataPropertyName = "spler_name";
            dgv.Columns[6].Name = "spler_name";
            dgv.Columns[7].HeaderCell.Value = "供应商许可证号";
            dgv.Columns[7].DataPropertyName = "spler_pmtno";
            dgv.Columns[7].Name = "spler_pmtno";
            dgv.Columns[8].HeaderCell.Value = "生产批号";
            dgv.Columns[8].DataPropertyName = "manu_lotnum";
            dgv.Columns[8].Name = "manu_lotnum";
            dgv.Columns[9].HeaderCell.Value = "生产厂家名称";
            dgv.Columns[9].DataPropertyName = "prodentp_Name";
            dgv.Columns[9].Name = "prodentp_Name";
            dgv.Columns[10].HeaderCell.Value = "批准文号";
            dgv.Columns[10].DataPropertyName = "aprvno";
            dgv.Columns[10].Name = "aprvno";
            dgv.Columns[11].HeaderCell.Value = "生产日期";
            dgv.Columns[11].DataPropertyName = "manu_date";
            dgv.Columns[11].Name = "manu_date";
            dgv.Columns[12].HeaderCell.Value = "有效期止";
            dgv.Columns[12].DataPropertyName = "expy_end";
            dgv.Columns[12].Name = "expy_end";
            dgv.Columns[13].HeaderCell.Value = "最终成交单价";
            dgv.Columns[13].DataPropertyName = "finl_trns_pric";
            dgv.Columns[13].Name = "finl_trns_pric";
            dgv.Columns[14].HeaderCell.Value = "采购/退货数量";
            dgv.Columns[14].DataPropertyName = "purc_retn_cnt";
            dgv.Columns[14].Name = "purc_retn_cnt";
            dgv.Columns[15].HeaderCell.Value = "采购发票编码";
            dgv.Columns[15].DataPropertyName = "purc_invo_codg";
            dgv.Columns[15].Name = "purc_invo_codg";
            dgv.Columns[16].HeaderCell.Value = "采购发票号";
            dgv.Columns[16].DataPropertyName = "purc_invo_no";
            dgv.Columns[16].Name = "purc_invo_no";
            dgv.Columns[17].HeaderCell.Value = "处方药标志";
            dgv.Columns[17].DataPropertyName = "rx_flag";
            dgv.Columns[17].Name = "rx_flag";
            dgv.Columns[18].HeaderCell.Value = "采购/退货入库时间";
            dgv.Columns[18].DataPropertyName = "purc_retn_stoin_time";
            dgv.Columns[18].Name = "purc_retn_stoin_time";
            dgv.Columns[19].HeaderCell.Value = "采购/退货经办人姓名";
            dgv.Columns[19].DataPropertyName = "purc_retn_opter_name";
            dgv.Columns[19].Name = "purc_retn_opter_name";
            dgv.Columns[20].HeaderCell.Value = "商品赠送标志";
            dgv.Columns[20].DataPropertyName = "prod_geay_flag";
            dgv.Columns[20].Name = "prod_geay_flag";
            dgv.Columns[21].HeaderCell.Value = "备注";
            dgv.Columns[21].DataPropertyName = "memo";
            dgv.Columns[21].Name = "memo";

        }
        /// <summary>
        /// 药品出库
        /// </summary>
        /// <param name="dgv"></param>
        private void Init3504Grid(DataGridView dgv)
        {
            
            // Eighteen bound and named columns. Field names from the 22-column layout, such as
            // spler_name, finl_trns_pric and purc_retn_cnt, reappear here at different indexes
            // (spler_name is 6 there and 5 here), and medins_prod_purc_no is added last at 17.
            dgv.ColumnCount = 18;
            dgv.Columns[0].HeaderCell.Value = "选择";
            dgv.Columns[0].DataPropertyName = "isselect";
            dgv.Columns[0].Name = "isselect";
            dgv.Columns[1].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[1].DataPropertyName = "med_list_codg";
            dgv.Columns[1].Name = "med_list_codg";
            dgv.Columns[2].HeaderCell.Value = "定点医药机构目录编号";
            dgv.Columns[2].DataPropertyName = "fixmedins_hilist_id";
            dgv.Columns[2].Name = "fixmedins_hilist_id";
            dgv.Columns[3].HeaderCell.Value = "定点医药机构目录名称";
            dgv.Columns[3].DataPropertyName = "fixmedins_hilist_name";
            dgv.Columns[3].Name = "fixmedins_hilist_name";
            dgv.Columns[4].HeaderCell.Value = "定点医药机构批次流水号";
            dgv.Columns[4].DataPropertyName = "fixmedins_bchno";
            dgv.Columns[4].Name = "fixmedins_bchno";
            dgv.Columns[5].HeaderCell.Value = "供应商名称";
            dgv.Columns[5].DataPropertyName = "spler_name";
            dgv.Columns[5].Name = "spler_name";
            dgv.Columns[6].HeaderCell.Value = "供应商许可证号";
            dgv.Columns[6].DataPropertyName = "spler_pmtno";
            dgv.Columns[6].Name = "spler_pmtno";
            dgv.Columns[7].HeaderCell.Value = "生产日期";
            dgv.Columns[7].DataPropertyName = "manu_date";
            dgv.Columns[7].Name = "manu_date";
            dgv.Columns[8].HeaderCell.Value = "有效期止";
            dgv.Columns[8].DataPropertyName = "expy_end";
            dgv.Columns[8].Name = "expy_end";
            dgv.Columns[9].HeaderCell.Value = "最终成交单价";
            dgv.Columns[9].DataPropertyName = "finl_trns_pric";
            dgv.Columns[9].Name = "finl_trns_pric";
            dgv.Columns[10].HeaderCell.Value = "采购/退货数量";
            dgv.Columns[10].DataPropertyName = "purc_retn_cnt";
            dgv.Columns[10].Name = "purc_retn_cnt";
            dgv.Columns[11].HeaderCell.Value = "采购发票编码";
            dgv.Columns[11].DataPropertyName = "purc_invo_codg";
            dgv.Columns[11].Name = "purc_invo_codg";
            dgv.Columns[12].HeaderCell.Value = "采购发票号";
            dgv.Columns[12].DataPropertyName = "purc_invo_no";
            dgv.Columns[12].Name = "purc_invo_no";
            dgv.Columns[13].HeaderCell.Value = "处方药标志";
            dgv.Columns[13].DataPropertyName = "rx_flag";
            dgv.Columns[13].Name = "rx_flag";
            dgv.Columns[14].HeaderCell.Value = "采购/退货入库时间";
            dgv.Columns[14].DataPropertyName = "purc_retn_stoin_time";
            dgv.Columns[14].Name = "purc_retn_stoin_time";
            dgv.Columns[15].HeaderCell.Value = "采购/退货经办人姓名";
            dgv.Columns[15].DataPropertyName = "purc_retn_opter_name";
            dgv.Columns[15].Name = "purc_retn_opter_name";
            dgv.Columns[16].HeaderCell.Value = "备注";
            dgv.Columns[16].DataPropertyName = "memo";
            dgv.Columns[16].Name = "memo";
            dgv.Columns[17].HeaderCell.Value = "商品采购流水号";
            dgv.Columns[17].DataPropertyName = "medins_prod_purc_no";
            dgv.Columns[17].Name = "medins_prod_purc_no";
        }
        /// <summary>
        /// 药品销售
        /// </summary>
        /// <param name="dgv"></param>
        private void Init3505Grid(DataGridView dgv)
        {
            // Thirty-seven bound and named columns, the widest of the named layouts. The groups
            // are: prescriber and pharmacist identity at 5 to 11; settlement and insured-person
            // fields at 12 to 18; lot, dates, flags, price and document numbers at 19 to 29; trace
            // code and barcode at 30 and 31; shelf position at 32; then quantity, time, operator
            // and memo.
            dgv.ColumnCount = 37;
            dgv.Columns[0].HeaderCell.Value = "选择";
            dgv.Columns[0].DataPropertyName = "isselect";
            dgv.Columns[0].Name = "isselect";
            dgv.Columns[1].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[1].DataPropertyName = "med_list_codg";
            dgv.Columns[1].Name = "med_list_codg";
            dgv.Columns[2].HeaderCell.Value = "定点医药机构目录编号";
            dgv.Columns[2].DataPropertyName = "fixmedins_hilist_id";
            dgv.Columns[2].Name = "fixmedins_hilist_id";
            dgv.Columns[3].HeaderCell.Value = "定点医药机构目录名称";
            dgv.Columns[3].DataPropertyName = "fixmedins_hilist_name";
            dgv.Columns[3].Name = "fixmedins_hilist_name";
            dgv.Columns[4].HeaderCell.Value = "定点医药机构批次流水号";
            dgv.Columns[4].DataPropertyName = "fixmedins_bchno";
            dgv.Columns[4].Name = "fixmedins_bchno";
            dgv.Columns[5].HeaderCell.Value = "开方医师证件类型";
            dgv.Columns[5].DataPropertyName = "prsc_dr_cert_type";
            dgv.Columns[5].Name = "prsc_dr_cert_type";
            dgv.Columns[6].HeaderCell.Value = "开方医师证件号码";
            dgv.Columns[6].DataPropertyName = "prsc_dr_certno";
            dgv.Columns[6].Name = "prsc_dr_certno";
            dgv.Columns[7].HeaderCell.Value = "开方医师姓名";
            dgv.Columns[7].DataPropertyName = "prsc_dr_name";
            dgv.Columns[7].Name = "prsc_dr_name";
            dgv.Columns[8].HeaderCell.Value = "药师证件类型";
            dgv.Columns[8].DataPropertyName = "phar_cert_type";
            dgv.Columns[8].Name = "phar_cert_type";
            dgv.Columns[9].HeaderCell.Value = "药师证件号码";
            dgv.Columns[9].DataPropertyName = "phar_certno";
            dgv.Columns[9].Name = "phar_certno";
            dgv.Columns[10].HeaderCell.Value = "药师姓名";
            dgv.Columns[10].DataPropertyName = "phar_name";
            dgv.Columns[10].Name = "phar_name";
            dgv.Columns[11].HeaderCell.Value = "药师执业资格证号";
            dgv.Columns[11].DataPropertyName = "phar_prac_cert_no";
            dgv.Columns[11].Name = "phar_prac_cert_no";
            dgv.Columns[12].HeaderCell.Value = "医保费用结算类型";
            dgv.Columns[12].DataPropertyName = "hi_feesetl_type";
            dgv.Columns[12].Name = "hi_feesetl_type";
            dgv.Columns[13].HeaderCell.Value = "结算ID";
            dgv.Columns[13].DataPropertyName = "setl_id";
            dgv.Columns[13].Name = "setl_id";
            dgv.Columns[14].HeaderCell.Value = "就医流水号";
            dgv.Columns[14].DataPropertyName = "mdtrt_sn";
            dgv.Columns[14].Name = "mdtrt_sn";
            dgv.Columns[15].HeaderCell.Value = "人员编号";
            dgv.Columns[15].DataPropertyName = "psn_no";
            dgv.Columns[15].Name = "psn_no";
            dgv.Columns[16].HeaderCell.Value = "人员证件类型";
            dgv.Columns[16].DataPropertyName = "psn_cert_type";
            dgv.Columns[16].Name = "psn_cert_type";
            dgv.Columns[17].HeaderCell.Value = "证件号码";
            dgv.Columns[17].DataPropertyName = "certno";
            dgv.Columns[17].Name = "certno";
            dgv.Columns[18].HeaderCell.Value = "人员姓名";
            dgv.Columns[18].DataPropertyName = "psn_name";
            dgv.Columns[18].Name = "psn_name";
            dgv.Columns[19].HeaderCell.Value = "生产批号";
            dgv.Columns[19].DataPropertyName = "manu_lotnum";
            dgv.Columns[19].Name = "manu_lotnum";            
            dgv.Columns[20].HeaderCell.Value = "生产日期";
            dgv.Columns[20].DataPropertyName = "manu_date";
            dgv.Columns[20].Name = "manu_date";
            dgv.Columns[21].HeaderCell.Value = "有效期止";
            dgv.Columns[21].DataPropertyName = "expy_end";
            dgv.Columns[21].Name = "expy_end";
            dgv.Columns[22].HeaderCell.Value = "处方药标志";
            dgv.Columns[22].DataPropertyName = "rx_flag";
            dgv.Columns[22].Name = "rx_flag";
            dgv.Columns[23].HeaderCell.Value = "拆零标志";
            dgv.Columns[23].DataPropertyName = "trdn_flag";
            dgv.Columns[23].Name = "trdn_flag";
            dgv.Columns[24].HeaderCell.Value = "最终成交单价";
            dgv.Columns[24].DataPropertyName = "finl_trns_pric";
            dgv.Columns[24].Name = "finl_trns_pric";
            dgv.Columns[25].HeaderCell.Value = "处方号";
            dgv.Columns[25].DataPropertyName = "rxno";
            dgv.Columns[25].Name = "rxno";
            dgv.Columns[26].HeaderCell.Value = "外购处方标志";
            dgv.Columns[26].DataPropertyName = "rx_circ_flag";
            dgv.Columns[26].Name = "rx_circ_flag";
            dgv.Columns[27].HeaderCell.Value = "零售单据号";
            dgv.Columns[27].DataPropertyName = "rtal_docno";
            dgv.Columns[27].Name = "rtal_docno";
            dgv.Columns[28].HeaderCell.Value = "销售出库单据号";
            dgv.Columns[28].DataPropertyName = "stoout_no";
            dgv.Columns[28].Name = "stoout_no";
            dgv.Columns[29].HeaderCell.Value = "批次号";
            dgv.Columns[29].DataPropertyName = "bchno";
            dgv.Columns[29].Name = "bchno";            
            dgv.Columns[30].HeaderCell.Value = "药品追溯码";
            dgv.Columns[30].DataPropertyName = "drug_trac_codg";
            dgv.Columns[30].Name = "drug_trac_codg";
            dgv.Columns[31].HeaderCell.Value = "药品条形码";
            dgv.Columns[31].DataPropertyName = "drug_prod_barc";
            dgv.Columns[31].Name = "drug_prod_barc";
            dgv.Columns[32].HeaderCell.Value = "货架位";
            dgv.Columns[32].DataPropertyName = "shelf_posi";
            dgv.Columns[32].Name = "shelf_posi";
            dgv.Columns[33].HeaderCell.Value = "销售/退货数量";
            dgv.Columns[33].DataPropertyName = "sel_retn_cnt";
            dgv.Columns[33].Name = "sel_retn_cnt";
            dgv.Columns[34].HeaderCell.Value = "销售/退货时间";
            dgv.Columns[34].DataPropertyName = "sel_retn_time";
            dgv.Columns[34].Name = "sel_retn_time";
            dgv.Columns[35].HeaderCell.Value = "销售/退货经办人姓名";
            dgv.Columns[35].DataPropertyName = "sel_retn_opter_name";
            dgv.Columns[35].Name = "sel_retn_opter_name";
            dgv.Columns[36].HeaderCell.Value = "备注";
            dgv.Columns[36].DataPropertyName = "memo";
            dgv.Columns[36].Name = "memo";
        }
        /// <summary>
        /// 药品退货
        /// </summary>
        /// <param name="dgv"></param>
        private void Init3506Grid(DataGridView dgv)
        {
            // Twenty-one bound and named columns. The sale/return fields sel_retn_cnt,
            // sel_retn_time and sel_retn_opter_name sit at 16 to 18 here, against 33 to 35 in the
            // 37-column layout, and this layout ends with medins_prod_sel_no at 20.
            dgv.ColumnCount = 21;
            dgv.Columns[0].HeaderCell.Value = "选择";
            dgv.Columns[0].DataPropertyName = "isselect";
            dgv.Columns[0].Name = "isselect";
            dgv.Columns[1].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[1].DataPropertyName = "med_list_codg";
            dgv.Columns[1].Name = "med_list_codg";
            dgv.Columns[2].HeaderCell.Value = "定点医药机构目录编号";
            dgv.Columns[2].DataPropertyName = "fixmedins_hilist_id";
            dgv.Columns[2].Name = "fixmedins_hilist_id";
            dgv.Columns[3].HeaderCell.Value = "定点医药机构目录名称";
            dgv.Columns[3].DataPropertyName = "fixmedins_hilist_name";
            dgv.Columns[3].Name = "fixmedins_hilist_name";
            dgv.Columns[4].HeaderCell.Value = "定点医药机构批次流水号";
            dgv.Columns[4].DataPropertyName = "fixmedins_bchno";
            dgv.Columns[4].Name = "fixmedins_bchno";
            dgv.Columns[5].HeaderCell.Value = "结算ID";
            dgv.Columns[5].DataPropertyName = "setl_id";
            dgv.Columns[5].Name = "setl_id";
            dgv.Columns[6].HeaderCell.Value = "人员编号";
            dgv.Columns[6].DataPropertyName = "psn_no";
            dgv.Columns[6].Name = "psn_no";
            dgv.Columns[7].HeaderCell.Value = "人员证件类型";
            dgv.Columns[7].DataPropertyName = "psn_cert_type";
            dgv.Columns[7].Name = "psn_cert_type";
            dgv.Columns[8].HeaderCell.Value = "证件号码";
            dgv.Columns[8].DataPropertyName = "certno";
            dgv.Columns[8].Name = "certno";
            dgv.Columns[9].HeaderCell.Value = "人员姓名";
            dgv.Columns[9].DataPropertyName = "psn_name";
            dgv.Columns[9].Name = "psn_name";
            dgv.Columns[10].HeaderCell.Value = "生产批号";
            dgv.Columns[10].DataPropertyName = "manu_lotnum";
            dgv.Columns[10].Name = "manu_lotnum";
            dgv.Columns[11].HeaderCell.Value = "生产日期";
            dgv.Columns[11].DataPropertyName = "manu_date";
            dgv.Columns[11].Name = "manu_date";
            dgv.Columns[12].HeaderCell.Value = "有效期止";
            dgv.Columns[12].DataPropertyName = "expy_end";
            dgv.Columns[12].Name = "expy_end";
            dgv.Columns[13].HeaderCell.Value = "处方药标志";
            dgv.Columns[13].DataPropertyName = "rx_flag";
            dgv.Columns[13].Name = "rx_flag";
            dgv.Columns[14].HeaderCell.Value = "拆零标志";
            dgv.Columns[14].DataPropertyName = "trdn_flag";
            dgv.Columns[14].Name = "trdn_flag";
            dgv.Columns[15].HeaderCell.Value = "最终成交单价";
            dgv.Columns[15].DataPropertyName = "finl_trns_pric";
            dgv.Columns[15].Name = "finl_trns_pric";
            dgv.Columns[16].HeaderCell.Value = "销售/退货数量";
            dgv.Columns[16].DataPropertyName = "sel_retn_cnt";
            dgv.Columns[16].Name = "sel_retn_cnt";
            dgv.Columns[17].HeaderCell.Value = "销售/退货时间";
            dgv.Columns[17].DataPropertyName = "sel_retn_time";
            dgv.Columns[17].Name = "sel_retn_time";
            dgv.Columns[18].HeaderCell.Value = "销售/退货经办人姓名";
            dgv.Columns[18].DataPropertyName = "sel_retn_opter_name";
            dgv.Columns[18].Name = "sel_retn_opter_name";
            dgv.Columns[19].HeaderCell.Value = "备注";
            dgv.Columns[19].DataPropertyName = "memo";
            dgv.Columns[19].Name = "memo";
            dgv.Columns[20].HeaderCell.Value = "商品销售流水号";
            dgv.Columns[20].DataPropertyName = "medins_prod_sel_no";
            dgv.Columns[20].Name = "medins_prod_sel_no";
        }

        /// <summary>
        /// 医药机构诊疗项目
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1317Grid(DataGridView dgv)
        {
            // Sizes the grid to 28 columns and sets DataPropertyName but no Name. The field
            // strings therefore take part in binding but cannot be used as column-name lookups, so
            // cells here are reached by index.
            dgv.ColumnCount = 28;

            dgv.Columns[0].HeaderCell.Value = "定点医药机构编号";
            dgv.Columns[0].DataPropertyName = "fixmedins_code";

            dgv.Columns[1].HeaderCell.Value = "定点医药机构目录编号";
            dgv.Columns[1].DataPropertyName = "medins_list_codg";

            dgv.Columns[2].HeaderCell.Value = "定点医药机构目录名称";
            dgv.Columns[2].DataPropertyName = "medins_list_name";

            dgv.Columns[3].HeaderCell.Value = "参保机构医保区划";
            dgv.Columns[3].DataPropertyName = "insu_admdvs";

            dgv.Columns[4].HeaderCell.Value = "目录类别";
            dgv.Columns[4].DataPropertyName = "list_type";

            dgv.Columns[5].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[5].DataPropertyName = "med_list_codg";

            dgv.Columns[6].HeaderCell.Value = "开始日期";
            dgv.Columns[6].DataPropertyName = "begndate";

            dgv.Columns[7].HeaderCell.Value = "结束日期";
            dgv.Columns[7].DataPropertyName = "enddate";

            dgv.Columns[8].HeaderCell.Value = "批准文号";
            dgv.Columns[8].DataPropertyName = "aprvno";

            dgv.Columns[9].HeaderCell.Value = "剂型";
            dgv.Columns[9].DataPropertyName = "dosform";

            dgv.Columns[10].HeaderCell.Value = "除外内容";
            dgv.Columns[10].DataPropertyName = "exct_cont";

            dgv.Columns[11].HeaderCell.Value = "项目内涵";
            dgv.Columns[11].DataPropertyName = "item_cont";

            dgv.Columns[12].HeaderCell.Value = "计价单位";
            dgv.Columns[12].DataPropertyName = "prcunt";

            dgv.Columns[13].HeaderCell.Value = "规格";
            dgv.Columns[13].DataPropertyName = "spec";

            dgv.Columns[14].HeaderCell.Value = "包装规格";
            dgv.Columns[14].DataPropertyName = "pacspec";

            dgv.Columns[15].HeaderCell.Value = "备注";
            dgv.Columns[15].DataPropertyName = "memo";

            dgv.Columns[16].HeaderCell.Value = "有效标志";
            dgv.Columns[16].DataPropertyName = "vali_flag";

            dgv.Columns[17].HeaderCell.Value = "唯一记录号";
            dgv.Columns[17].DataPropertyName = "rid";

            dgv.Columns[18].HeaderCell.Value = "更新时间";
            dgv.Columns[18].DataPropertyName = "updt_time";

            dgv.Columns[19].HeaderCell.Value = "创建人";
            dgv.Columns[19].DataPropertyName = "crter_id";

            dgv.Columns[20].HeaderCell.Value = "创建人姓名";
            dgv.Columns[20].DataPropertyName = "crter_name";

            dgv.Columns[21].HeaderCell.Value = "创建时间";
            dgv.Columns[21].DataPropertyName = "crte_time";

            dgv.Columns[22].HeaderCell.Value = "创建机构";
            dgv.Columns[22].DataPropertyName = "crte_optins_no";

            dgv.Columns[23].HeaderCell.Value = "经办人";
            dgv.Columns[23].DataPropertyName = "opter_id";

            dgv.Columns[24].HeaderCell.Value = "经办人姓名";
            dgv.Columns[24].DataPropertyName = "opter_name";

            dgv.Columns[25].HeaderCell.Value = "经办时间";
            dgv.Columns[25].DataPropertyName = "opt_time";

            dgv.Columns[26].HeaderCell.Value = "经办机构";
            dgv.Columns[26].DataPropertyName = "optins_no";

            dgv.Columns[27].HeaderCell.Value = "统筹区";
            dgv.Columns[27].DataPropertyName = "poolarea_no";
        }
        /// <summary>
        /// 医药机构诊疗项目限价
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1318Grid(DataGridView dgv)
        {
            // Twenty columns with DataPropertyName only; tabname at 18 is bound like the rest.
            // Indexes 7 to 17 (vali_flag through optins_no) follow the same field order as indexes
            // 16 to 26 of the 28-column layout above.
            dgv.ColumnCount = 20;

            dgv.Columns[0].HeaderCell.Value = "医保目录编码";
            dgv.Columns[0].DataPropertyName = "hilist_code";

            dgv.Columns[1].HeaderCell.Value = "医保目录限价类型";
            dgv.Columns[1].DataPropertyName = "hilist_lmtpric_type";

            dgv.Columns[2].HeaderCell.Value = "医保目录超限处理方式";
            dgv.Columns[2].DataPropertyName = "overlmt_dspo_way";

            dgv.Columns[3].HeaderCell.Value = "参保机构医保区划";
            dgv.Columns[3].DataPropertyName = "insu_admdvs";

            dgv.Columns[4].HeaderCell.Value = "开始日期";
            dgv.Columns[4].DataPropertyName = "begndate";

            dgv.Columns[5].HeaderCell.Value = "结束日期";
            dgv.Columns[5].DataPropertyName = "enddate";

            dgv.Columns[6].HeaderCell.Value = "医保目录定价上限金额";
            dgv.Columns[6].DataPropertyName = "hilist_pric_uplmt_amt";

            dgv.Columns[7].HeaderCell.Value = "有效标志";
            dgv.Columns[7].DataPropertyName = "vali_flag";

            dgv.Columns[8].HeaderCell.Value = "唯一记录号";
            dgv.Columns[8].DataPropertyName = "rid";

            dgv.Columns[9].HeaderCell.Value = "更新时间";
            dgv.Columns[9].DataPropertyName = "updt_time";

            dgv.Columns[10].HeaderCell.Value = "创建人";
            dgv.Columns[10].DataPropertyName = "crter_id";

            dgv.Columns[11].HeaderCell.Value = "创建人姓名";
            dgv.Columns[11].DataPropertyName = "crter_name";

            dgv.Columns[12].HeaderCell.Value = "创建时间";
            dgv.Columns[12].DataPropertyName = "crte_time";

            dgv.Columns[13].HeaderCell.Value = "创建机构";
            dgv.Columns[13].DataPropertyName = "crte_optins_no";

            dgv.Columns[14].HeaderCell.Value = "经办人";
            dgv.Columns[14].DataPropertyName = "opter_id";

            dgv.Columns[15].HeaderCell.Value = "经办人姓名";
            dgv.Columns[15].DataPropertyName = "opter_name";

            dgv.Columns[16].HeaderCell.Value = "经办时间";
            dgv.Columns[16].DataPropertyName = "opt_time";

            dgv.Columns[17].HeaderCell.Value = "经办机构";
            dgv.Columns[17].DataPropertyName = "optins_no";

            dgv.Columns[18].HeaderCell.Value = "表名";
            dgv.Columns[18].DataPropertyName = "tabname";

            dgv.Columns[19].HeaderCell.Value = "统筹区";
            dgv.Columns[19].DataPropertyName = "poolarea_no";
        }
        /// <summary>
        /// 医药机构诊疗项目自付比例
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1319Grid(DataGridView dgv)
        {
            // Same shape as the preceding 20-column layout. Only indexes 1, 2 and 6 differ: the
            // self-pay proportion person type, the proportion type and the proportion itself
            // replace the price-limit fields. Every other column, including tabname at 18, is
            // bound to the same field name at the same position.
            dgv.ColumnCount = 20;

            dgv.Columns[0].HeaderCell.Value = "医保目录编码";
            dgv.Columns[0].DataPropertyName = "hilist_code";

            dgv.Columns[1].HeaderCell.Value = "医保目录自付比例人员类别";
            dgv.Columns[1].DataPropertyName = "selfpay_prop_psn_type";

            dgv.Columns[2].HeaderCell.Value = "目录自付比例类别";
            dgv.Columns[2].DataPropertyName = "selfpay_prop_type";

            dgv.Columns[3].HeaderCell.Value = "参保机构医保区划";
            dgv.Columns[3].DataPropertyName = "insu_admdvs";

            dgv.Columns[4].HeaderCell.Value = "开始日期";
            dgv.Columns[4].DataPropertyName = "begndate";

            dgv.Columns[5].HeaderCell.Value = "结束日期";
            dgv.Columns[5].DataPropertyName = "enddate";

            dgv.Columns[6].HeaderCell.Value = "自付比例";
            dgv.Columns[6].DataPropertyName = "selfpay_prop";

            dgv.Columns[7].HeaderCell.Value = "有效标志";
            dgv.Columns[7].DataPropertyName = "vali_flag";

            dgv.Columns[8].HeaderCell.Value = "唯一记录号";
            dgv.Columns[8].DataPropertyName = "rid";

            dgv.Columns[9].HeaderCell.Value = "更新时间";
            dgv.Columns[9].DataPropertyName = "updt_time";

            dgv.Columns[10].HeaderCell.Value = "创建人";
            dgv.Columns[10].DataPropertyName = "crter_id";

            dgv.Columns[11].HeaderCell.Value = "创建人姓名";
            dgv.Columns[11].DataPropertyName = "crter_name";

            dgv.Columns[12].HeaderCell.Value = "创建时间";
            dgv.Columns[12].DataPropertyName = "crte_time";

            dgv.Columns[13].HeaderCell.Value = "创建机构";
            dgv.Columns[13].DataPropertyName = "crte_optins_no";

            dgv.Columns[14].HeaderCell.Value = "经办人";
            dgv.Columns[14].DataPropertyName = "opter_id";

            dgv.Columns[15].HeaderCell.Value = "经办人姓名";
            dgv.Columns[15].DataPropertyName = "opter_name";

            dgv.Columns[16].HeaderCell.Value = "经办时间";
            dgv.Columns[16].DataPropertyName = "opt_time";

            dgv.Columns[17].HeaderCell.Value = "经办机构";
            dgv.Columns[17].DataPropertyName = "optins_no";

            dgv.Columns[18].HeaderCell.Value = "表名";
            dgv.Columns[18].DataPropertyName = "tabname";

            dgv.Columns[19].HeaderCell.Value = "统筹区";
            dgv.Columns[19].DataPropertyName = "poolarea_no";
        }

        /// <summary>
        /// 医药机构诊疗项目
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1316Grid(DataGridView dgv)
        {
            // Nineteen columns with DataPropertyName only, pairing med_list_codg at 0 with
            // hilist_code at 1. The sequence from vali_flag at 7 to optins_no at 17 matches the
            // order used by the 28- and 20-column layouts, and poolarea_no closes it at 18.
            dgv.ColumnCount = 19;

            dgv.Columns[0].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[0].DataPropertyName = "med_list_codg";

            dgv.Columns[1].HeaderCell.Value = "医保目录编码";
            dgv.Columns[1].DataPropertyName = "hilist_code";

            dgv.Columns[2].HeaderCell.Value = "目录类别";
            dgv.Columns[2].DataPropertyName = "list_type";

            dgv.Columns[3].HeaderCell.Value = "参保机构医保区划";
            dgv.Columns[3].DataPropertyName = "insu_admdvs";

            dgv.Columns[4].HeaderCell.Value = "开始日期";
            dgv.Columns[4].DataPropertyName = "begndate";

            dgv.Columns[5].HeaderCell.Value = "结束日期";
            dgv.Columns[5].DataPropertyName = "enddate";

            dgv.Columns[6].HeaderCell.Value = "备注";
            dgv.Columns[6].DataPropertyName = "memo";

            dgv.Columns[7].HeaderCell.Value = "有效标志";
            dgv.Columns[7].DataPropertyName = "vali_flag";

            dgv.Columns[8].HeaderCell.Value = "唯一记录号";
            dgv.Columns[8].DataPropertyName = "rid";

            dgv.Columns[9].HeaderCell.Value = "更新时间";
            dgv.Columns[9].DataPropertyName = "updt_time";

            dgv.Columns[10].HeaderCell.Value = "创建人";
            dgv.Columns[10].DataPropertyName = "crter_id";

            dgv.Columns[11].HeaderCell.Value = "创建人姓名";
            dgv.Columns[11].DataPropertyName = "crter_name";

            dgv.Columns[12].HeaderCell.Value = "创建时间";
            dgv.Columns[12].DataPropertyName = "crte_time";

            dgv.Columns[13].HeaderCell.Value = "创建机构";
            dgv.Columns[13].DataPropertyName = "crte_optins_no";

            dgv.Columns[14].HeaderCell.Value = "经办人";
            dgv.Columns[14].DataPropertyName = "opter_id";

            dgv.Columns[15].HeaderCell.Value = "经办人姓名";
            dgv.Columns[15].DataPropertyName = "opter_name";

            dgv.Columns[16].HeaderCell.Value = "经办时间";
            dgv.Columns[16].DataPropertyName = "opt_time";

            dgv.Columns[17].HeaderCell.Value = "经办机构";
            dgv.Columns[17].DataPropertyName = "optins_no";

            dgv.Columns[18].HeaderCell.Value = "统筹区";
            dgv.Columns[18].DataPropertyName = "poolarea_no";
        }


        /// <summary>
        /// 医药机构收费项目
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1312Grid(DataGridView dgv)
        {
            // Twenty-eight columns with DataPropertyName only. Usage and restriction flags sit at
            // 5 to 12 and the mnemonic fields at 13 and 14. Indexes 16 to 27, from vali_flag to
            // poolarea_no, hold the same headers and field names as the same indexes of the other
            // 28-column layout.
            dgv.ColumnCount = 28;

            dgv.Columns[0].HeaderCell.Value = "医保目录编码";
            dgv.Columns[0].DataPropertyName = "hilist_code";

            dgv.Columns[1].HeaderCell.Value = "医保目录名称";
            dgv.Columns[1].DataPropertyName = "hilist_name";

            dgv.Columns[2].HeaderCell.Value = "参保机构医保区划";
            dgv.Columns[2].DataPropertyName = "insu_admdvs";

            dgv.Columns[3].HeaderCell.Value = "开始日期";
            dgv.Columns[3].DataPropertyName = "begndate";

            dgv.Columns[4].HeaderCell.Value = "结束日期";
            dgv.Columns[4].DataPropertyName = "enddate";

            dgv.Columns[5].HeaderCell.Value = "医疗收费项目类别";
            dgv.Columns[5].DataPropertyName = "med_chrgitm_type";

            dgv.Columns[6].HeaderCell.Value = "收费项目等级";
            dgv.Columns[6].DataPropertyName = "chrgitm_lv";

            dgv.Columns[7].HeaderCell.Value = "限制使用标志";
            dgv.Columns[7].DataPropertyName = "lmt_used_flag";

            dgv.Columns[8].HeaderCell.Value = "目录类别";
            dgv.Columns[8].DataPropertyName = "list_type";

            dgv.Columns[9].HeaderCell.Value = "医疗使用标志";
            dgv.Columns[9].DataPropertyName = "med_use_flag";

            dgv.Columns[10].HeaderCell.Value = "生育使用标志";
            dgv.Columns[10].DataPropertyName = "matn_used_flag";

            dgv.Columns[11].HeaderCell.Value = "医保目录使用类别";
            dgv.Columns[11].DataPropertyName = "hilist_use_type";

            dgv.Columns[12].HeaderCell.Value = "限复方使用类型";
            dgv.Columns[12].DataPropertyName = "lmt_cpnd_type";

            // wubi and pinyin hold the Wubi and pinyin mnemonic codes, bound under the same field
            // names as at indexes 40 and 41 of the 54-column layout.
            dgv.Columns[13].HeaderCell.Value = "五笔助记码";
            dgv.Columns[13].DataPropertyName = "wubi";

            dgv.Columns[14].HeaderCell.Value = "拼音助记码";
            dgv.Columns[14].DataPropertyName = "pinyin";

            dgv.Columns[15].HeaderCell.Value = "备注";
            dgv.Columns[15].DataPropertyName = "memo";

            dgv.Columns[16].HeaderCell.Value = "有效标志";
            dgv.Columns[16].DataPropertyName = "vali_flag";

            dgv.Columns[17].HeaderCell.Value = "唯一记录号";
            dgv.Columns[17].DataPropertyName = "rid";

            dgv.Columns[18].HeaderCell.Value = "更新时间";
            dgv.Columns[18].DataPropertyName = "updt_time";

            dgv.Columns[19].HeaderCell.Value = "创建人";
            dgv.Columns[19].DataPropertyName = "crter_id";

            dgv.Columns[20].HeaderCell.Value = "创建人姓名";
            dgv.Columns[20].DataPropertyName = "crter_name";

            dgv.Columns[21].HeaderCell.Value = "创建时间";
            dgv.Columns[21].DataPropertyName = "crte_time";

            dgv.Columns[22].HeaderCell.Value = "创建机构";
            dgv.Columns[22].DataPropertyName = "crte_optins_no";

            dgv.Columns[23].HeaderCell.Value = "经办人";
            dgv.Columns[23].DataPropertyName = "opter_id";

            dgv.Columns[24].HeaderCell.Value = "经办人姓名";
            dgv.Columns[24].DataPropertyName = "opter_name";

            dgv.Columns[25].HeaderCell.Value = "经办时间";
            dgv.Columns[25].DataPropertyName = "opt_time";

            dgv.Columns[26].HeaderCell.Value = "经办机构";
            dgv.Columns[26].DataPropertyName = "optins_no";

            dgv.Columns[27].HeaderCell.Value = "统筹区";
            dgv.Columns[27].DataPropertyName = "poolarea_no";
            
        }
        /// <summary>
        /// 医药机构目录
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1304Grid(DataGridView dgv)
        {
            // Fifty-four columns with DataPropertyName only. Indexes 0 to 3 hold the same headers
            // as in Init1301Grid's 92 columns, but from index 4 the positions diverge:
            // ethdrug_type sits at 4 and dosform at 8, and the layout ends with ver at 53.
            // Positional code cannot be shared between the two drug layouts.
            dgv.ColumnCount = 54;

            dgv.Columns[0].HeaderCell.Value = "医疗目录编码";
            dgv.Columns[0].DataPropertyName = "med_list_codg";

            dgv.Columns[1].HeaderCell.Value = "药品商品名";
            dgv.Columns[1].DataPropertyName = "drug_prodname";

            dgv.Columns[2].HeaderCell.Value = "通用名编号";
            dgv.Columns[2].DataPropertyName = "genname_codg";

            dgv.Columns[3].HeaderCell.Value = "药品通用名";
            dgv.Columns[3].DataPropertyName = "drug_genname";

            dgv.Columns[4].HeaderCell.Value = "民族药种类";
            dgv.Columns[4].DataPropertyName = "ethdrug_type";

            dgv.Columns[5].HeaderCell.Value = "化学名称";
            dgv.Columns[5].DataPropertyName = "chemname";

            dgv.Columns[6].HeaderCell.Value = "别名";
            dgv.Columns[6].DataPropertyName = "alis";

            dgv.Columns[7].HeaderCell.Value = "英文名称";
            dgv.Columns[7].DataPropertyName = "eng_name";

            dgv.Columns[8].HeaderCell.Value = "剂型";
            dgv.Columns[8].DataPropertyName = "dosform";

            dgv.Columns[9].HeaderCell.Value = "每次用量";
            dgv.Columns[9].DataPropertyName = "each_dos";

            dgv.Columns[10].HeaderCell.Value = "使用频次";
            dgv.Columns[10].DataPropertyName = "used_frqu";

            dgv.Columns[11].HeaderCell.Value = "国家药品编号";
            dgv.Columns[11].DataPropertyName = "nat_drug_no";

            dgv.Columns[12].HeaderCell.Value = "用法";
            dgv.Columns[12].DataPropertyName = "used_mtd";

            dgv.Columns[13].HeaderCell.Value = "成分";
            dgv.Columns[13].DataPropertyName = "ing";

            dgv.Columns[14].HeaderCell.Value = "性状";
            dgv.Columns[14].DataPropertyName = "chrt";

            dgv.Columns[15].HeaderCell.Value = "不良反应";
            dgv.Columns[15].DataPropertyName = "defs";

            dgv.Columns[16].HeaderCell.Value = "禁忌";
            dgv.Columns[16].DataPropertyName = "tabo";

            dgv.Columns[17].HeaderCell.Value = "注意事项";
            dgv.Columns[17].DataPropertyName = "mnan";

            dgv.Columns[18].HeaderCell.Value = "贮藏";
            dgv.Columns[18].DataPropertyName = "stog";

            dgv.Columns[19].HeaderCell.Value = "药品规格";
            dgv.Columns[19].DataPropertyName = "drug_spec";

            dgv.Columns[20].HeaderCell.Value = "计价单位类型";
            dgv.Columns[20].DataPropertyName = "prcunt_type";

            dgv.Columns[21].HeaderCell.Value = "非处方药标志";
            dgv.Columns[21].DataPropertyName = "otc_flag";

            dgv.Columns[22].HeaderCell.Value = "包装材质";
            dgv.Columns[22].DataPropertyName = "pacmatl";

            dgv.Columns[23].HeaderCell.Value = "包装规格";
            dgv.Columns[23].DataPropertyName = "pacspec";

            dgv.Columns[24].HeaderCell.Value = "最小使用单位";
            dgv.Columns[24].DataPropertyName = "min_useunt";

            dgv.Columns[25].HeaderCell.Value = "最小销售单位";
            dgv.Columns[25].DataPropertyName = "min_salunt";

            dgv.Columns[26].HeaderCell.Value = "说明书";
            dgv.Columns[26].DataPropertyName = "manl";

            dgv.Columns[27].HeaderCell.Value = "给药途径";
            dgv.Columns[27].DataPropertyName = "rute";

            dgv.Columns[28].HeaderCell.Value = "开始日期";
            dgv.Columns[28].DataPropertyName = "begndate";

            dgv.Columns[29].HeaderCell.Value = "结束日期";
            dgv.Columns[29].DataPropertyName = "enddate";

            dgv.Columns[30].HeaderCell.Value = "药理分类";
            dgv.Columns[30].DataPropertyName = "pham_type";

            dgv.Columns[31].HeaderCell.Value = "备注";
            dgv.Columns[31].DataPropertyName = "memo";

            dgv.Columns[32].HeaderCell.Value = "包装数量";
            dgv.Columns[32].DataPropertyName = "pac_cnt";

            dgv.Columns[33].HeaderCell.Value = "最小计量单位";
            dgv.Columns[33].DataPropertyName = "min_unt";

            dgv.Columns[34].HeaderCell.Value = "最小包装数量";
            dgv.Columns[34].DataPropertyName = "min_pac_cnt";

            dgv.Columns[35].HeaderCell.Value = "最小包装单位";
            dgv.Columns[35].DataPropertyName = "min_pacunt";

            dgv.Columns[36].HeaderCell.Value = "最小制剂单位";
            dgv.Columns[36].DataPropertyName = "min_prepunt";

            dgv.Columns[37].HeaderCell.Value = "药品有效期";
            dgv.Columns[37].DataPropertyName = "drug_expy";

            dgv.Columns[38].HeaderCell.Value = "功能主治";
            dgv.Columns[38].DataPropertyName = "efcc_atd";

            dgv.Columns[39].HeaderCell.Value = "最小计价单位";
            dgv.Columns[39].DataPropertyName = "min_prcunt";

            dgv.Columns[40].HeaderCell.Value = "五笔助记码";
            dgv.Columns[40].DataPropertyName = "wubi";

            dgv.Columns[41].HeaderCell.Value = "拼音助记码";
            dgv.Columns[41].DataPropertyName = "pinyin";

            dgv.Columns[42].HeaderCell.Value = "有效标志";
            dgv.Columns[42].DataPropertyName = "vali_flag";

            dgv.Columns[43].HeaderCell.Value = "唯一记录号";
            dgv.Columns[43].DataPropertyName = "rid";

            dgv.Columns[44].HeaderCell.Value = "数据创建时间";
            // Bound to crte_time, the same field name the 28-, 20- and 19-column layouts bind
            // under the header 创建时间, although this layout labels it 数据创建时间.
            dgv.Columns[44].DataPropertyName = "crte_time";

            dgv.Columns[45].HeaderCell.Value = "数据更新时间";
            dgv.Columns[45].DataPropertyName = "updt_time";

            dgv.Columns[46].HeaderCell.Value = "创建人";
            dgv.Columns[46].DataPropertyName = "crter_id";

            dgv.Columns[47].HeaderCell.Value = "创建人姓名";
            dgv.Columns[47].DataPropertyName = "crter_name";

            dgv.Columns[48].HeaderCell.Value = "创建经办机构";
            dgv.Columns[48].DataPropertyName = "crte_optins_no";

            dgv.Columns[49].HeaderCell.Value = "经办人";
            dgv.Columns[49].DataPropertyName = "opter_id";

            dgv.Columns[50].HeaderCell.Value = "经办人姓名";
            dgv.Columns[50].DataPropertyName = "opter_name";

            dgv.Columns[51].HeaderCell.Value = "经办时间";
            dgv.Columns[51].DataPropertyName = "opt_time";

            dgv.Columns[52].HeaderCell.Value = "经办机构";
            dgv.Columns[52].DataPropertyName = "optins_no";

            dgv.Columns[53].HeaderCell.Value = "版本号";
            dgv.Columns[53].DataPropertyName = "ver";

        }

        /// <summary>
        /// 国家医保组织结构码对照表
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1313Grid(DataGridView dgv)
        {
            // Eleven header-only columns: an ID, a tumor/cell type code and name, a morphology
            // classification code and name, then validity, record, timestamp and version fields.
            // The slash in headers 1 and 2 is carried into the DataTable column names by
            // GetDgvToTable.
            dgv.ColumnCount = 11;

            dgv.Columns[0].HeaderCell.Value = "肿瘤形态学ID";
            dgv.Columns[1].HeaderCell.Value = "肿瘤/细胞类型代码";
            dgv.Columns[2].HeaderCell.Value = "肿瘤/细胞类型";
            dgv.Columns[3].HeaderCell.Value = "形态学分类代码";
            dgv.Columns[4].HeaderCell.Value = "形态学分类";
            dgv.Columns[5].HeaderCell.Value = "有效标志";
            dgv.Columns[6].HeaderCell.Value = "唯一记录号";
            dgv.Columns[7].HeaderCell.Value = "数据创建时间";
            dgv.Columns[8].HeaderCell.Value = "数据更新时间";
            dgv.Columns[9].HeaderCell.Value = "版本号";
            dgv.Columns[10].HeaderCell.Value = "版本名称";

        }
        /// <summary>
        /// 国家医保中医疾病诊断表
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1314Grid(DataGridView dgv)
        {
            // Fourteen header-only columns. Three code/name pairs (department category, specialty
            // system category, disease classification) sit between the ID and the memo, followed
            // by the trailing record fields. Init1315Grid, near the end of the class, has the same
            // count and the same headers from index 7 to 12.
            dgv.ColumnCount = 14;

            dgv.Columns[0].HeaderCell.Value = "中医疾病诊断ID";
            dgv.Columns[1].HeaderCell.Value = "科别类目代码";
            dgv.Columns[2].HeaderCell.Value = "科别类目名称";
            dgv.Columns[3].HeaderCell.Value = "专科系统分类目代码";
            dgv.Columns[4].HeaderCell.Value = "专科系统分类目名称";
            dgv.Columns[5].HeaderCell.Value = "疾病分类代码";
            dgv.Columns[6].HeaderCell.Value = "疾病分类名称";
            dgv.Columns[7].HeaderCell.Value = "备注";
            dgv.Columns[8].HeaderCell.Value = "有效标志";
            dgv.Columns[9].HeaderCell.Value = "唯一记录号";
            dgv.Columns[10].HeaderCell.Value = "数据创建时间";
            dgv.Columns[11].HeaderCell.Value = "数据更新时间";
            dgv.Columns[12].HeaderCell.Value = "版本号";
            dgv.Columns[13].HeaderCell.Value = "版本名称";
        }
        #endregion

        #region AddTable
        /// <summary>
        /// 获取数据连接字符串
        /// </summary>
        private static string GetConn(string Setting = "sqlserver")
        {
            // Starts empty, and the full string is assigned only after all ini values have been
            // read. A failure before that point leaves the caller with an empty connection string
            // rather than a partial one.
            String strConn = "";
            try
            {
                // A new reader over the path in inifileName is created on every call, so each
                // connection built here reads the file afresh through Utils.IniFile.
                Utils.IniFile iniFile = new Utils.IniFile(inifileName);
                // A null, empty or whitespace section name falls back to the sqlserver section.
                // AddTable passes an empty string, so bulk copies always read that section, the
                // same one the parameter default selects.
                if (string.IsNullOrWhiteSpace(Setting))
                    Setting = "sqlserver";

                // The key names are sqlser, database, uid and pwd, and the last argument of each
                // ReadString call is the fallback passed to the reader. Only database and uid have
                // non-empty fallbacks, so the server name and password come entirely from the
                // file.
                String ip = iniFile.ReadString(Setting, "sqlser", "");
                String database = iniFile.ReadString(Setting, "database", "ylbxzjj");
                String userid = iniFile.ReadString(Setting, "uid", "sa");
                String pwd = iniFile.ReadString(Setting, "pwd", "");
                // Builds a SQL Server login string. Data Source, DataBase, Uid and Pwd are
                // accepted keyword forms for server, initial catalog, user id and password. App
                // sets the application name to a fixed label followed by the local IP from
                // Utils.Utils.GetLocalIP in square brackets, which lets server-side session
                // listings tell client machines apart.
                strConn = string.Format(@"Data Source={0};DataBase={1};Uid={2};Pwd={3};App=卓越医疗保险客户端[{4}]", ip, database, userid, pwd, Utils.Utils.GetLocalIP());

                // Logs the string with the password masked by replacing the exact text
                // Pwd=<value>; that the format above produces. For example, with pwd abc, the
                // segment ;Pwd=abc;App= appears in the log as ;Pwd=******;App=.
                Utils.Utils.WriteLog("--------连接字符串------：" + strConn.Replace("Pwd=" + pwd + ";", "Pwd=******;"), "");
            }
            catch (Exception ex)
            {
                // Any exception from reading the ini file, building the string or logging it is
                // logged here and swallowed, under the same message text AddTable uses for
                // bulk-copy errors. Both sources therefore look alike in the log.
                Utils.Utils.WriteLog("sqlBulkCopy发生错误：" + ex.Message + "\r\n" + ex.StackTrace);
            }

            // Returns whatever strConn holds: the full string once Format has run, or empty if the
            // failure came before it.
            return strConn;
        }

        /// <summary>
        /// Copies a grid into a new DataTable with one column per grid column, named by header
        /// text, and one row per entry in dgv.Rows, in grid order. Only cell Value is read, so
        /// display formats have no effect, and hidden columns are copied like visible ones.
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            // 列强制转换
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                // Logs the index and header of every column before the column is added, so a
                // failure in Add can be traced to the last column logged.
                Utils.Utils.WriteLog(string.Format("第{0}列 列名:{1}", count, dgv.Columns[count].HeaderText.ToString()));
                // The header text becomes both the DataColumn name and, by default, its Caption,
                // which AddTable uses for name mapping; the column type defaults to string. Column
                // names in a DataTable must be unique, so two grid columns with the same header
                // make Add throw. No catch surrounds this loop, so that exception reaches the
                // caller.
                DataColumn dc = new DataColumn(dgv.Columns[count].HeaderText.ToString());
                dt.Columns.Add(dc);
            }
            // 循环行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                // A new row starts with every field set to DBNull, and a field keeps that value if
                // its conversion below fails.
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    try
                    {
                        // Convert.ToString turns null and DBNull cells into empty strings and
                        // other values into their current-culture text. A DateTime cell yields the
                        // culture's general date-time form, not the column's display Format, and a
                        // decimal 12.5 yields 12,5 under a culture that uses a comma as decimal
                        // separator.
                        dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                    }
                    catch (Exception ex)
                    {
                        // A failing cell is logged with its row index, header and exception
                        // message and trace, and the loop continues with the next cell, so one bad
                        // value does not drop the row.
                        Utils.Utils.WriteLog(string.Format("count:{0} head:{1} 错误:{2} \r\n {3}", count, dgv.Columns[countsub].HeaderText, ex.Message, ex.StackTrace));
                    }
                }
                // The row is added even if some of its cells failed, so the table keeps exactly
                // one row per grid row.
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// ADO.Net SqlBulkCopy 批量从内存表或文件向数据表中导入数据
        /// 
        /// </summary>
        /// <param name="dt">内存数据表（DataTable实例）</param>
        /// <param name="tablename">向服务端数据表名</param>
        public static bool AddTable(DataTable dt, string tablename)
        {

            // Set to true only after WriteToServer returns. Failures inside the try are logged and
            // rethrown, so callers see either true or an exception.
            bool ret = false;
            // GetConn("") selects the default sqlserver ini section. A malformed connection string
            // makes the SqlConnection constructor throw before the try is entered, so that error
            // propagates without the log line below. The using block disposes the connection after
            // the finally clause has closed it.
            using (SqlConnection conn = new SqlConnection(GetConn("")))
            {
                try
                {
                    // Open is inside the try, so connection failures, including an empty
                    // connection string returned by GetConn, are logged and rethrown like copy
                    // errors.
                    conn.Open();
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn))
                    {
                        // By default every DataTable column gets a mapping. This count decides how
                        // many source columns the loop below maps, and once explicit mappings
                        // exist, SqlBulkCopy copies only mapped columns.
                        int len = dt.Columns.Count;
                        bulkCopy.DestinationTableName = tablename;                              //服务器上目标表的名称
                        // For T_MI_1301 the count is fixed at 92, the length of Init1301Columns,
                        // whatever the DataTable holds. In a table with more columns, the extras
                        // stay unmapped and are not copied. In a table with fewer, dt.Columns[i]
                        // throws as soon as i reaches its column count.
                        if (tablename == "T_MI_1301")
                        {
                            len = 92;
                        }
                        // Timeout in seconds for the whole WriteToServer call: 1200 s is 20
                        // minutes, compared with the 30-second default.
                        bulkCopy.BulkCopyTimeout = 1200;
                        for (int i = 0; i < len; i++)
                        {

                            // Logs the source column's Caption for each mapped index. For a table
                            // from GetDgvToTable the Caption equals the grid header, so the log
                            // lists headers in mapping order.
                            Utils.Utils.WriteLog("AddTable列名：" + dt.Columns[i].Caption.ToString());

                            // Supplies the destination names for the T_MI_1301 branch; the array
                            // is built on each pass and read only in that branch.
                            string[] columns = Init1301Columns();
                            if (tablename == "T_MI_1301")
                                columns = Init1301Columns();
                            // T_MI_1301 is mapped by name: source column i, identified by its
                            // Caption, goes to destination column columns[i]. For a table from a
                            // grid laid out by Init1301Grid these are the same text; i = 0 maps
                            // 医疗目录编码 to 医疗目录编码. The destination table must therefore use those
                            // header texts as column names. Every other table is mapped by
                            // ordinal, i to i, so source column order must match destination
                            // column order.
                            if (tablename == "T_MI_1301")
                                bulkCopy.ColumnMappings.Add(dt.Columns[i].Caption.ToString(), columns[i]);//映射2张表的列名。 //利用这两个类的方法实现数据的快速传输!
                            else
                                bulkCopy.ColumnMappings.Add(i, i);
                        }
                        // Logged before and after the copy, so a start entry with no matching end
                        // entry marks a copy that failed.
                        Utils.Utils.WriteLog(@"-----开始写到服务端。");
                        // Sends every row of dt through the mappings above. The all-string values
                        // are converted to the destination column types during the copy, so text
                        // that cannot convert, or a mapping with no matching source or destination
                        // column, makes this call throw.
                        bulkCopy.WriteToServer(dt);
                        Utils.Utils.WriteLog(@"-----结束写到服务端。");
                        ret = true;
                    }
                }
                catch (Exception ex)
                {
                    Utils.Utils.WriteLog("sqlBulkCopy发生错误：" + ex.Message + "\r\n" + ex.StackTrace);
                    // Rethrows after logging so callers still see the failure; on this path the
                    // method returns no value.
                    throw ex;
                }
                finally
                {
                    // Closes the connection on success and failure alike; the enclosing using then
                    // disposes it, and closing an already closed connection has no effect.
                    conn.Close();
                }
            }

            return ret;
        }
                #endregion
        /// <summary>
        /// 国家医保中医证候表
        /// </summary>
        /// <param name="dgv"></param>
        private void Init1315Grid(DataGridView dgv)
        {
            // Fourteen header-only columns: an ID, three code/name pairs (category, attribute,
            // classification), then memo, validity, record, timestamp and version fields at 7 to
            // 13.
            dgv.ColumnCount = 14;

            dgv.Columns[0].HeaderCell.Value = "中医证候ID";
            dgv.Columns[1].HeaderCell.Value = "证候类目代码";
            dgv.Columns[2].HeaderCell.Value = "证候类目名称";
            dgv.Columns[3].HeaderCell.Value = "证候属性代码";
            dgv.Columns[4].HeaderCell.Value = "证候属性";
            dgv.Columns[5].HeaderCell.Value = "证候分类代码";
            dgv.Columns[6].HeaderCell.Value = "证候分类名称";
            dgv.Columns[7].HeaderCell.Value = "备注";
            dgv.Columns[8].HeaderCell.Value = "有效标志";
            dgv.Columns[9].HeaderCell.Value = "唯一记录号";
            dgv.Columns[10].HeaderCell.Value = "数据创建时间";
            dgv.Columns[11].HeaderCell.Value = "数据更新时间";
            dgv.Columns[12].HeaderCell.Value = "版本号";
            // This header also ends with a full-width space, which GetDgvToTable carries into the
            // DataTable column name. It therefore differs from the otherwise identical last header
            // of Init1314Grid, and any lookup of this column by name must include the space.
            dgv.Columns[13].HeaderCell.Value = "版本名称　";

        }

    }
}
