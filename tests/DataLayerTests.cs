using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace TorvaLio.Tests
{
    /// <summary>Rules of the data layer (003_TorvaLor) and the settings file reader that need no database.</summary>
    public class DataLayerTests
    {
        [Fact]
        public void CacheHelper_GetCache_computes_once_then_serves_the_stored_value()
        {
            string key = "dl_once_" + Guid.NewGuid();
            int calls = 0;
            Func<string> make = () => { calls++; return "v" + calls; };
            Assert.Equal("v1", ValnoLio.CacheHelper.GetCache(key, make));
            Assert.Equal("v1", ValnoLio.CacheHelper.GetCache(key, make));
            Assert.Equal(1, calls);
            ValnoLio.CacheHelper.Remove(key);
            Assert.False(ValnoLio.CacheHelper.Exsits(key));
            Assert.Equal("v2", ValnoLio.CacheHelper.GetCache(key, make));
            ValnoLio.CacheHelper.Remove(key);
        }

        [Fact]
        public void CacheHelper_RemoveMultiCache_drops_only_keys_containing_the_text()
        {
            string tag = Guid.NewGuid().ToString("N");
            ValnoLio.CacheHelper.Add("a_" + tag + "_1", 1);
            ValnoLio.CacheHelper.Add("b_" + tag + "_2", 2);
            ValnoLio.CacheHelper.Add("keep_" + Guid.NewGuid(), 3);
            string keep = "keep2_" + tag.Substring(0, 8);
            ValnoLio.CacheHelper.Add(keep, 4);
            ValnoLio.CacheHelper.RemoveMultiCache(tag);
            Assert.False(ValnoLio.CacheHelper.Exsits("a_" + tag + "_1"));
            Assert.False(ValnoLio.CacheHelper.Exsits("b_" + tag + "_2"));
            Assert.Equal(4, ValnoLio.CacheHelper.Get<int>(keep));
            ValnoLio.CacheHelper.Remove(keep);
        }

        [Fact]
        public void VsHis_GetCount_of_a_non_numeric_sbj_is_zero_without_a_database()
        {
            Assert.Equal(0, new ValnoLio.YLPT_VS_His().GetCount("x1"));
        }

        private static string TempIni(string text)
        {
            string path = Path.Combine(Path.GetTempPath(), "dl_" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllText(path, text, new System.Text.UTF8Encoding(true));
            return path;
        }

        [Fact]
        public void IniFile_reads_sections_and_keys_case_insensitively_and_trimmed()
        {
            string path = TempIni("; comment\n[兵团设置]\n 通用交易地址 = http://127.0.0.1:18080/fsiCallService \nEncrypt=1\n\n[SqlServer]\nsqlser=127.0.0.1,14330\n");
            try
            {
                var ini = new Utils.IniFile(path);
                Assert.Equal("http://127.0.0.1:18080/fsiCallService", ini.ReadString("兵团设置", "通用交易地址", "x"));
                Assert.Equal("1", ini.ReadString("兵团设置", " Encrypt", "0"));
                Assert.Equal("127.0.0.1,14330", ini.ReadString("sqlserver", "SQLSER", ""));
                Assert.Equal("ylbxzjj", ini.ReadString("sqlserver", "database", "ylbxzjj"));
                Assert.Equal("d", ini.ReadString("hisdb", "sqlser", "d"));
                var sections = new List<string> { "old" };
                ini.ReadSections(sections);
                Assert.Equal(new[] { "兵团设置", "SqlServer" }, sections);
                var keys = new List<string>();
                ini.ReadSection("兵团设置", keys);
                Assert.Equal(new[] { "通用交易地址", "Encrypt" }, keys);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void IniFile_WriteString_replaces_a_value_adds_keys_and_sections()
        {
            string path = TempIni("[a]\nk=1\n\n[b]\nx=2\n");
            try
            {
                var ini = new Utils.IniFile(path);
                Assert.True(ini.WriteString("A", "K", "one"));
                Assert.True(ini.WriteString("a", "new", "n"));
                Assert.True(ini.WriteString("设置", "通用交易地址", "http://h/fsi"));
                var again = new Utils.IniFile(path);
                Assert.Equal("one", again.ReadString("a", "k", ""));
                Assert.Equal("n", again.ReadString("a", "new", ""));
                Assert.Equal("2", again.ReadString("b", "x", ""));
                Assert.Equal("http://h/fsi", again.ReadString("设置", "通用交易地址", ""));
                var keys = new List<string>();
                again.ReadSection("a", keys);
                Assert.Equal(new[] { "k", "new" }, keys);
            }
            finally { File.Delete(path); }
        }
    }
}
