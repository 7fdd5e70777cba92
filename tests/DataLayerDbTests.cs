using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using TorvaLorModel;
using TorvaLorModel.Model;
using ValnoLio;
using ValnoLio.Data;
using Xunit;

namespace TorvaLio.Tests
{
    /// <summary>The ValnoLio Biz classes over the TorvaLorModel models, on the database stand-in through SqlClient.</summary>
    public class DataLayerDbTests
    {
        static int run = Environment.TickCount & 0xFFFF;

        static IEnumerable<PropertyInfo> Props(Type t) => t.GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0);

        /// <summary>A model with every property set: short digit strings, small numbers, dates at midnight (some columns are date); seed varies them.</summary>
        static T Make<T>(int seed) where T : new()
        {
            var m = new T(); int i = 0;
            foreach (var p in Props(typeof(T)))
            {
                int n = (seed + i++) % 9 + 1;
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object v = t == typeof(string) ? n.ToString()
                    : t == typeof(decimal) ? n + 0.25m
                    : t == typeof(DateTime) ? new DateTime(2024, 5, n)
                    : t == typeof(bool) ? (object)true
                    : t.IsPrimitive ? Convert.ChangeType(n, t) : null;
                if (v != null) p.SetValue(m, v, null);
            }
            return m;
        }

        /// <summary>Every property read back as written.</summary>
        static void Same<T>(T want, T got, params string[] skip)
        {
            Assert.NotNull(got);
            var diff = Props(typeof(T)).Where(p => !skip.Contains(p.Name) && !Equals(p.GetValue(want, null), p.GetValue(got, null)))
                .Select(p => p.Name + ": wrote " + p.GetValue(want, null) + ", read " + p.GetValue(got, null));
            Assert.True(!diff.Any(), typeof(T).Name + " " + string.Join("; ", diff));
        }

        /// <summary>Add, read back, update every non-key column, read back, delete, gone. keys: comma-separated key properties.</summary>
        static T Crud<T>(string keys, Func<T, int> add, Func<T, T> get, Func<T, int> update, Func<T, int> delete, Action<T> set = null, params string[] skip) where T : new()
        {
            T a = Make<T>(run % 7); set?.Invoke(a);
            Assert.True(add(a) > 0, typeof(T).Name + " Add");
            Same(a, get(a), skip);
            T b = Make<T>(run % 7 + 3); set?.Invoke(b);
            foreach (var k in keys.Split(',')) { var p = typeof(T).GetProperty(k); p.SetValue(b, p.GetValue(a, null), null); }
            if (update != null) { Assert.Equal(1, update(b)); Same(b, get(b), skip); }
            if (delete != null) { Assert.Equal(1, delete(b)); Assert.Null(get(b)); }
            return b;
        }

        static string Key(string s) => s + run;

        [Fact]
        public void Settlement_extras_jj_ext_round_trip()
        {
            var biz = new ValnoLio.ylpt_jj_ext();
            Crud<TorvaLorModel.ylpt_jj_ext>("sbj,psn_no,setl_id", biz.Add, x => biz.Get(x.sbj, x.psn_no, x.setl_id), biz.Update, x => biz.Delete(x.sbj, x.psn_no, x.setl_id), x => x.setl_id = Key("S"));
            Assert.True(biz.GetCount() >= 0);
        }

        static YLPTMZMaster Settled(string sbj, string rcpt, string flag, string insutype, string medType, string clrType, decimal fee, int day)
        {
            var m = Make<YLPTMZMaster>(day);
            m.SBJ = sbj; m.Rcpt_NO = rcpt; m.SettingFlag = flag; m.insutype = insutype; m.med_type = medType; m.clr_type = clrType;
            m.medfee_sumamt = fee; m.fund_pay_sumamt = fee / 2; m.acct_pay = 1; m.psn_cash_pay = fee / 2 - 1; m.setl_list_id = null;
            m.setl_time = new DateTime(2024, 5, day, 9, 15, 0);
            m.Serail_No = new YLPTMZMasterBiz().Add(m);
            Assert.True(m.Serail_No > 0);
            return m;
        }

        [Fact]
        public void Settlement_master_rows_and_the_management_screen_queries()
        {
            var biz = new YLPTMZMasterBiz();
            Crud<YLPTMZMaster>("Serail_No", x => x.Serail_No = biz.Add(x), x => biz.Get(x.Serail_No.ToString()), biz.Update, x => biz.Delete(x.Serail_No), x => x.SBJ = "1");

            string sbj = "8" + run, r = "R" + run;
            var h = new DataAccess.sqlHandler();   // platform dictionary (1901) as ybQuery stores it
            foreach (var d in new[] { "insutype','职工基本医疗保险','310", "insutype','城乡居民基本医疗保险','390", "med_type','普通门诊','11", "med_type','门诊慢特病','14", "clr_type','异地','21" })
                h.ExecuteSQL(string.Format("INSERT INTO  [ylpt_dict]([type],[label],[Value],[parent_value] ,[sort],sbj) VALUES ('{0}','','1',{1})", d, sbj));
            var a = Settled(sbj, r + "1", "0", "310", "11", "11", 100.5m, 2);
            var b = Settled(sbj, r + "2", "0", "390", "14", "21", 60m, 3);
            var c = Settled(sbj, r + "3", "-1", "310", "11", "11", 7m, 4);
            var pending = new YLPTMZMaster { SBJ = sbj, Rcpt_NO = r + "4", SettingFlag = "9", med_type = "11", psn_name = "张三", dscg_time = new DateTime(2024, 5, 9) };
            pending.Serail_No = biz.Save(pending);
            DateTime from = new DateTime(2024, 5, 1), to = new DateTime(2024, 5, 31, 23, 59, 59);

            var all = biz.Get(sbj, from, to, "", "", false);
            Assert.Equal(new[] { r + "1", r + "2", "合计：" }, all.Select(x => x.Rcpt_NO));
            Assert.Equal(160.5m, all.Last().medfee_sumamt);
            Assert.Equal(r + "2", biz.Get(sbj, from, to, "14,'11'", "390", true).First().Rcpt_NO);
            Assert.Empty(biz.Get(sbj, from, new DateTime(2024, 5, 1, 23, 0, 0), "", "", false));
            Assert.Equal(1, biz.UpdateSetllistID("L" + run, a.Serail_No));
            Assert.Equal(new[] { r + "2", "合计：" }, biz.QryNotUpload(sbj, from, to, "", "", false).Select(x => x.Rcpt_NO));
            Assert.Equal("L" + run, biz.Get(a.Serail_No.ToString()).setl_list_id);

            Assert.Equal(a.Serail_No, biz.Get(sbj, r + "1").Serail_No);
            Assert.Equal("张三", biz.Get(sbj, r + "4").psn_name);
            Assert.Null(biz.Get(sbj, r + "3"));
            Assert.Equal(c.Serail_No, Assert.Single(biz.GetByFlag(sbj, "-1")).Serail_No);
            Assert.Equal(b.Serail_No, Assert.Single(biz.GetByFlag(sbj, "0", r + "2")).Serail_No);
            Assert.Equal(1, biz.UpdateFlag("2", "OM" + run, c.Serail_No));
            Assert.Equal("OM" + run, Assert.Single(biz.GetByFlag(sbj, "2")).refunded_omsgid);
            a.dise_codg = "J06.900"; a.dise_name = "上感"; a.dscg_way = "1";
            Assert.Equal(1, biz.UpdatePart(a));
            Assert.Equal("上感", biz.Get(a.Serail_No.ToString()).dise_name);

            var kc21 = biz.GetKC21(sbj, "11", "", "0", "2024-05-01", "2024-06-01");
            Assert.Equal(r + "1", kc21.Rows.Cast<DataRow>().Single()["AKC190"]);
            Assert.Equal("J06.900", kc21.Rows[0]["AKC185"]);
            var kc24 = biz.GetKC24(sbj, "", "310,390", "0", "2024-05-01", "2024-06-01");
            Assert.Equal(new[] { 100.5m, 60m }, kc24.Rows.Cast<DataRow>().Select(x => Convert.ToDecimal(x["AAE031"])));

            // summary: flag 2 (refunded c) counts, 9 (pending) does not
            var hz = biz.GetHzsj(sbj, "2024-05-01", "2024-05-31 23:59:59").Rows.Cast<DataRow>().ToList();
            Assert.Equal(2, hz.Count);
            var emp = hz.Single(x => (string)x["医疗类别"] == "普通门诊" && Convert.ToInt32(x["人次"]) == 2);
            Assert.Equal("职工基本医疗保险", emp["人员类别"]);
            Assert.Equal(107.5m, Convert.ToDecimal(emp["总费用"]));
            Assert.Equal(53.75m, Convert.ToDecimal(emp["人均费用"]));
            var remote = biz.GetHzsj(sbj, "2024-05-01", "2024-05-31 23:59:59", "", "", "").Rows.Cast<DataRow>().Single();
            Assert.Equal("390", remote["insutype"]);
            Assert.Equal(60m, Convert.ToDecimal(remote["medfee_sumamt"]));
            var zz = xiBiz.GetZZsj(sbj, "", "2024-05-01", "2024-05-31 23:59:59", "660400");
            Assert.Equal(3, zz.Rows.Cast<DataRow>().Sum(x => Convert.ToInt32(x["Amount"])));
            Assert.Equal("660400", zz.Rows[0]["clr_optins"]);
            Assert.Equal(3, mzfyBiz.GetMXZ(sbj, "2024-05-01", "2024-05-31 23:59:59").Rows.Count);
            Assert.Equal(167.5m, Convert.ToDecimal(mzfyBiz.GetSumAmount(sbj, "2024-05-01", "2024-05-31 23:59:59").Rows[0]["medfee_sumamt"]));
            foreach (var m in new[] { a, b, c, pending }) Assert.Equal(1, biz.Delete(m.Serail_No));
        }

        [Fact]
        public void Drug_catalog_bulk_copy_into_T_MI_1301_reads_back()
        {
            var dt = new DataTable();
            for (int i = 0; i < 92; i++) dt.Columns.Add("c" + i);
            string code = Key("XA");
            for (int n = 1; n <= 2; n++)
            {
                var row = dt.NewRow();
                for (int i = 0; i < 92; i++) row[i] = "v" + i;
                row[0] = code + n; row[3] = "阿莫西林" + n; row[80] = "2024-05-0" + n + " 08:00:00"; row[83] = "9" + run;
                dt.Rows.Add(row);
            }
            Assert.True(torvaLorApi.DgvInit.AddTable(dt, "T_MI_1301"));
            Assert.Equal("9" + run, new ValnoLio.ylpt_xy().GetVerName());
            var back = new DataAccess.sqlHandler().GetData("select * from T_MI_1301 where 医疗目录编码 like '" + code + "%' order by 医疗目录编码");
            Assert.Equal(new[] { "阿莫西林1", "阿莫西林2" }, back.Rows.Cast<DataRow>().Select(r => r["药品通用名"]));
            Assert.Equal("v91", back.Rows[1]["国家医保药品目录甲乙类标识"]);
        }

        [Fact]
        public void His_reads_of_inpatients_fees_dictionaries_and_stock()
        {
            var pat = zyBiz.GetPatInHos("P0001", "0").Rows[0];   // latest visit
            Assert.Equal(new object[] { 1, "张三", "内科" }, new[] { pat["Visit_Id"], pat["Name"], pat["Dept_Name"] });
            Assert.Equal(new DateTime(2024, 3, 18, 10, 0, 0), zyBiz.GetPatInHos("P0002", "1").Rows[0]["discharge_date_time"]);
            var fees = zyBiz.GetPatFeeDetail("P0001", "1").Rows.Cast<DataRow>().ToDictionary(r => (string)r["yycode"]);
            Assert.Equal(6, fees.Count);
            Assert.Equal(new object[] { 29m, 101.5m, 3.5m }, new[] { fees["I50001"]["amount"], fees["I50001"]["costs"], fees["I50001"]["price"] });
            Assert.Equal(new object[] { 12.5m, "医保", "西药" }, new[] { fees["A10001"]["price"], fees["A10001"]["limit_drug"], fees["A10001"]["className"] });
            Assert.Equal("自费", fees["A10002"]["limit_drug"]);
            Assert.Equal(new DateTime(2024, 5, 4, 9, 0, 0), zyBiz.GetPatFeeDetail("P0001", "1", 1).Rows.Cast<DataRow>().Single(r => (string)r["yycode"] == "I50001")["billtime"]);
            Assert.Equal(8, zyBiz.GetPatFeeDetail("P0001", "1", 2).Rows.Count);
            Assert.Equal(8, zyBiz.GetPatFeeDetailMx("P0001", "1").Rows.Count);
            Assert.Equal(3, Convert.ToInt32(zyBiz.GetHlts("P0001", "1").Rows[0]["first_level_nurs_days"]));

            Assert.Equal("10001", TalnevanBiz.Get_price_list("A", "amxl").Rows.Cast<DataRow>().Single()["item_code"]);
            Assert.Equal(7, TalnevanBiz.GetPriceClass().Rows.Count);
            Assert.Equal(2, TalnevanBiz.GetOperation("").Rows.Count);
            Assert.Equal(2, TalnevanBiz.GetANAESTHESIA().Rows.Count);
            Assert.Equal("47.0901", TalnevanBiz.GetOperationById("P0002", "1").Rows[0]["operation_code"]);
            Assert.Equal("J06.900", TalnevanBiz.GetOutDoctorDiag("2024-05-10 09:30:00", "101").Rows[0]["diagnosis_code"]);
            Assert.Equal("内科", TalnevanBiz.GetDeptName("0301"));
            Assert.Equal(5, TalnevanBiz.GetDept().Rows.Count);
            var stock = TalnevanBiz.GetStock("Y501").Rows.Cast<DataRow>().ToDictionary(r => (string)r["item_code"]);
            Assert.Equal(new object[] { 120m, 10.5m, new DateTime(2025, 4, 5, 10, 0, 0) }, new[] { stock["A10001"]["inv_cnt"], stock["A10001"]["pric"], stock["A10003"]["expy_end"] });
            Assert.Equal("C14010100100100000001", TalnevanBiz.GetMtrlStock().Rows[0]["med_list_codg"]);
            Assert.Equal(3, TalnevanBiz.GetImp(2, "2024-04-01", "2024-04-30").Rows.Count);
            Assert.StartsWith("RK2024040001", (string)TalnevanBiz.GetImp(1, "2024-04-01", "2024-04-30").Rows[0]["fixmedins_bchno"]);
            Assert.Equal(2, TalnevanBiz.GetMtrlImp(2, "2024-03-01", "2024-03-31").Rows.Count);
            Assert.Equal(-10m, TalnevanBiz.GetMtrlImp(1, "2024-04-01", "2024-04-30").Rows[0]["purc_retn_cnt"]);
            Assert.Equal(2, TalnevanBiz.GetMtrlExp(2, "2024-05-01", "2024-05-31").Rows.Count);
            Assert.Equal("P000116", TalnevanBiz.GetMtrlExp(1, "2024-05-01", "2024-05-31").Rows[0]["fixmedins_bchno"]);
            Assert.Equal(new object[] { 12.5m, 8.35m }, TalnevanBiz.GetExp(2, "2024-05-01", "2024-05-31").Rows.Cast<DataRow>().Select(r => r["finl_trns_pric"]));
            Assert.Equal("50011", TalnevanBiz.GetExp(1, "2024-05-01", "2024-05-31").Rows[0]["fixmedins_bchno"]);
        }

        [Fact]
        public void Local_staff_and_platform_dictionaries_read_through_the_cache()
        {
            var h = new DataAccess.sqlHandler();
            string sbj = "7" + run, gb = "D" + run;
            h.ExecuteSQL("INSERT INTO ylpt_yzry (name, gb_code, zylb, hisName) VALUES ('医甲" + run + "', '" + gb + "', '临床医师', 'H" + run + "'), ('护乙', 'N" + run + "', '护士', NULL)");
            foreach (var d in new[] { "med_type','普通门诊','11','','2", "med_type','急诊','13','','1", "insutype','职工基本医疗保险','310','','1" })
                h.ExecuteSQL(string.Format("INSERT INTO  [ylpt_dict]([type],[label],[Value],[parent_value] ,[sort],sbj) VALUES ('{0}',{1})", d, sbj));
            h.ExecuteSQL("INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('med_type" + run + "', '医疗类别')");
            foreach (var k in new[] { "talnevanDoctorCache", "talnevanStaffCache", "talnevanStaffHisNameCache", "talnevanStaffhisnameCache", "ylpt_dict", "ylpt_dictMaster" }) CacheHelper.Remove(k);

            Assert.Contains(TalnevanBiz.GetDoctor().Rows.Cast<DataRow>(), r => (string)r["emp_no"] == gb);
            Assert.DoesNotContain(TalnevanBiz.GetDoctor().Rows.Cast<DataRow>(), r => (string)r["emp_no"] == "N" + run);
            Assert.Equal(gb, TalnevanBiz.GetDoctorID("医甲" + run));
            Assert.Equal(gb, TalnevanBiz.GetDoctorIDByHisName("H" + run));
            Assert.Equal("医甲" + run, TalnevanBiz.GetDoctorName(gb));
            Assert.Equal("医甲" + run, TalnevanBiz.GetDoctorNamebyHis("H" + run));

            Assert.Equal(new[] { "急诊", "普通门诊" }, xiBiz.GetZd(sbj, "med_type").Rows.Cast<DataRow>().Select(r => r["label"]));
            Assert.Equal(3, xiBiz.GetZd(sbj, "").Rows.Count);
            Assert.Equal("职工基本医疗保险", xiBiz.GetZd(sbj, "INSUTYPE", "310"));
            Assert.Equal("", xiBiz.GetZd(sbj, "insutype", "999"));
            Assert.Equal("医疗类别", xiBiz.GetZdMaster("type" + run).Rows.Cast<DataRow>().Single()["dictName"]);
            Assert.True(xiBiz.GetHisDept().Columns.Contains("dept_name"));
        }

        [Fact]
        public void Mappings_of_items_departments_operations_and_anaesthesia()
        {
            var vs = new ValnoLio.YLPT_VS_His();
            var v = Crud<TorvaLorModel.YLPT_VS_His>("sbj,YYCode,YYSpec", vs.Add, x => vs.Get(x.sbj, x.YYCode, x.YYSpec), vs.Update, null, x => { x.sbj = 1; x.YYCode = Key("A"); x.Upload = null; });
            Assert.Equal(v.YYName, vs.GetListByYycodeYYspec("1", v.YYCode, v.YYSpec).YYName);
            Assert.Contains(vs.GetAllbyFLag("1", ""), x => x.YYCode == v.YYCode);
            Assert.Contains(vs.GetDataTable_Page(1, 0, 10000).Rows.Cast<DataRow>(), r => (string)r["YYCode"] == v.YYCode);
            v.Upload = "1"; v.YYSCCode = "S" + run;
            Assert.Equal(1, vs.UpdateFLag(v));
            Assert.Equal("S" + run, Assert.Single(vs.GetAllbyFLag("1", "1"), x => x.YYCode == v.YYCode).YYSCCode);
            Assert.Single(vs.GetDataTable_Page(1, 0, 10000, "1").Rows.Cast<DataRow>(), r => (string)r["YYCode"] == v.YYCode);
            Assert.True(vs.GetCount("1") >= 1);
            Assert.Contains(vs.GetAllBySbj("1"), x => x.YYCode == v.YYCode);
            Assert.Equal(1, vs.Delete(1, v.YYCode, v.YYSpec));
            Assert.Null(vs.Get(1, v.YYCode, v.YYSpec));

            var dept = new Ylpt_dept_vs();
            var d = Crud<YlptDeptVs>("hosp_dept_codg", dept.Add, x => dept.Get(x.hosp_dept_codg), dept.Update, null, x => x.hosp_dept_codg = Key("D"));
            Assert.Equal(d.caty, dept.GetCaty(d.hosp_dept_codg));
            Assert.Equal(1, dept.Delete(d.hosp_dept_codg));
            Assert.Equal("", dept.GetCaty(d.hosp_dept_codg));

            var op = new YlptOperationVsGBBiz();
            var o = Crud<ylpt_operation_vs_gb>("yyOpt_code", op.Add, x => op.Get(x.yyOpt_code), op.Update, null, x => x.yyOpt_code = Key("O"));
            o.GbOpt_Name = "阑尾" + run;
            Assert.Equal(1, op.Save(o));
            Assert.Equal("阑尾" + run, Assert.Single(op.GetByName(o.yyOpt_code)).GbOpt_Name);
            Assert.Equal(1, op.Delete(o.yyOpt_code));

            var an = new YlptANAESTHESIAVSGBBiz();
            var a = Crud<Ylpt_ANAESTHESIA_VS_GB>("ANAESTHESIA_Name", an.Add, x => an.Get(x.ANAESTHESIA_Name), an.Update, null, x => x.ANAESTHESIA_Name = Key("全麻"));
            a.GBANAESTHESIA_code = "02";
            Assert.Equal(1, an.Save(a));
            Assert.Equal("02", an.Get(a.ANAESTHESIA_Name).GBANAESTHESIA_code);
            Assert.Equal(1, an.Delete(a.ANAESTHESIA_Name));
        }

        [Fact]
        public void Settlement_list_tables_round_trip_and_list_by_settlement()
        {
            string setl = Key("SL");
            var bld = new ValnoLio.ylpt_bldinfo();
            Crud<TorvaLorModel.ylpt_bldinfo>("sbj,psn_no,setl_id,bld_cat", bld.Add, x => bld.Get(x.sbj, x.psn_no, x.setl_id, x.bld_cat), bld.Update, x => bld.Delete(x.sbj, x.psn_no, x.setl_id, x.bld_cat), x => { x.sbj = "1"; x.psn_no = "P1"; x.setl_id = setl; });
            var icu = new ValnoLio.ylpt_icuinfo();
            Crud<TorvaLorModel.ylpt_icuinfo>("sbj,psn_no,setl_id,scs_cutd_ward_type", icu.Add, x => icu.Get(x.sbj, x.psn_no, x.setl_id, x.scs_cutd_ward_type), icu.Update, x => icu.Delete(x.sbj, x.psn_no, x.setl_id, x.scs_cutd_ward_type), x => { x.sbj = "1"; x.psn_no = "P1"; x.setl_id = setl; });
            var oprn = new ValnoLio.ylpt_oprninfo();
            Crud<TorvaLorModel.ylpt_oprninfo>("sbj,psn_no,setl_id,oprn_oprt_type,oprn_oprt_code", oprn.Add, x => oprn.Get(x.sbj, x.psn_no, x.setl_id, x.oprn_oprt_type, x.oprn_oprt_code), oprn.Update, x => oprn.Delete(x.sbj, x.psn_no, x.setl_id, x.oprn_oprt_type, x.oprn_oprt_code), x => { x.sbj = "1"; x.psn_no = "P1"; x.setl_id = setl; });
            var opsp = new ValnoLio.ylpt_opspdiseinfo();
            Crud<TorvaLorModel.ylpt_opspdiseinfo>("sbj,psn_no,setl_id,oprn_oprt_code", opsp.Add, x => opsp.Get(x.sbj, x.psn_no, x.setl_id, x.oprn_oprt_code), opsp.Update, x => opsp.Delete(x.sbj, x.psn_no, x.setl_id, x.oprn_oprt_code), x => { x.sbj = "1"; x.psn_no = "P1"; x.setl_id = setl; });

            // two rows each, listed and removed by settlement
            for (int i = 1; i <= 2; i++)
            {
                var b = Make<TorvaLorModel.ylpt_bldinfo>(i); b.sbj = "1"; b.psn_no = "P1"; b.setl_id = setl; Assert.Equal(1, bld.Add(b));
                var c = Make<TorvaLorModel.ylpt_icuinfo>(i); c.sbj = "1"; c.psn_no = "P1"; c.setl_id = setl; Assert.Equal(1, icu.Add(c));
                var o = Make<TorvaLorModel.ylpt_oprninfo>(i); o.sbj = "1"; o.psn_no = "P1"; o.setl_id = setl; Assert.Equal(1, oprn.Add(o));
                var q = Make<TorvaLorModel.ylpt_opspdiseinfo>(i); q.sbj = "1"; q.psn_no = "P1"; q.setl_id = setl; Assert.Equal(1, opsp.Add(q));
            }
            Assert.Equal(2, bld.GetList("1", "P1", setl).Count);
            Assert.Equal(2, icu.Get("1", "P1", setl).Count);
            Assert.Equal(2, oprn.GetList("1", "P1", setl).Count);
            Assert.Equal(2, opsp.GetList("1", "P1", setl).Count);
            Assert.Equal(2, bld.DeleteList("1", "P1", setl));
            Assert.Equal(2, icu.DeleteList("1", "P1", setl));
            Assert.Equal(2, oprn.DeleteList("1", "P1", setl));
            Assert.Equal(2, opsp.DeleteList("1", "P1", setl));
            Assert.Empty(bld.GetList("1", "P1", setl));

            var dise = new ylptzydiseinfoBiz();
            var z = Crud<ylpt_zy_diseinfo>("rcpt_no,mdtrt_id,psn_no,diag_type,maindiag_flag,diag_srt_no", dise.Add, x => dise.Get(x.rcpt_no, x.mdtrt_id, x.psn_no, x.diag_type, x.maindiag_flag, x.diag_srt_no), dise.Update, null, x => x.rcpt_no = setl);
            Assert.Equal(1, dise.GetCount(z.rcpt_no, z.diag_type, z.maindiag_flag, z.diag_srt_no, z.mdtrt_id));
            Assert.Single(dise.Get(z.rcpt_no, z.mdtrt_id, z.psn_no));
            Assert.Single(dise.GetWithRcpt(setl));
            Assert.Single(dise.GetWithRcptAndMdtrtid(setl, z.mdtrt_id));
            Assert.Equal(1, dise.DeleteByPsnJzh(z.mdtrt_id, z.psn_no));
            Assert.Empty(dise.GetWithRcpt(setl));

            var fund = new mdcs_fund_setl_list_dBiz();
            var f = Crud<mdcs_fund_setl_list_d>("SETL_ID,PSN_NO", fund.Add, x => fund.Get(x.SETL_ID, x.PSN_NO), fund.Update, null, x => { x.SETL_ID = setl; x.DCLA_TIME = new DateTime(2024, 6, 3); });
            Assert.Contains(fund.GetListByDCLATIME("2024-06-03", "2024-06-04"), x => x.SETL_ID == setl);
            Assert.DoesNotContain(fund.GetListByDCLATIME("2024-07-01", "2024-07-02"), x => x.SETL_ID == setl);
            Assert.Equal(1, fund.Delete(f.SETL_ID, f.PSN_NO));

            var fee = new ybfymxBiz();
            Crud<ybfymx>("mdtrt_id,setl_id,feedetl_sn,rx_drord_no", fee.Add, x => fee.Get(x.mdtrt_id, x.setl_id, x.feedetl_sn, x.rx_drord_no), fee.Update, x => fee.Delete(x.mdtrt_id, x.setl_id, x.feedetl_sn, x.rx_drord_no), x => x.setl_id = setl);
            var m = Make<ybfymx>(1); m.setl_id = setl; Assert.Equal(1, fee.Add(m));
            Assert.Equal(1, fee.Delete(m.mdtrt_id, setl));

            var dsl = new dise_setl_list_Biz();
            Crud<dise_setl_list_b>("sbj,DISE_SETL_LIST_ID", dsl.Add, x => dsl.Get(x.sbj, x.DISE_SETL_LIST_ID), dsl.Update, x => dsl.Delete(x.sbj, x.DISE_SETL_LIST_ID), x => { x.sbj = 1; x.DISE_SETL_LIST_ID = Key("B"); });
            var g = Make<dise_setl_list_b>(2); g.sbj = 1; g.DISE_SETL_LIST_ID = Key("C"); g.BYDISE_SETL_DISE_NAME = "肺炎" + run; g.VER_NAME = "9" + run;
            Assert.Equal(1, dsl.Add(g));
            Assert.Equal(g.BYDISE_SETL_LIST_CODE, dsl.GetByInput(1, "肺炎" + run).Rows[0]["code"]);
            Assert.Equal("9" + run, dsl.GetByVerName("1"));
        }

        [Fact]
        public void Filings_of_referrals_and_chronic_diseases()
        {
            string psn = Key("P");
            var zyba = new ValnoLio.ylpt_zyba();
            var r = Crud<TorvaLorModel.ylpt_zyba>("id", x => x.id = zyba.Add(x), x => zyba.Get(x.id), zyba.Update, null, x => { x.sbj = "1"; x.psn_no = psn; });
            Assert.Equal(r.id, Assert.Single(zyba.Get(psn, "1")).id);
            Assert.Equal(1, zyba.Delete(r.id));
            Assert.Empty(zyba.Get(psn, "1"));

            var mtb = new ValnoLio.Data.ylpt_MTBBA();
            var t = Crud<TorvaLorModel.ylpt_MTBBA>("id", x => x.id = mtb.Add(x), x => mtb.Get(x.id), mtb.Update, null, x => { x.sbj = "7"; x.psn_no = psn; });
            Assert.Contains(mtb.GetAll("7"), x => x.id == t.id);
            Assert.DoesNotContain(mtb.GetAll("8"), x => x.id == t.id);
            Assert.Equal(1, mtb.Delete(t.id));
            Assert.Null(mtb.Get(t.id));
        }

        [Fact]
        public void Outpatient_and_inpatient_fee_and_fund_details()
        {
            var det = new ylpt_mz_detailBiz();
            Crud<TorvaLorModel.ylpt_mz_detail>("sbj,psn_no,mdtrt_id,setl_id,chrg_bchno,Rcpt_no", det.Add, x => det.Get(x.sbj, x.psn_no, x.mdtrt_id, x.setl_id, x.chrg_bchno, x.Rcpt_no), det.Update, x => det.Delete(x.sbj, x.psn_no, x.mdtrt_id, x.setl_id, x.chrg_bchno, x.Rcpt_no), x => x.setl_id = Key("S"));

            var sel = new ylpt_mz_seldetailBiz();
            Crud<ylpt_mz_seldetail>("sbj,mdtrt_id,setl_id,psn_no,rcpt_no", sel.Add, x => sel.Get(x.sbj, x.mdtrt_id, x.setl_id, x.psn_no, x.rcpt_no), sel.Update, x => sel.Delete(x.sbj, x.mdtrt_id, x.setl_id, x.psn_no, x.rcpt_no), x => x.setl_id = Key("S"));

            var zy = new ValnoLio.ylpt_zy_seldetail();
            var z = Make<TorvaLorModel.ylpt_zy_seldetail>(run % 7); z.feedetl_sn = Key("F");
            long before = zy.GetCount();
            Assert.Equal(1, zy.Add(z));
            Assert.Equal(before + 1, zy.GetCount());
            Same(z, zy.GetAll().Single(x => x.feedetl_sn == z.feedetl_sn));
        }

        [Fact]
        public void Catalogs_are_stored_found_by_input_and_versioned()
        {
            var diag = new YLPTDiagBiz();
            Crud<YLPTDiag>("sbj,ZDML_ID,type", diag.Add, x => diag.Get(x.sbj, x.ZDML_ID, x.type), diag.Update, x => diag.Delete(x.sbj, x.ZDML_ID, x.type),
                x => { x.ZDML_ID = Key("Z"); x.sbj = 1; x.SYBJ = "1"; x.ZDDM = Key("A01."); x.ZDMC = "霍乱" + run; x.BBMC = "V" + run; });
            var d = Make<YLPTDiag>(1); d.sbj = 1; d.ZDML_ID = Key("Y"); d.SYBJ = "是"; d.ZDDM = Key("B02."); d.ZDMC = "伤寒" + run; d.inputCode = "SH"; d.BBMC = "9" + run;
            Assert.Equal(1, diag.Add(d));
            Assert.Equal(d.ZDDM, diag.GetByInput(1, "伤寒" + run).Rows[0]["code"]);
            Assert.Equal("9" + run, diag.GetByVerName("1"));

            var opsp = new OpspdiselistbBiz();
            Crud<opspdiselistb>("sbj,OPSP_DISE_CODE", opsp.Add, x => opsp.Get(x.sbj, x.OPSP_DISE_CODE), opsp.Update, x => opsp.Delete(x.sbj, x.OPSP_DISE_CODE), x => { x.sbj = 1; x.OPSP_DISE_CODE = Key("M"); });
            var o = Make<opspdiselistb>(2); o.sbj = 1; o.OPSP_DISE_CODE = Key("N"); o.OPSP_DISE_NAME = "高血压" + run; o.VER_NAME = "9" + run;
            Assert.Equal(1, opsp.Add(o));
            Assert.Equal(o.OPSP_DISE_CODE, opsp.GetByInput(1, "高血压" + run).Rows[0]["code"]);
            Assert.Equal("9" + run, opsp.GetByVerName("1"));

            var zy = new YLPT_Dict_ZYDiagBiz();
            Crud<YLPT_Dict_ZYDiag>("SBJ,ClassType,TCM_DIAG_ID", zy.Add, x => zy.Get(x.SBJ, x.ClassType, x.TCM_DIAG_ID), zy.Update, x => zy.Delete(x.SBJ, x.ClassType, x.TCM_DIAG_ID), x => { x.SBJ = "1"; x.ClassType = "1314"; x.TCM_DIAG_ID = Key("T"); });
            var z = Make<YLPT_Dict_ZYDiag>(3); z.SBJ = "1"; z.ClassType = "1314"; z.TCM_DIAG_ID = Key("U"); z.DISE_TYPE_NAME = "感冒" + run; z.InputCode = "GM"; z.VER_NAME = "9" + run;
            Assert.Equal(1, zy.Add(z));
            Assert.Equal(1, zy.GetByInput("1", "1314", "感冒" + run).Rows.Count);
            Assert.Equal("9" + run, zy.GetByVerName("1", "1314"));

            var op = new OperationDictBiz();
            Crud<operation_dict>("OPRN_STD_LIST_ID", op.Add, x => op.Get(x.RTL_OPRN_OPRT_CODE), op.Update, x => op.Delete(x.OPRN_STD_LIST_ID), x => { x.OPRN_STD_LIST_ID = Key("O"); x.RTL_OPRN_OPRT_CODE = x.OPRN_STD_LIST_ID; });
            var od = Make<operation_dict>(4); od.OPRN_STD_LIST_ID = Key("P"); od.OPRN_OPRT_NAME = "阑尾切除" + run; od.USED_STD = "是";
            Assert.Equal(1, op.Save(od));
            Assert.Equal(od.OPRN_STD_LIST_ID, Assert.Single(op.GetByInput("阑尾切除" + run)).OPRN_STD_LIST_ID);

            var xy = new ValnoLio.ylpt_xy();
            Crud<TorvaLorModel.Model.ylpt_xy>("SBJ,YLMLBM", xy.Add, x => xy.Get(x.SBJ, x.YLMLBM), xy.Update, x => xy.Delete(x.SBJ, x.YLMLBM), x => { x.SBJ = 1; x.YLMLBM = Key("X"); }, "XMZUSE");
            var drug = Make<TorvaLorModel.Model.ylpt_xy>(8); drug.SBJ = 1; drug.YLMLBM = Key("W"); drug.ZCMC = "阿司匹林" + run;
            Assert.Equal(1, xy.Add(drug));
            Assert.Equal(drug.YLMLBM, xy.GetXyView("1", "阿司匹林" + run).Rows.Cast<DataRow>().Single()["医疗目录编码"]);

            var fw = new ValnoLio.ylpt_fwml();
            Crud<TorvaLorModel.Model.ylpt_fwml>("SBJ,YLMLBM", fw.Add, x => fw.Get(x.SBJ, x.YLMLBM), fw.Update, x => fw.Delete(x.SBJ, x.YLMLBM), x => { x.SBJ = 1; x.YLMLBM = Key("F"); });
            var f = Make<TorvaLorModel.Model.ylpt_fwml>(5); f.SBJ = 1; f.YLMLBM = Key("G"); f.YLFWXMMC = "床位费" + run; f.BBH = "9" + run;
            Assert.Equal(1, fw.Add(f));
            Assert.Equal(f.YLMLBM, Assert.Single(fw.GetByInput(1, "床位费" + run)).YLMLBM);
            Assert.Equal("9" + run, fw.GetByVerName("1"));

            var yp = new ValnoLio.Data.ylpt_zyyp();
            Crud<TorvaLorModel.Model.ylpt_zyyp>("SBJ,YLMLBM", yp.Add, x => yp.Get(x.SBJ, x.YLMLBM), yp.Update, x => yp.Delete(x.SBJ, x.YLMLBM), x => { x.SBJ = 1; x.YLMLBM = Key("Q"); });
            var y = Make<TorvaLorModel.Model.ylpt_zyyp>(6); y.SBJ = 1; y.YLMLBM = Key("R"); y.ZCYMC = "当归" + run;
            Assert.Equal(1, yp.Add(y));
            Assert.Equal(y.YLMLBM, Assert.Single(yp.GetByInput("1", "当归" + run)).YLMLBM);

            var hc = new ValnoLio.Data.ylpt_hc();
            var h = Make<TorvaLorModel.Model.ylpt_hc>(7); h.YLMLBM = Key("C");
            Assert.Equal(1, hc.Add(h));
            Assert.Equal(1, hc.Delete(h.SBJ, h.YLMLBM));
        }

        [Fact]
        public void Log_rows_are_written_queried_updated_and_deleted()
        {
            var biz = new Ylpt_LogBiz();
            string ip = Key("10.9.");
            var m = Crud<ylpt_log>("ip,mac,Logtime", biz.Add, x => biz.Get(x.ip, x.mac, x.Logtime.Value), biz.Update, null, x => { x.ip = ip; x.infono = "9001"; x.inData = "{\"infno\":\"9001\",\"psn\":\"x\"}"; });
            var found = biz.QryYlptLog(ip, "900", null, "2024-05-01", "2024-06-01", "psn");
            Assert.Equal(m.memo, Assert.Single(found).memo);
            Assert.Empty(biz.QryYlptLog(ip, "2207", null, "2024-05-01", "2024-06-01"));
            Assert.Contains(biz.GetAll(), x => x.ip == ip);
            Assert.True(biz.GetCount() >= 1);
            Assert.Equal(1, biz.Delete(m.ip, m.mac, m.Logtime.Value));
            Assert.Null(biz.Get(m.ip, m.mac, m.Logtime.Value));
        }
    }
}
