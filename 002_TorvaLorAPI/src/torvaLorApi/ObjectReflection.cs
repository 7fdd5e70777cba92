/*
 * Copies values by reflection from the source's public instance properties into same-named
 * properties on the target, parsing dates for DateTime targets and giving null decimals zero.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace torvaLorApi
{
    /// <summary>
    /// 反射类
    /// </summary>
    public class ObjectReflection
    {
        /// <summary>
        /// 获取对象上的属性
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static PropertyInfo[] GetPropertyInfos(Type type)
        {
            return type.GetProperties(BindingFlags.Instance | BindingFlags.Public);
        }
        /// <summary>
        /// 给对象中的属性赋值
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="s"></param>
        /// <param name="t"></param>
        public  static void AutoMapping<S, T>(S s, T t)
        {
            // The runtime types of s and t are used, not S and T.
            PropertyInfo[] propertyInfos = ObjectReflection.GetPropertyInfos(s.GetType());
            Type getT = t.GetType();
            foreach (PropertyInfo p in propertyInfos)
            {
                // Matching is by exact, case-sensitive name; a property with no counterpart gives
                // null, and every branch below skips it.
                PropertyInfo tinfo = getT.GetProperty(p.Name);
                Object val = p.GetValue(s, null);
                if (tinfo != null && tinfo.PropertyType.Equals(typeof(DateTime)))
                {
                    if (tinfo != null && val != null)
                    {
                        DateTime dt;
                        // A string that does not parse as a date is skipped; any other non-null
                        // value goes to Convert.ToDateTime.
                        if (!(val is string) || DateTime.TryParse((string)val, out dt))
                        {
                            tinfo.SetValue(t, Convert.ToDateTime(val), null);
                        }
                    }
                }
                else if (tinfo != null && val!=null)
                {
                    // The value is set as is, so it must be assignable to the target property; a
                    // DateTime? target lands here too.
                    tinfo.SetValue(t, val, null);
                }
                else if (val == null && tinfo != null)
                {
                    // A null value for any non-decimal target leaves that target value unchanged.
                    if (tinfo.PropertyType.Equals(typeof(decimal)))
                    {
                        tinfo.SetValue(t, 0m, null);//空类型，为decimal类型的话，就设定为零。
                    }
                }
            }
        }

    }
}
