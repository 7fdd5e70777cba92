/*
 * Static helpers that read dictionary, department and settlement data through one shared
 * sqlHandler. The three lookup readers load a whole table through CacheHelper under a fixed key
 * and then filter it in memory, while GetZZsj queries the database on every call. Both GetZd
 * overloads use the same "ylpt_dict" key, so they read one cached table. Quote doubles single
 * quotes before a value is put into a RowFilter expression or SQL text.
 */
using System;
using System.Linq;
using System.Data;
using DataAccess;
namespace ValnoLio
{
    public class xiBiz
    {
        static private sqlHandler sh = new sqlHandler();

        private static string Quote(string text)
        {
            // A null input returns null, and each quote is doubled, so "O'Neil" becomes "O''Neil".
            return text == null ? null : text.Replace("'", "''");
        }

        public static DataTable GetZd(string sbj, string type)
        {
            string sql = "select * from  ylpt_dict ";
            DataTable dtall = new DataTable();
            DataTable dt = new DataTable();
            dtall = CacheHelper.GetCache<DataTable>("ylpt_dict", delegate() { return sh.GetData(sql); });
            if (dtall != null)
            {
                // RowFilter and Sort are set on the cached table's own DefaultView, and ToTable
                // copies only the matching rows in "sort" order.
                DataView dv = dtall.DefaultView;
                string filter = " sbj='" + Quote(sbj) + "' ";
                // A blank type leaves just the subject condition, so every type under that subject
                // matches.
                if (!string.IsNullOrWhiteSpace(type)) filter += " and type='" + Quote(type) + "'";
                dv.RowFilter = filter;
                dv.Sort = "sort";
                dt = dv.ToTable();
            }
            dt.DefaultView.Sort = "sort";
            dt = dt.DefaultView.ToTable();
            return dt;
        }

        public static DataTable GetHisDept()
        {
            string sql = "select * from hiscomm..dept_dict";
            DataTable dtall = new DataTable();
            dtall = CacheHelper.GetCache<DataTable>("dept_dictcache", delegate() { return sh.GetData(sql); });
            return dtall;
        }

        public static DataTable GetZdMaster(string inputs = "")
        {
            string sql = @" SELECT   [dicttype]  ,[dictName]  FROM  [ylpt_dictMaster] ";
            DataTable dtall = new DataTable();
            DataTable dt = new DataTable();
            dtall = CacheHelper.GetCache<DataTable>("ylpt_dictMaster", delegate() { return sh.GetData(sql); });
            dt = dtall;
            if (dtall != null)
            {
                if (string.IsNullOrWhiteSpace(inputs))
                {
                    // A blank input returns the cached table itself, not a filtered copy.
                    dt = dtall;
                }
                else
                {
                    DataView dv = dtall.DefaultView;
                    // Matches the input as a substring of either column, so "dep" matches a
                    // dicttype of "dept".
                    dv.RowFilter = " dicttype like '%" + Quote(inputs) + "%' or dictname like '%" + Quote(inputs) + "%'";
                    dt = dv.ToTable();
                }
            }
            return dt;
        }

        static public string GetZd(string sbj, string med_type, string value)
        {
            string sql = "select * from  ylpt_dict ";
            string label = string.Empty;
            DataTable dtall = new DataTable();
            dtall = CacheHelper.GetCache<DataTable>("ylpt_dict", delegate() { return sh.GetData(sql); });
            if (dtall != null)
            {
                foreach (DataRow dr in dtall.Rows)
                {
                    // sbj must match exactly, while type and value are compared without regard to
                    // case. The first matching row wins, and an empty label is returned when no
                    // row matches.
                    if (dr["sbj"].ToString() == sbj && dr["type"].ToString().ToUpper() == med_type.ToUpper() && dr["value"].ToString().ToUpper() == value.ToUpper())
                    {
                        label = dr["label"].ToString();
                        break;
                    }
                }
            }
            return label;
        }
        static public DataTable GetZZsj(string sbj, string med_type, string startdate, string endDate, string yljgqh)
        {
            // yljgqh comes back unchanged as the constant clr_optins column. BETWEEN includes both
            // end dates, and rows with settingflag -1 or 9 are left out before the sums and counts
            // per insutype and clr_type.
            string sql = @"  select insutype,clr_type,'" + Quote(yljgqh) + "' as clr_optins,sum( medfee_sumamt) medfee_sumamt,sum(fund_pay_sumamt) fund_pay_sumamt,sum(acct_pay) acct_pay,COUNT(*) as Amount  from YLPT_MZ_Master where setl_time between '" + Quote(startdate) + "' and  '" + Quote(endDate) + "'  and sbj='" + Quote(sbj) + "'   and settingflag<>'-1' and settingflag<>'9' group by insutype,clr_type ";
            return sh.GetData(sql);
        }
    }
}
