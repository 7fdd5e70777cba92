/*
 * Drives the data layer's business classes against the database and checks that what each one
 * writes reads back the same. Make fills a model's writable properties from a seed. Crud finds a
 * class's Get, Add, Update and Delete by reflection and runs them in that order on two such
 * models, and Same compares the models property by property. The run number taken when the class
 * loads is appended to keys, sbj values and names, so each test can pick out its own rows among
 * rows left in the tables. Several tests keep the row Crud updated, run the class's query methods
 * on it, and delete it themselves.
 */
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
using M = TorvaLorModel;
using MM = TorvaLorModel.Model;
using B = ValnoLio;
using BD = ValnoLio.Data;

namespace TorvaLio.Tests
{
    /// <summary>The ValnoLio Biz classes over the TorvaLorModel models, on the database stand-in through SqlClient.</summary>
    public class DataLayerDbTests
    {
        /// <summary>
        /// The low 16 bits of the tick count, 0 to 65535, fixed once per run; two runs can still
        /// draw the same number.
        /// </summary>
        static int run = Environment.TickCount & 0xFFFF;

        /// <summary>
        /// Public properties that can be set and are not indexers; Make, Same and Crud all walk
        /// this set.
        /// </summary>
        static IEnumerable<PropertyInfo> Props(Type t) => t.GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0);

        /// <summary>Every property set: digit strings, small numbers, dates at midnight (some columns are date).</summary>
        static T Make<T>(int seed) where T : new()
        {
            var m = new T(); int i = 0;
            foreach (var p in Props(typeof(T)))
            {
                // Each property gets a value from 1 to 9 from the seed plus its position. With
                // seed 3 the first property gets 4, the second 5, and the seventh 1, since
                // (3+6)%9+1 = 1. The counter also advances for properties that are left unset.
                int n = (seed + i++) % 9 + 1;
                // A nullable property is filled through its underlying type, so an int? gets an
                // int.
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // For n = 4 this gives string "4", decimal 4.25, day 4 of a fixed month at
                // midnight, or 4 converted for primitive types (a bool becomes true, as n is never
                // zero); any other type, such as an enum, gets null.
                object v = t == typeof(string) ? n.ToString()
                    : t == typeof(decimal) ? n + 0.25m
                    : t == typeof(DateTime) ? new DateTime(2024, 5, n)
                    : t.IsPrimitive ? Convert.ChangeType(n, t) : null;
                // Properties with no value keep whatever the constructor set.
                if (v != null) p.SetValue(m, v, null);
            }
            return m;
        }

        /// <summary>Every property read back as written.</summary>
        static void Same<T>(T want, T got, params string[] skip)
        {
            Assert.NotNull(got);
            // Compared with object Equals on the boxed values; each mismatch becomes "name: wrote
            // x, read y", so one failure reports every differing property.
            var diff = Props(typeof(T)).Where(p => !skip.Contains(p.Name) && !Equals(p.GetValue(want, null), p.GetValue(got, null)))
                .Select(p => p.Name + ": wrote " + p.GetValue(want, null) + ", read " + p.GetValue(got, null));
            Assert.True(!diff.Any(), typeof(T).Name + " " + string.Join("; ", diff));
        }

        /// <summary>Add, Get by the key (the Biz class's Get parameters), update the other columns, Get, Delete, gone.
        /// identity: key property filled from Add's answer; keep: leave the updated row.</summary>
        static T Crud<T>(object biz, Action<T> set = null, string identity = null, bool keep = false, params string[] skip) where T : new()
        {
            var bt = biz.GetType();
            // Binds a method parameter to the model property of the same name, ignoring case, so
            // parameter sbj reads SBJ; null when the model has no such property.
            PropertyInfo P(ParameterInfo p) => typeof(T).GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            // Lower-cased parameter names in order, used to pair Delete with the chosen Get.
            string Sig(MethodInfo m) => string.Join(",", m.GetParameters().Select(p => p.Name.ToLowerInvariant()));
            // Of the Get overloads that return T and whose every parameter names a model property,
            // the one with the most parameters wins, so a full key beats a partial one; First
            // throws when none qualifies.
            var get = bt.GetMethods().Where(m => m.Name == "Get" && m.ReturnType == typeof(T) && m.GetParameters().All(p => P(p) != null)).OrderBy(m => -m.GetParameters().Length).First();
            // Single throws unless exactly one Delete takes the same parameter names in the same
            // order, so Delete addresses the row by Get's key.
            var del = bt.GetMethods().Single(m => m.Name == "Delete" && Sig(m) == Sig(get));
            // A parameter of type T receives the model itself; any other receives the matching
            // property's value converted to the parameter's type, e.g. an int property 1 passed to
            // a string parameter as "1".
            object Call(MethodInfo m, T x) => m.Invoke(biz, m.GetParameters().Select(p => p.ParameterType == typeof(T) ? x : Convert.ChangeType(P(p).GetValue(x, null), p.ParameterType)).ToArray());
            T Get(T x) => (T)Call(get, x);
            // Looks the method up by name with a single T parameter and reads its result as an
            // int.
            int Do(string name, T x) => (int)Call(bt.GetMethod(name, new[] { typeof(T) }), x);

            // The set action runs after Make, so the caller's keys and fixed values override the
            // generated ones.
            T a = Make<T>(run % 7); set?.Invoke(a);
            int added = Do("Add", a);
            // Add must answer a positive number.
            Assert.True(added > 0, typeof(T).Name + " Add");
            // With identity, Add's answer is taken as the generated key and written back, so the
            // Get below finds the new row.
            if (identity != null) typeof(T).GetProperty(identity).SetValue(a, added, null);
            Same(a, Get(a), skip);
            // A seed three higher moves every generated value three places modulo 9, e.g. 4
            // becomes 7 and 8 becomes 2, so no generated column of b equals a's; set then restores
            // the caller's fixed values.
            T b = Make<T>(run % 7 + 3); set?.Invoke(b);
            // Copies Get's key from a into b so the Update hits the row just added.
            foreach (var p in get.GetParameters().Select(P)) p.SetValue(b, p.GetValue(a, null), null);
            Assert.Equal(1, Do("Update", b));
            Same(b, Get(b), skip);
            // With keep, the caller queries the updated row and deletes it itself.
            if (keep) return b;
            Assert.Equal(1, (int)Call(del, b));
            // After a one-row Delete by the same key, Get must answer null.
            Assert.Null(Get(b));
            return b;
        }

        /// <summary>Sets properties by name: With(m, "sbj", 1, "YLMLBM", "X1").</summary>
        static T With<T>(T m, params object[] nv)
        {
            // nv holds name, value pairs; names are exact, case-sensitive property names, and an
            // odd count or an unknown name throws.
            for (int i = 0; i < nv.Length; i += 2) typeof(T).GetProperty((string)nv[i]).SetValue(m, nv[i + 1], null);
            return m;
        }

        /// <summary>
        /// Key("10.9.") gives "10.9." followed by the run number, e.g. "10.9.1234".
        /// </summary>
        static string Key(string s) => s + run;
        static List<DataRow> Rows(DataTable t) => t.Rows.Cast<DataRow>().ToList();

        /// <summary>The platform's dictionaries (1901) downloaded by the operator at ybQuery with the settings' sbj set to this one.</summary>
        static void Dict(string sbj) => YbQueryTests.WithSbj(sbj, () => { YbQueryTests.DownloadDicts(); return 0; });

        [Fact]
        public void Log_rows_are_written_queried_updated_and_deleted()
        {
            var biz = new Ylpt_LogBiz();
            string ip = Key("10.9.");
            // The ip is the run-unique value that the queries below filter on, and infono and
            // inData are fixed so the filters have known values to match.
            var m = Crud<ylpt_log>(biz, x => With(x, "ip", ip, "infono", "9001", "inData", "{\"infno\":\"9001\",\"psn\":\"x\"}"), keep: true);
            // With "900" and "psn", exactly this row is expected, matched by the memo that Crud's
            // update wrote.
            Assert.Equal(m.memo, Assert.Single(biz.QryYlptLog(ip, "900", null, "2024-05-01", "2024-06-01", "psn")).memo);
            // The same ip and dates with "2207" are expected to find nothing, as the row's infono
            // is 9001.
            Assert.Empty(biz.QryYlptLog(ip, "2207", null, "2024-05-01", "2024-06-01"));
            // Logtime is never null here because Make filled it.
            Assert.Equal(1, biz.Delete(m.ip, m.mac, m.Logtime.Value));
        }

        /// <summary>
        /// Adds a settlement master whose fee is split so fund, account and cash add up to it:
        /// 100.5 gives 50.25 + 1 + 49.25.
        /// </summary>
        static YLPTMZMaster Settled(string sbj, string rcpt, string flag, string insutype, string medType, string clrType, decimal fee, int day)
        {
            var m = With(Make<YLPTMZMaster>(day), "SBJ", sbj, "Rcpt_NO", rcpt, "SettingFlag", flag, "insutype", insutype, "med_type", medType, "clr_type", clrType);
            // setl_list_id starts null; only UpdateSetllistID below sets it, and after that
            // QryNotUpload leaves the row out.
            m.medfee_sumamt = fee; m.fund_pay_sumamt = fee / 2; m.acct_pay = 1; m.psn_cash_pay = fee / 2 - 1; m.setl_list_id = null;
            // Settled at 09:15 on the given day, inside the month range the queries use.
            m.setl_time = new DateTime(2024, 5, day, 9, 15, 0);
            // Add's answer becomes the serial number that the Get, GetByFlag, UpdateFlag and
            // Delete calls below use.
            m.Serail_No = new YLPTMZMasterBiz().Add(m);
            return m;
        }

        [Fact]
        public void Settlement_master_rows_and_the_management_screen_queries()
        {
            var biz = new YLPTMZMasterBiz();
            // Full Crud on sbj "1", with Add's answer written into Serail_No.
            Crud<YLPTMZMaster>(biz, x => x.SBJ = "1", "Serail_No");

            // The sbj starts with 8 and carries the run number, so every query below sees only the
            // four rows made here; r is the receipt prefix.
            string sbj = "8" + run, r = "R" + run;
            // Dictionaries are downloaded for this sbj before the summaries, whose rows carry
            // labels such as 普通门诊.
            Dict(sbj);
            var a = Settled(sbj, r + "1", "0", "310", "11", "11", 100.5m, 2);
            var b = Settled(sbj, r + "2", "0", "390", "14", "31", 60m, 3);
            var c = Settled(sbj, r + "3", "-1", "310", "11", "11", 7m, 4);
            // The pending row has flag 9, goes through Save, and carries no fees.
            var pending = new YLPTMZMaster { SBJ = sbj, Rcpt_NO = r + "4", SettingFlag = "9", med_type = "11", psn_name = "张三", dscg_time = new DateTime(2024, 5, 9) };
            pending.Serail_No = biz.Save(pending);
            DateTime from = new DateTime(2024, 5, 1), to = new DateTime(2024, 5, 31, 23, 59, 59);
            string f = "2024-05-01", t = "2024-05-31 23:59:59";

            // Only the flag 0 rows a and b come back, followed by a 合计： row whose fee is 100.5 +
            // 60 = 160.5.
            var all = biz.Get(sbj, from, to, "", "", false);
            Assert.Equal(new[] { r + "1", r + "2", "合计：" }, all.Select(x => x.Rcpt_NO));
            Assert.Equal(160.5m, all.Last().medfee_sumamt);
            Assert.Equal(r + "2", biz.Get(sbj, from, to, "14,'11'", "390", true).First().Rcpt_NO);
            // Once a has a settlement list id, QryNotUpload returns only b and the total row.
            Assert.Equal(1, biz.UpdateSetllistID("L" + run, a.Serail_No));
            Assert.Equal(new[] { r + "2", "合计：" }, biz.QryNotUpload(sbj, from, to, "", "", false).Select(x => x.Rcpt_NO));

            // Get by receipt finds the settled and the pending rows, but not c with flag -1.
            Assert.Equal(a.Serail_No, biz.Get(sbj, r + "1").Serail_No);
            Assert.Equal("张三", biz.Get(sbj, r + "4").psn_name);
            Assert.Null(biz.Get(sbj, r + "3"));
            Assert.Equal(c.Serail_No, Assert.Single(biz.GetByFlag(sbj, "-1")).Serail_No);
            // With a receipt, GetByFlag narrows to that receipt as well.
            Assert.Equal(b.Serail_No, Assert.Single(biz.GetByFlag(sbj, "0", r + "2")).Serail_No);
            // Flag 2 and the message id go onto c; the id reads back as refunded_omsgid.
            Assert.Equal(1, biz.UpdateFlag("2", "OM" + run, c.Serail_No));
            Assert.Equal("OM" + run, Assert.Single(biz.GetByFlag(sbj, "2")).refunded_omsgid);
            With(a, "dise_codg", "J06.900", "dscg_way", "1");
            // UpdatePart stores the diagnosis code that GetKC21 reports as AKC185 below.
            Assert.Equal(1, biz.UpdatePart(a));

            // Only a has med type 11 with flag 0 now that c carries flag 2, so there is a single
            // row.
            var kc21 = biz.GetKC21(sbj, "11", "", "0", f, t);
            Assert.Equal(new object[] { r + "1", "J06.900" }, new[] { Rows(kc21).Single()["AKC190"], kc21.Rows[0]["AKC185"] });
            // Insurance types 310 and 390 give a's and b's fees, in that order.
            Assert.Equal(new[] { 100.5m, 60m }, Rows(biz.GetKC24(sbj, "", "310,390", "0", f, t)).Select(x => Convert.ToDecimal(x["AAE031"])));

            // summaries: flag 2 (refunded c) counts, 9 (pending) does not
            var hz = Rows(biz.GetHzsj(sbj, f, t));
            Assert.Equal(2, hz.Count);
            // This row holds a and c, both 普通门诊: 100.5 + 7 = 107.5 over 2 visits, so 53.75 each.
            var emp = hz.Single(x => (string)x["医疗类别"] == "普通门诊" && Convert.ToInt32(x["人次"]) == 2);
            Assert.Equal(new object[] { "职工基本医疗保险", 107.5m, 53.75m }, new[] { emp["人员类别"], Convert.ToDecimal(emp["总费用"]), Convert.ToDecimal(emp["人均费用"]) });
            // The overload with three more empty filters returns one row, carrying b's insutype
            // and fee.
            var remote = Rows(biz.GetHzsj(sbj, f, t, "", "", "")).Single();
            Assert.Equal(new object[] { "390", 60m }, new[] { remote["insutype"], Convert.ToDecimal(remote["medfee_sumamt"]) });
            // The three settled rows a, b and c count and pending does not.
            Assert.Equal(3, Rows(xiBiz.GetZZsj(sbj, "", f, t, "660400")).Sum(x => Convert.ToInt32(x["Amount"])));
            // The sum is 100.5 + 60 + 7 = 167.5.
            Assert.Equal(167.5m, Convert.ToDecimal(mzfyBiz.GetSumAmount(sbj, f, t).Rows[0]["medfee_sumamt"]));
            foreach (var m in new[] { a, b, c, pending }) Assert.Equal(1, biz.Delete(m.Serail_No));
        }

        [Fact]
        public void Drug_catalog_bulk_copy_into_T_MI_1301_reads_back()
        {
            var dt = new DataTable();
            // Columns are named c0 to c91, and the read-back uses the table's own column names, so
            // AddTable fills T_MI_1301 by position.
            for (int i = 0; i < 92; i++) dt.Columns.Add("c" + i);
            string code = Key("XA");
            for (int n = 1; n <= 2; n++)
            {
                var row = dt.NewRow();
                for (int i = 0; i < 92; i++) row[i] = "v" + i;
                // Index 0 becomes 医疗目录编码 and index 3 becomes 药品通用名. Index 83 holds a run-unique
                // text that GetVerName is expected to return, and index 80 holds a date-time text
                // that differs between the two rows.
                row[0] = code + n; row[3] = "阿莫西林" + n; row[80] = "2024-05-0" + n + " 08:00:00"; row[83] = "ZZ" + run;
                dt.Rows.Add(row);
            }
            Assert.True(torvaLorApi.DgvInit.AddTable(dt, "T_MI_1301"));
            Assert.Equal("ZZ" + run, new B.ylpt_xy().GetVerName());
            // Both rows, selected by the code prefix and ordered by code.
            var back = new DataAccess.sqlHandler().GetData("select * from T_MI_1301 where 医疗目录编码 like '" + code + "%' order by 医疗目录编码");
            Assert.Equal(new[] { "阿莫西林1", "阿莫西林2" }, Rows(back).Select(r => r["药品通用名"]));
            // The last column, index 91, lands in 国家医保药品目录甲乙类标识.
            Assert.Equal("v91", back.Rows[1]["国家医保药品目录甲乙类标识"]);
        }

        [Fact]
        public void His_reads_of_inpatients_fees_dictionaries_and_stock()
        {
            var pat = zyBiz.GetPatInHos("P0001", "0").Rows[0];   // latest visit
            Assert.Equal(new object[] { 1, "张三", "内科" }, new[] { pat["Visit_Id"], pat["Name"], pat["Dept_Name"] });
            // Fees of P0001's visit 1, keyed by hospital code.
            var fees = Rows(zyBiz.GetPatFeeDetail("P0001", "1")).ToDictionary(r => (string)r["yycode"]);
            Assert.Equal(6, fees.Count);
            // I50001's costs are amount times price: 29 × 3.5 = 101.5.
            Assert.Equal(new object[] { 29m, 101.5m, 3.5m }, new[] { fees["I50001"]["amount"], fees["I50001"]["costs"], fees["I50001"]["price"] });
            Assert.Equal(new object[] { 12.5m, "医保", "西药", "自费" }, new[] { fees["A10001"]["price"], fees["A10001"]["limit_drug"], fees["A10001"]["className"], fees["A10002"]["limit_drug"] });
            // With the extra argument 2, and through GetPatFeeDetailMx, the same visit gives 8
            // rows instead of 6.
            Assert.Equal(new[] { 8, 8 }, new[] { zyBiz.GetPatFeeDetail("P0001", "1", 2).Rows.Count, zyBiz.GetPatFeeDetailMx("P0001", "1").Rows.Count });
            Assert.Equal(3, Convert.ToInt32(zyBiz.GetHlts("P0001", "1").Rows[0]["first_level_nurs_days"]));

            Assert.Equal("10001", Rows(TalnevanBiz.Get_price_list("A", "amxl")).Single()["item_code"]);
            Assert.Equal(new[] { 7, 2, 2, 5 }, new[] { TalnevanBiz.GetPriceClass(), TalnevanBiz.GetOperation(""), TalnevanBiz.GetANAESTHESIA(), TalnevanBiz.GetDept() }.Select(t => t.Rows.Count));
            Assert.Equal("47.0901", TalnevanBiz.GetOperationById("P0002", "1").Rows[0]["operation_code"]);
            Assert.Equal("J06.900", TalnevanBiz.GetOutDoctorDiag("2024-05-10 09:30:00", "101").Rows[0]["diagnosis_code"]);
            Assert.Equal("内科", TalnevanBiz.GetDeptName("0301"));
            // Stock rows keyed by item code: quantity and price of A10001, expiry of A10003.
            var stock = Rows(TalnevanBiz.GetStock("Y501")).ToDictionary(r => (string)r["item_code"]);
            Assert.Equal(new object[] { 120m, 10.5m, new DateTime(2025, 4, 5, 10, 0, 0) }, new[] { stock["A10001"]["inv_cnt"], stock["A10001"]["pric"], stock["A10003"]["expy_end"] });
            string m4 = "2024-04-01", e4 = "2024-04-30", m5 = "2024-05-01", e5 = "2024-05-31";
            Assert.Equal(new[] { 3, 2, 2, 2 }, new[] { TalnevanBiz.GetImp(2, m4, e4), TalnevanBiz.GetMtrlImp(2, "2024-03-01", "2024-03-31"), TalnevanBiz.GetMtrlExp(2, m5, e5), TalnevanBiz.GetExp(2, m5, e5) }.Select(t => t.Rows.Count));
            // a return names the batch it returns: the earlier import, issue or prescription
            Assert.StartsWith("RK2024040001", (string)TalnevanBiz.GetImp(1, m4, e4).Rows[0]["fixmedins_bchno"]);
            Assert.Equal("P000116", TalnevanBiz.GetMtrlExp(1, m5, e5).Rows[0]["fixmedins_bchno"]);
            Assert.Equal("50011", TalnevanBiz.GetExp(1, m5, e5).Rows[0]["fixmedins_bchno"]);
        }

        [Fact]
        public void Local_staff_and_platform_dictionaries_read_through_the_cache()
        {
            var h = new DataAccess.sqlHandler();
            string sbj = "7" + run, gb = "D" + run;
            // Two rows: a doctor with a HIS name and a nurse without one, each with a run-unique
            // code.
            h.ExecuteSQL("INSERT INTO ylpt_yzry (name, gb_code, zylb, hisName) VALUES ('医甲" + run + "', '" + gb + "', '临床医师', 'H" + run + "'), ('护乙', 'N" + run + "', '护士', NULL)");
            YbQueryTests.DownloadDicts();   // the platform's dictionaries (1901) as the operator downloads them
            // Drops the cached staff and dictionary reads, so the reads below see the rows just
            // inserted and downloaded; both spellings of the HIS-name key are removed.
            foreach (var k in new[] { "talnevanDoctorCache", "talnevanStaffCache", "talnevanStaffHisNameCache", "talnevanStaffhisnameCache", "ylpt_dict", "ylpt_dictMaster" }) CacheHelper.Remove(k);

            Assert.Contains(Rows(TalnevanBiz.GetDoctor()), r => (string)r["emp_no"] == gb);
            // The nurse, zylb 护士, is not among the doctors.
            Assert.DoesNotContain(Rows(TalnevanBiz.GetDoctor()), r => (string)r["emp_no"] == "N" + run);
            Assert.Equal(gb, TalnevanBiz.GetDoctorID("医甲" + run));
            // The doctor is found both by name and by HIS name, and the code maps back to the
            // name.
            Assert.Equal(gb, TalnevanBiz.GetDoctorIDByHisName("H" + run));
            Assert.Equal("医甲" + run, TalnevanBiz.GetDoctorName(gb));
            Assert.Equal("医甲" + run, TalnevanBiz.GetDoctorNamebyHis("H" + run));

            // Labels are sorted before comparing, so row order does not matter.
            Assert.Equal(new[] { "普通住院", "普通门诊", "门诊慢特病" }, Rows(xiBiz.GetZd("2", "med_type")).Select(r => (string)r["label"]).OrderBy(x => x));
            // An sbj with no dictionaries gives an empty table.
            Assert.Empty(xiBiz.GetZd(sbj, "").Rows);
            // Upper-case INSUTYPE still finds code 310; the unknown code 999 gives an empty
            // string.
            Assert.Equal("职工基本医疗保险", xiBiz.GetZd("2", "INSUTYPE", "310"));
            Assert.Equal("", xiBiz.GetZd("2", "insutype", "999"));
            Assert.Equal("insutype", Rows(xiBiz.GetZdMaster("险种")).Single()["dicttype"]);
            Assert.True(xiBiz.GetHisDept().Columns.Contains("dept_name"));
        }

        [Fact]
        public void Mappings_of_items_departments_operations_and_anaesthesia()
        {
            var vs = new B.YLPT_VS_His();
            // Kept row with sbj 1, a run-unique code and Upload null, so the upload flag starts
            // unset.
            var v = Crud<M.YLPT_VS_His>(vs, x => With(x, "sbj", 1, "YYCode", Key("A"), "Upload", null), keep: true);
            Assert.Equal(v.YYName, vs.GetListByYycodeYYspec("1", v.YYCode, v.YYSpec).YYName);
            Assert.Contains(Rows(vs.GetDataTable_Page(1, 0, 10000)), r => (string)r["YYCode"] == v.YYCode);
            With(v, "Upload", "1", "YYSCCode", "S" + run);
            // Stores Upload "1" and the new YYSCCode, after which the flag-1 reads below find the
            // row.
            Assert.Equal(1, vs.UpdateFLag(v));
            Assert.Equal("S" + run, Assert.Single(vs.GetAllbyFLag("1", "1"), x => x.YYCode == v.YYCode).YYSCCode);
            Assert.Single(Rows(vs.GetDataTable_Page(1, 0, 10000, "1")), r => (string)r["YYCode"] == v.YYCode);
            Assert.Contains(vs.GetAllBySbj("1"), x => x.YYCode == v.YYCode);
            Assert.Equal(1, vs.Delete(1, v.YYCode, v.YYSpec));

            var dept = new Ylpt_dept_vs();
            var d = Crud<YlptDeptVs>(dept, x => x.hosp_dept_codg = Key("D"), keep: true);
            // GetCaty answers the caty stored for the department code.
            Assert.Equal(d.caty, dept.GetCaty(d.hosp_dept_codg));
            Assert.Equal(1, dept.Delete(d.hosp_dept_codg));

            var op = new YlptOperationVsGBBiz();
            var o = Crud<ylpt_operation_vs_gb>(op, x => x.yyOpt_code = Key("O"), keep: true);
            o.GbOpt_Name = "阑尾" + run;
            // Save on an existing code updates the name and answers 1.
            Assert.Equal(1, op.Save(o));
            // GetByName is passed the hospital operation code and returns the saved name.
            Assert.Equal("阑尾" + run, Assert.Single(op.GetByName(o.yyOpt_code)).GbOpt_Name);
            Assert.Equal(1, op.Delete(o.yyOpt_code));

            var an = new YlptANAESTHESIAVSGBBiz();
            var a = Crud<Ylpt_ANAESTHESIA_VS_GB>(an, x => x.ANAESTHESIA_Name = Key("全麻"), keep: true);
            Assert.Equal(1, an.Save(a));
            Assert.Equal(1, an.Delete(a.ANAESTHESIA_Name));
        }

        [Fact]
        public void Settlement_list_tables_round_trip_and_list_by_settlement()
        {
            string setl = Key("SL");
            var bld = new B.ylpt_bldinfo(); var icu = new B.ylpt_icuinfo(); var oprn = new B.ylpt_oprninfo(); var opsp = new B.ylpt_opspdiseinfo();
            // Tags a row with sbj 1, person P1 and this run's settlement, so the list reads find
            // exactly the rows made here.
            T Of<T>(T x) => With(x, "sbj", "1", "psn_no", "P1", "setl_id", setl);
            Crud<M.ylpt_jj_ext>(new B.ylpt_jj_ext(), x => Of(x));
            Crud<M.ylpt_bldinfo>(bld, x => Of(x), keep: true);   // one row each left, listed and removed by settlement
            Crud<M.ylpt_icuinfo>(icu, x => Of(x), keep: true);
            Crud<M.ylpt_oprninfo>(oprn, x => Of(x), keep: true);
            // A second operation row for the same settlement, so the counts are 1, 1, 2, 1 and
            // DeleteList removes as many.
            Assert.Equal(1, oprn.Add(Of(Make<M.ylpt_oprninfo>(1))));
            Crud<M.ylpt_opspdiseinfo>(opsp, x => Of(x), keep: true);
            Assert.Equal(new[] { 1, 1, 2, 1 }, new[] { bld.GetList("1", "P1", setl).Count, icu.Get("1", "P1", setl).Count, oprn.GetList("1", "P1", setl).Count, opsp.GetList("1", "P1", setl).Count });
            Assert.Equal(new[] { 1, 1, 2, 1 }, new[] { bld.DeleteList("1", "P1", setl), icu.DeleteList("1", "P1", setl), oprn.DeleteList("1", "P1", setl), opsp.DeleteList("1", "P1", setl) });

            var dise = new ylptzydiseinfoBiz();
            // rcpt_no ties the diagnosis to this run's settlement.
            var z = Crud<ylpt_zy_diseinfo>(dise, x => { x.rcpt_no = setl; x.diag_srt_no = 1; }, keep: true);
            Assert.Equal(1, dise.GetCount(z.rcpt_no, z.diag_type, z.maindiag_flag, z.diag_srt_no, z.mdtrt_id));
            Assert.Single(dise.Get(z.rcpt_no, z.mdtrt_id, z.psn_no));
            Assert.Single(dise.GetWithRcptAndMdtrtid(setl, z.mdtrt_id));
            Assert.Equal(1, dise.DeleteByPsnJzh(z.mdtrt_id, z.psn_no));
            // After DeleteByPsnJzh by visit and person, nothing is left under the receipt.
            Assert.Empty(dise.GetWithRcpt(setl));

            var fund = new mdcs_fund_setl_list_dBiz();
            // A fixed declaration time inside the date range queried next.
            var f = Crud<mdcs_fund_setl_list_d>(fund, x => With(x, "SETL_ID", setl, "DCLA_TIME", new DateTime(2024, 6, 3)), keep: true);
            Assert.Contains(fund.GetListByDCLATIME("2024-06-03", "2024-06-04"), x => x.SETL_ID == setl);
            Assert.Equal(1, fund.Delete(f.SETL_ID, f.PSN_NO));

            var fee = new ybfymxBiz();
            var m = Crud<ybfymx>(fee, x => x.setl_id = setl, keep: true);
            // Delete takes the visit id and the settlement id.
            Assert.Equal(1, fee.Delete(m.mdtrt_id, setl));

            var dsl = new dise_setl_list_Biz();
            // Full Crud, then a second row for the name search and the version read.
            Crud<dise_setl_list_b>(dsl, x => With(x, "sbj", 1, "DISE_SETL_LIST_ID", Key("B")));
            var g = With(Make<dise_setl_list_b>(2), "sbj", 1, "DISE_SETL_LIST_ID", Key("C"), "BYDISE_SETL_DISE_NAME", "肺炎" + run, "VER_NAME", "9" + run);
            Assert.Equal(1, dsl.Add(g));
            // Searching by disease name returns the list code in column code.
            Assert.Equal(g.BYDISE_SETL_LIST_CODE, dsl.GetByInput(1, "肺炎" + run).Rows[0]["code"]);
            // Expected to answer the version name of the row just added.
            Assert.Equal("9" + run, dsl.GetByVerName("1"));
        }

        [Fact]
        public void Filings_of_referrals_and_chronic_diseases()
        {
            string psn = Key("P");
            var zyba = new B.ylpt_zyba();
            // Add's answer is written into id, and the row is kept for the reads below.
            var r = Crud<M.ylpt_zyba>(zyba, x => With(x, "sbj", "1", "psn_no", psn), "id", true);
            Assert.Equal(r.id, Assert.Single(zyba.Get(psn, "1")).id);
            Assert.Equal(1, zyba.Delete(r.id));

            var mtb = new BD.ylpt_MTBBA();
            var t = Crud<M.ylpt_MTBBA>(mtb, x => With(x, "sbj", "7", "psn_no", psn), "id", true);
            Assert.Contains(mtb.GetAll("7"), x => x.id == t.id);
            // GetAll filters by sbj: the row appears under 7 and not under 8.
            Assert.DoesNotContain(mtb.GetAll("8"), x => x.id == t.id);
            Assert.Equal(1, mtb.Delete(t.id));
        }

        [Fact]
        public void Outpatient_and_inpatient_fee_and_fund_details()
        {
            // Full Crud on the outpatient details, each under a run-unique settlement id.
            Crud<M.ylpt_mz_detail>(new ylpt_mz_detailBiz(), x => x.setl_id = Key("S"));
            Crud<ylpt_mz_seldetail>(new ylpt_mz_seldetailBiz(), x => x.setl_id = Key("S"));
            var zy = new B.ylpt_zy_seldetail();
            // Make gives midnight dates, so a time of day here checks that it survives storage.
            var z = With(Make<M.ylpt_zy_seldetail>(run % 7), "feedetl_sn", Key("F"), "fee_ocur_time", new DateTime(2024, 1, 2, 10, 0, 0));   // the fee time a date-time
            // The count taken before Add must rise by exactly one.
            long before = zy.GetCount();
            Assert.Equal(1, zy.Add(z));
            Assert.Equal(before + 1, zy.GetCount());
            // Read back from the full list by fee detail number, with every property compared.
            Same(z, zy.GetAll().Single(x => x.feedetl_sn == z.feedetl_sn));
        }

        [Fact]
        public void Catalogs_are_stored_found_by_input_and_versioned()
        {
            var diag = new YLPTDiagBiz();
            // Each catalog below follows the same course: full Crud on one key, then a second row
            // with a searchable name and a version name of 9 plus the run number.
            Crud<YLPTDiag>(diag, x => With(x, "sbj", 1, "ZDML_ID", Key("Z")));
            var d = With(Make<YLPTDiag>(1), "sbj", 1, "ZDML_ID", Key("Y"), "SYBJ", "是", "ZDDM", Key("B02."), "ZDMC", "伤寒" + run, "BBMC", "9" + run);
            Assert.Equal(1, diag.Add(d));
            // Searching by name returns the diagnosis code in column code.
            Assert.Equal(d.ZDDM, diag.GetByInput(1, "伤寒" + run).Rows[0]["code"]);
            Assert.Equal("9" + run, diag.GetByVerName("1"));

            var opsp = new OpspdiselistbBiz();
            Crud<opspdiselistb>(opsp, x => With(x, "sbj", 1, "OPSP_DISE_CODE", Key("M")));
            var o = With(Make<opspdiselistb>(2), "sbj", 1, "OPSP_DISE_CODE", Key("N"), "OPSP_DISE_NAME", "高血压" + run, "VER_NAME", "9" + run);
            Assert.Equal(1, opsp.Add(o));
            Assert.Equal(o.OPSP_DISE_CODE, opsp.GetByInput(1, "高血压" + run).Rows[0]["code"]);
            Assert.Equal("9" + run, opsp.GetByVerName("1"));

            var zy = new YLPT_Dict_ZYDiagBiz();
            // ClassType is the value passed to GetByInput and GetByVerName below.
            Crud<YLPT_Dict_ZYDiag>(zy, x => With(x, "SBJ", "1", "ClassType", "1314", "TCM_DIAG_ID", Key("T")));
            Assert.Equal(1, zy.Add(With(Make<YLPT_Dict_ZYDiag>(3), "SBJ", "1", "ClassType", "1314", "TCM_DIAG_ID", Key("U"), "DISE_TYPE_NAME", "感冒" + run, "VER_NAME", "9" + run)));
            Assert.Equal(1, zy.GetByInput("1", "1314", "感冒" + run).Rows.Count);
            Assert.Equal("9" + run, zy.GetByVerName("1", "1314"));

            var op = new OperationDictBiz();   // Get reads by RTL_OPRN_OPRT_CODE
            // Both codes take the same run-unique value.
            Crud<operation_dict>(op, x => With(x, "OPRN_STD_LIST_ID", Key("O"), "RTL_OPRN_OPRT_CODE", Key("O")));
            var od = With(Make<operation_dict>(4), "OPRN_STD_LIST_ID", Key("P"), "OPRN_OPRT_NAME", "阑尾切除" + run, "USED_STD", "是");
            Assert.Equal(1, op.Save(od));
            Assert.Equal(1, op.Save(od));   // saved again (the catalog downloaded again): updated, not added twice
            // Exactly one row is found by name, with the list id that was saved.
            Assert.Equal(od.OPRN_STD_LIST_ID, Assert.Single(op.GetByInput("阑尾切除" + run)).OPRN_STD_LIST_ID);

            var xy = new B.ylpt_xy();
            // XMZUSE is left out of both comparisons.
            Crud<MM.ylpt_xy>(xy, x => With(x, "SBJ", 1, "YLMLBM", Key("X")), skip: "XMZUSE");
            var drug = With(Make<MM.ylpt_xy>(8), "SBJ", 1, "YLMLBM", Key("W"), "ZCMC", "阿司匹林" + run);
            Assert.Equal(1, xy.Add(drug));
            // GetXyView searches by name and reports the code as 医疗目录编码.
            Assert.Equal(drug.YLMLBM, Rows(xy.GetXyView("1", "阿司匹林" + run)).Single()["医疗目录编码"]);

            var fw = new B.ylpt_fwml();
            Crud<MM.ylpt_fwml>(fw, x => With(x, "SBJ", 1, "YLMLBM", Key("F")));
            var f = With(Make<MM.ylpt_fwml>(5), "SBJ", 1, "YLMLBM", Key("G"), "YLFWXMMC", "床位费" + run, "BBH", "9" + run);
            Assert.Equal(1, fw.Add(f));
            Assert.Equal(f.YLMLBM, Assert.Single(fw.GetByInput(1, "床位费" + run)).YLMLBM);
            Assert.Equal("9" + run, fw.GetByVerName("1"));

            var yp = new BD.ylpt_zyyp();
            Crud<MM.ylpt_zyyp>(yp, x => With(x, "SBJ", 1, "YLMLBM", Key("Q")));
            var y = With(Make<MM.ylpt_zyyp>(6), "SBJ", 1, "YLMLBM", Key("R"), "ZCYMC", "当归" + run);
            Assert.Equal(1, yp.Add(y));
            Assert.Equal(y.YLMLBM, Assert.Single(yp.GetByInput("1", "当归" + run)).YLMLBM);

            var hc = new BD.ylpt_hc();
            // Only the code is fixed; SBJ comes from Make and is passed back to Delete.
            var h = With(Make<MM.ylpt_hc>(7), "YLMLBM", Key("C"));
            Assert.Equal(1, hc.Add(h));
            Assert.Equal(1, hc.Delete(h.SBJ, h.YLMLBM));
        }
    }
}
