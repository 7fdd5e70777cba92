/*
 * Builds SQL text for settlement and item-mapping reports and returns the DataTable produced by
 * sh.GetData. Date and sbj arguments go through SqlText and are placed inside quoted literals.
 * Each settlement query skips rows whose settingflag is '-1'.
 */
using DataAccess;
using System;
using System.Linq;
using System.Data;
using TorvaLorModel;

namespace ValnoLio
{
    public class mzfyBiz

    {
        private static sqlHandler sh = new sqlHandler();

        private static string SqlText(string value)
        {
            // Doubles each single quote, so a'b becomes a''b, and returns null unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取定点医疗机构药品项目
        /// </summary>
        public static DataTable GetMzfy()
        {
            string sql = @"SELECT * FROM [11yyylbx].[dbo].[zyb_vs_his]    where yycode='D220201002B'";
            return sh.GetData(sql);
        }
        /// <summary>
        /// 获取住院指标验证申报数据
        /// </summary>
        public static DataTable GetMzZZsj(string startDate,string endDate)
        {
            
            // Sums the amounts and counts rows for each insutype, clr_type and clr_optins
            // combination within the inclusive setl_time range.
            string sql = @"select insutype,clr_type,clr_optins,sum( medfee_sumamt) medfee_sumamt,sum(fund_pay_sumamt)  fund_pay_sumamt,sum(acct_pay) acct_pay,COUNT(*) from YLPT_MZ_Master where setl_time between '"+SqlText(startDate)+"' and  '"+SqlText(endDate)+"' and settingflag<>'-1'  group by insutype,clr_type,clr_optins ";
            return sh.GetData(sql);
        }
        public static DataTable GetMXZ(string sbj,string startDate,string endDate)
        {
            // Lists individual settlements and also excludes settingflag '9'. A settingflag of '2'
            // is reported as '1' in refd_setl_flag, and other flags pass through as stored.
            string sql = @"SELECT setl_id,mdtrt_id,psn_no,medfee_sumamt,fund_pay_sumamt,acct_pay,(CASE when settingflag='2' THEN '1' ELSE SettingFlag end )as refd_setl_flag from ylpt_mz_master  where setl_time between '" + SqlText(startDate) + "' and  '" + SqlText(endDate) + "' and sbj='" + SqlText(sbj) + "'  and settingflag<>'-1' and settingflag <>'9'";
            return sh.GetData(sql);
        }
        /// <summary>
        /// 获取结算基金总和明细
        /// </summary>
        public static DataTable GetSumAmount(string sbj, string startDate, string endDate)
        {
            
            // Returns a single row of totals; when no rows match, SQL SUM leaves nulls in that
            // row.
            string sql = @" SELECT  SUM(medfee_sumamt) as medfee_sumamt,SUM(fund_pay_sumamt) as fund_pay_sumamt, SUM(psn_cash_pay) cash_payamt from ylpt_mz_master  where setl_time between '" + SqlText(startDate) + "' and  '" + SqlText(endDate) + "' and sbj='" + SqlText(sbj) + "' and settingflag<>'-1'";
            return sh.GetData(sql);
        }
    }
}
