using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using TorvaLorModel;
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
