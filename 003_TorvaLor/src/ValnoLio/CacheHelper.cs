/*
 * Keeps a process-wide store of objects keyed by string in one static Dictionary. GetCache is the
 * load-on-miss path: it returns the stored value when the key exists, otherwise runs the loader
 * once and stores whatever it returns, null included. RemoveMultiCache clears keys by substring,
 * or all of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValnoLio
{
    public static class CacheHelper
    {
        public static void Add(string key, Object value)
        {
            // Dictionary.Add throws ArgumentException when the key is already present.
            CacheDictionary.Add(key, value);
        }

        public static T Get<T>(string key)
        {
            return (T)CacheDictionary[key];
        }

        public static bool Exsits(string key)
        {
            return CacheDictionary.ContainsKey(key);
        }

        public static T GetCache<T>(string key, Func<T> func)
        {
            T cache = default(T);
            if (Exsits(key))
            {
                cache = Get<T>(key);
            }
            else
            {
                cache = func();
                Add(key, cache);
            }

            return cache;
        }

        public static void Remove(string key)
        {
            if (Exsits(key))
            {
                CacheDictionary.Remove(key);
            }
        }

        public static void RemoveAll()
        {
            RemoveMultiCache(null);
        }

        public static void RemoveMultiCache(string keyInclude)
        {
            // Looping over a ToList snapshot lets entries be removed mid-loop. A null or empty
            // keyInclude removes every key, while "Staff" removes talnevanStaffCache and keeps
            // talnevanDoctorCache.
            var q = CacheDictionary.ToList().GetEnumerator();
            while (q.MoveNext())
            {
                if (string.IsNullOrEmpty(keyInclude))
                {
                    CacheDictionary.Remove(q.Current.Key);
                }
                else if(q.Current.Key.IndexOf(keyInclude)>=0)
                {
                    CacheDictionary.Remove(q.Current.Key);
                }
                
            }
        }

        private static Dictionary<string, Object> CacheDictionary = new Dictionary<string, object>();
    }
}
