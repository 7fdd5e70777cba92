/*
 * Tests data-layer rules that run without a database: the cache computes a value once per key and
 * keeps it until removed, removal by text matches substrings, and a non-numeric argument to
 * GetCount gives zero. Keys carry a GUID, and each test removes what it adds, so tests sharing the
 * static cache do not see each other's entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace TorvaLio.Tests
{
    /// <summary>Rules of the data layer (003_TorvaLor) that need no database.</summary>
    public class DataLayerTests
    {
        [Fact]
        public void CacheHelper_GetCache_computes_once_then_serves_the_stored_value()
        {
            string key = "dl_once_" + Guid.NewGuid();
            int calls = 0;
            // The factory counts its calls and puts the count in the value, so "v1" against "v2"
            // shows whether GetCache reused the stored entry or called the factory again.
            Func<string> make = () => { calls++; return "v" + calls; };
            Assert.Equal("v1", ValnoLio.CacheHelper.GetCache(key, make));
            Assert.Equal("v1", ValnoLio.CacheHelper.GetCache(key, make));
            Assert.Equal(1, calls);
            ValnoLio.CacheHelper.Remove(key);
            Assert.False(ValnoLio.CacheHelper.Exsits(key));
            // Once the key is removed, GetCache must call the factory a second time, which makes
            // calls 2 and the value "v2".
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
            // This key holds only the first eight characters of the tag, not the whole tag, so
            // RemoveMultiCache(tag) must leave it in place.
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
    }
}
