/*
 * Builds SQL for price, staff, department, operation, stock and movement lookups, sends it to ora
 * or sh, and returns a DataTable or a looked-up string. Staff and department lookups use
 * CacheHelper with fixed keys, so the first call loads a whole table and later calls scan those
 * rows in memory until the key is removed. Methods that share a key share those rows. GetImp,
 * GetMtrlImp, GetMtrlExp and GetExp start from a movement query and swap in a return variant when
 * lx is 1. They then append a sign filter and finally an ORDER BY.
 */
using DataAccess;
using TorvaLorModel;
using System;
using System.Linq;
using System.Data;

namespace ValnoLio

{
    public class TalnevanBiz
    {
        /// <summary>
        /// Both handlers are static and created once for the type, so all calls share them. Staff
        /// queries go to sh and every other query goes to ora.
        /// </summary>
        static oraHandler ora=new oraHandler();
        static sqlHandler sh = new sqlHandler();

        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b. A null stays null and then concatenates
        /// as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <param name="ClassCode">物价类型代码</param>
        /// <param name="Name">过滤项目查询条件</param>
        public static DataTable Get_price_list(string ClassCode, string Name)
        {
            // A blank or whitespace ClassCode falls back to "A". Name must be non-null because
            // ToUpper is called on it, and an empty Name gives '%%' patterns that match every
            // active item of the class.
            if (string.IsNullOrWhiteSpace(ClassCode)) ClassCode="A";
            // Keeps only rows with no stop_date. The uppercased text is matched as a substring of
            // item_name and input_code as stored, and of item_code after uppercasing it.
            string sql = "select * from comm.price_list where item_class='" +SqlText(ClassCode) + "'  and (stop_date is null )  and ( item_name like '%" + SqlText(Name.ToUpper()) + "%' or input_code like '%" + SqlText(Name.ToUpper()) + "%' or upper(item_code) like '%" + SqlText(Name.ToUpper()) + "%')";
            return ora.GetData(sql);
        }
        public static DataTable GetPriceClass()
        {
           
            // Reads the whole class dictionary on every call, without caching.
            string sql = "select * from comm.bill_item_class_dict";
            return ora.GetData(sql);
        }
        public static DataTable GetDoctor( string dept="")
        {
            string sql = "";
            // Keeps staff whose zylb ends in 医师, sorted by name.
            sql = "select name,gb_code emp_no from ylpt_yzry where zylb like '%医师' order by name";
            DataTable dtcache = new DataTable();
            // The table is cached under talnevanDoctorCache on the first call, and that same
            // instance is returned afterwards. Changes one caller makes to it are seen by later
            // callers.
            dtcache = CacheHelper.GetCache<DataTable>("talnevanDoctorCache", () => sh.GetData(sql));
            return dtcache;
        }
        public static string GetDoctorID(string name)
        {
            string sql = "";
            string userid = "";
            sql = "select name,gb_code emp_no from ylpt_yzry";
            DataTable dtcache = new DataTable();
            // Shares talnevanStaffCache with GetDoctorName, whose query is identical, so whichever
            // runs first loads the table for both.
            dtcache = CacheHelper.GetCache<DataTable>("talnevanStaffCache", () => sh.GetData(sql));
            // A null loader result would be cached as null; this check then yields the empty
            // string.
            if (dtcache != null)
            {
                foreach (DataRow dr in dtcache.Rows)
                {
                    // Uses an exact, case-sensitive comparison, and the first matching row wins.
                    // With duplicate names, the result depends on the row order of the unordered
                    // query; with no match, the empty string is returned.
                    if (dr["name"].ToString() == name)
                    {
                        userid = dr["emp_no"].ToString();
                        break;
                    }
                }
            }
            return userid;
        }
        public static string GetDoctorIDByHisName(string name)
        {
            string sql = "";
            string userid = "";
            // isnull turns a missing hisName into an empty string, so a call with "" returns the
            // emp_no of the first staff row that has no hisName.
            sql = "select isnull(hisName,'') name,gb_code emp_no from ylpt_yzry";
            DataTable dtcache = new DataTable();
            // This key differs only in case from talnevanStaffhisnameCache used by
            // GetDoctorNamebyHis. Default Dictionary keys are case-sensitive, so the two stay
            // separate, and they must: this table exposes hisName only under the alias name, while
            // the other table needs a hisname column.
            dtcache = CacheHelper.GetCache<DataTable>("talnevanStaffHisNameCache", () => sh.GetData(sql));
            if (dtcache != null)
            {
                foreach (DataRow dr in dtcache.Rows)
                {
                    if (dr["name"].ToString() == name)
                    {
                        userid = dr["emp_no"].ToString();
                        break;
                    }
                }
            }
            return userid;
        }
        public static string GetDoctorName(string EmpNO)
        {
            string sql = "";
            string username = "";
            sql = "select name,gb_code emp_no from ylpt_yzry";
            DataTable dtcache = new DataTable();
            dtcache = CacheHelper.GetCache<DataTable>("talnevanStaffCache", () => sh.GetData(sql));
            if (dtcache != null)
            {
                foreach (DataRow dr in dtcache.Rows)
                {
                    // Works as the reverse of GetDoctorID over the same cached rows. It matches
                    // emp_no exactly and returns the first name found, or the empty string.
                    if (dr["emp_no"].ToString() == EmpNO)
                    {
                        username = dr["name"].ToString();
                        break;
                    }
                }
            }
            return username;
        }

        public static string GetDoctorNamebyHis(string EmpNO)
        {
            string sql = "";
            string username = "";
            sql = "select name, hisname,gb_code emp_no from ylpt_yzry";
            DataTable dtcache = new DataTable();
            dtcache = CacheHelper.GetCache<DataTable>("talnevanStaffhisnameCache", () => sh.GetData(sql));
            if (dtcache != null)
            {
                foreach (DataRow dr in dtcache.Rows)
                {
                    // The EmpNO argument is compared with the hisname column, not emp_no. The
                    // first matching row's name is returned, or the empty string when none
                    // matches.
                    if (dr["hisname"].ToString() == EmpNO)
                    {
                        username = dr["name"].ToString();
                        break;
                    }
                }
            }
            return username;
        }

        /// <summary>
        /// 获取手术列表
        /// </summary>
        /// <param name="operCode">手术代码或名称</param>
        /// <returns>手术表</returns>
        public static DataTable GetOperation(string operCode)
        {
            // Reads all of operation_dict on each call, without caching.
            string sql = "select * from operation_dict";
            return ora.GetData(sql);
        }
        public static string GetDeptName(string deptCode)
        {
            string sql = "select * from dept_dict";
            DataTable dtcache;
            string deptname="";
            // Shares jzyhdeptDictCache with GetDept, which runs the same query, so one load of
            // dept_dict serves both. An unknown deptCode returns the empty string.
            dtcache = CacheHelper.GetCache<DataTable>("jzyhdeptDictCache", () => ora.GetData(sql));
            if (dtcache != null)
            {
                foreach (DataRow dr in dtcache.Rows)
                {
                    if(dr["dept_code"].ToString()==deptCode)
                    {
                            deptname=dr["dept_name"].ToString();
                        break;
                    }
                }
            }
            return deptname;
        }
        public static DataTable GetOutDoctorDiag(string VisitDate, string VisitNo)
        {
            // VisitDate must fit 'yyyy-MM-dd HH24:mi:ss' for to_date. Only rows with diag_type '1'
            // are returned.
            string sql = "select * from outp_orders_info where visit_date=to_date('"+SqlText(VisitDate) +"','yyyy-MM-dd HH24:mi:ss') and visit_no='"+SqlText(VisitNo)+"' and diag_type='1'";
            // Each visit gets its own cache entry, keyed by VisitDate with spaces turned into
            // underscores, followed by VisitNo. For example, "a b" and "7" give
            // GetOutDoctorDiaga_b7. A null VisitDate throws at Replace before any query runs.
            DataTable dt = CacheHelper.GetCache<DataTable>("GetOutDoctorDiag"+VisitDate.Replace(' ','_')+VisitNo, () => ora.GetData(sql));
            return dt;
        }
        public static DataTable GetDept()
        {
            string sql = "select * from dept_dict";
            DataTable dtcache;
            // Returns the instance cached under jzyhdeptDictCache, the same one that GetDeptName
            // scans.
            dtcache = CacheHelper.GetCache<DataTable>("jzyhdeptDictCache", () => ora.GetData(sql));
            return dtcache;
        }
        public static DataTable GetOperationById(string PatId,string VisitID)
        {
            // Both ids are compared as quoted text, and the result is not cached.
            string sql = "select * from operation where patient_id='" + SqlText(PatId) + "' and visit_id='" + SqlText(VisitID) + "'";
            return ora.GetData(sql);
        }
        public static DataTable GetANAESTHESIA()
        {
            string sql = "select * from COMM.ANAESTHESIA_DICT ";
            return ora.GetData(sql);
        }
        /// <summary>
        /// 获取科室药品库存信息
        /// </summary>
        /// <param name="DeptCode">科室编码,null代表所有科室</param>
        public static DataTable GetStock(string DeptCode)
        {
            // Keeps stock rows with positive quantity and nonzero purchase price. item_code
            // prefixes drug_code with 'A' when drug_indicator is 3 or '1', and 'B' when it is '2'.
            // inv_cnt is quantity times both sub-package sizes, each 1 when null. pric is
            // purchase_price divided by that product, rounded to 6 places; quantity 2, sizes 10
            // and null, price 12 give inv_cnt 20 and pric 1.2. manu_date is expire_date minus 36
            // months, or import_date minus 24 months when expire_date is null. expy_end is
            // expire_date, or import_date plus 12 months.
            string sql = @"  select decode(dict.drug_indicator,3,'A','1','A','2','B')||stock.drug_code item_code,stock.drug_spec||stock.firm_id item_spec,
stock.units ,stock.batch_no manu_lotnum, stock.expire_date,stock.quantity*(nvl(stock.sub_package_1,1)*(nvl(stock.sub_package_2,1))) inv_cnt,stock.storage 
,round(decode(stock.quantity,0,0,stock.purchase_price/(nvl(stock.sub_package_1,1)*(nvl(stock.sub_package_2,1)))),6) pric
,'' fixmedins_hilist_id,'' fixmedins_hilist_name,'' med_list_codg, decode(dict.drug_indicator,3,'A','1','A','2','B')||stock.drug_code||stock.drug_spec||stock.firm_id||stock.batch_no fixmedins_bchno,
 (select add_months(  nvl( stock.expire_date,add_months( mas.import_date,12)),-36)  manu_date 
 from pharmacy.drug_import_master mas  left join pharmacy.drug_import_detail  detail on mas.document_no=detail.document_no where mas.document_no=stock.document_no 
and detail.drug_code=stock.drug_code and stock.drug_spec=detail.drug_spec and stock.quantity>0 and stock.purchase_price!=0 and rownum=1)  manu_date, 
(select nvl( stock.expire_date,add_months( mas.import_date,12))  from pharmacy.drug_import_master mas  left join pharmacy.drug_import_detail  
detail on mas.document_no=detail.document_no where mas.document_no=stock.document_no and detail.drug_code=stock.drug_code and stock.drug_spec=detail.drug_spec and stock.quantity>0 and stock.purchase_price!=0 and rownum=1)  expy_end
from drug_stock stock  left outer join drug_dict dict   on stock.drug_code=dict.drug_code and stock.drug_spec=dict.drug_spec   
  and stock.units=dict.units
  where stock.quantity>0 and stock.purchase_price!=0  ";
            // A blank DeptCode leaves all storages in. Otherwise the filter is appended after the
            // WHERE clause, so it has to begin with and.
            if (!string.IsNullOrWhiteSpace(DeptCode)) sql += string.Format(" and stock.storage='{0}'", SqlText(DeptCode));
            return ora.GetData(sql);
        }
        /// <summary>
        /// 获取物资库存信息
        /// </summary>
        /// <param name="DeptCode">科室编码,null代表所有科室</param>
        public static DataTable GetMtrlStock( string DeptCode="Y50901")
        {
            // The default DeptCode limits stock to one storage unless the caller passes a blank
            // value. Each row needs a price entry with a non-empty price_code. Mapping columns
            // come from zjb_ylpt_vs_his, matched on 'I' plus price_code and spec, and stay null
            // when unmatched. A missing batch_no becomes 'XXX', and invdate is the database's
            // current time. The outer select takes no column from the joined import detail, so
            // distinct collapses the repeated rows that join yields. manu_date and expy_end follow
            // GetStock's month rules, using detail.expire_date.
            string sql = @"  select distinct vs.yysccode fixmedins_hilist_id,vs.ybname fixmedins_hilist_name,vs.ybcode med_list_codg, stock.mtrl_code || stock.mtrl_spec || stock.batch_no fixmedins_bchno,
'0' rx_flag, to_char(sysdate, 'yyyy-mm-dd HH:mi:ss') invdate ,round( price.retail_price ,6) pric,--'I' || price.price_code item_code,stock.mtrl_spec item_spec,price.retail_price pric,
dict.mtrl_name, nvl(stock.batch_no,'XXX') manu_lotnum,stock.quantity inv_cnt,
 (select add_months(nvl(detail.expire_date, add_months(mas.import_date, 12)), -36)
  from  material.mtrl_import_detail detail left
 join material.mtrl_import_master mas on mas.document_no = detail.document_no where
  detail.mtrl_code = stock.mtrl_code and stock.mtrl_spec = detail.mtrl_spec and stock.quantity > 0 and stock.purchase_price != 0 and rownum = 1)  manu_date,   
(select nvl(detail.expire_date, add_months(mas.import_date, 12))  from  material.mtrl_import_detail detail left
                                                                  join  material.mtrl_import_master mas 
 on mas.document_no = detail.document_no where detail.mtrl_code = stock.mtrl_code and stock.mtrl_spec = detail.mtrl_spec and stock.quantity > 0 
 and stock.purchase_price != 0 and rownum = 1)  expy_end
  from material.mtrl_stock stock left join material.mtrl_dict dict
on dict.mtrl_code = stock.mtrl_code and dict.mtrl_spec = stock.mtrl_spec
left join material.mtrl_import_detail detail on stock.mtrl_code = detail.mtrl_code and stock.mtrl_spec = detail.mtrl_spec
left join material.mtrl_price_list price on price.mtrl_indicator=1 and price.mtrl_code =stock.mtrl_code and price.mtrl_spec=stock.mtrl_spec
left join daldatia.zjb_ylpt_vs_his vs on  'I'||price.price_code=vs.yycode and price.his_item_spec=vs.yyspec
where stock.quantity > 0 and supply_indicator = 1 
and  length( price.price_code)>0  ";
            if (!string.IsNullOrWhiteSpace(DeptCode)) sql += string.Format(" and stock.storage='{0}'", SqlText(DeptCode));
            return ora.GetData(sql);
        }
        /// <param name="lx">1入库退回2入库</param>
        public static DataTable GetImp(int lx,string startDt, string EndDt)
        {
            string sql = @"select  distinct   decode(dict.drug_indicator,3,'A','1','A','2','B')||dict.drug_code item_code,dict.drug_spec||detail.firm_id item_spec,round( detail.retail_price,4)  finl_trns_pric, 
mas.supplier spler_name,detail.batch_no manu_lotnum , detail.document_no  || detail.drug_code||detail.drug_spec fixmedins_bchno, detail.firm_id  prodentp_name,
detail.quantity purc_retn_cnt,mas.import_date purc_retn_stoin_time, mas.operator purc_retn_opter_name,
 '' fixmedins_hilist_id,'' fixmedins_hilist_name,'' med_list_codg, nvl( detail.invoice_no,'') aprvno,add_months(  nvl( detail.expire_date,add_months( mas.import_date,12)),-36)  manu_date, nvl( detail.expire_date,add_months( mas.import_date,12))    expy_end ,detail.document_no purc_invo_no 
 from pharmacy.drug_import_master mas  left join pharmacy.drug_import_detail  detail on mas.document_no=detail.document_no
 left join comm.drug_dict dict on dict.drug_code=detail.drug_code and dict.drug_spec=detail.drug_spec 
where mas.account_indicator=1 
  and  mas.import_date between to_date('" +SqlText(startDt) + "','yyyy-mm-dd') and to_date('" + SqlText(EndDt) + "','yyyy-mm-dd')";
            if (lx==1)
            {
                sql = @"select  distinct   decode(dict.drug_indicator,3,'A','1','A','2','B')||dict.drug_code item_code,dict.drug_spec||detail.firm_id item_spec,round( detail.retail_price,4)  finl_trns_pric, 
mas.supplier spler_name,detail.batch_no manu_lotnum ,(select document_no from pharmacy.drug_import_detail detailm where detail.drug_spec=detailm.drug_spec

and detail.drug_code=detailm.drug_code and detailm.quantity>=abs(detail.quantity) and rownum=1) || detail.drug_code||detail.drug_spec fixmedins_bchno, detail.firm_id  prodentp_name,
detail.quantity purc_retn_cnt,mas.import_date purc_retn_stoin_time, mas.operator purc_retn_opter_name,
 '' fixmedins_hilist_id,'' fixmedins_hilist_name,'' med_list_codg, nvl( detail.invoice_no,'') aprvno,add_months(  nvl( detail.expire_date,add_months( mas.import_date,12)),-36)  manu_date, nvl( detail.expire_date,add_months( mas.import_date,12))    expy_end ,detail.document_no purc_invo_no 
 from pharmacy.drug_import_master mas  left join pharmacy.drug_import_detail  detail on mas.document_no=detail.document_no
 left join comm.drug_dict dict on dict.drug_code=detail.drug_code and dict.drug_spec=detail.drug_spec 
where mas.account_indicator=1 
  and  mas.import_date between to_date('" + SqlText(startDt) + "','yyyy-mm-dd') and to_date('" + SqlText(EndDt) + "','yyyy-mm-dd')";
                // Returns are the negative-quantity lines. The filter ends with a newline so the
                // ORDER BY appended next starts on its own line.
                sql += @"and   detail.quantity<0
";
            }
            else
            {
                // Imports need a positive account_receivable as well as a positive quantity.
                sql += @"and mas.account_receivable>0 and detail.quantity>0
";
            }
            // Added last because the sign filter has to come before ORDER BY.
            sql += @"order by mas.import_date";
            return ora.GetData(sql);
        }
        /// <summary>
        /// 获取物资入库明细
        /// </summary>
        /// <param name="lx">1入库退回,else入库</param>
        public static DataTable GetMtrlImp(int lx, string startDt, string EndDt)
        {
            string sql = @"select  distinct vs.yysccode fixmedins_hilist_id,vs.ybname fixmedins_hilist_name,vs.ybcode med_list_codg,detail.document_no||detail.mtrl_code||detail.mtrl_spec||detail.batch_no fixmedins_bchno,
'0' rx_flag, to_char(sysdate,'yyyy-mm-dd HH:mi:ss') invdate , mas.import_date   purc_retn_stoin_time ,round( price.retail_price,6) finl_trns_pric,--'I'||stock.mtrl_code item_code,stock.mtrl_spec item_spec,price.retail_price finl_trns_pric,
 nvl( detail.batch_no,'XXX')  manu_lotnum,mas.supplier spler_name, detail.firm_id prodentp_name,nvl(price.memos,'1') aprvno,detail.quantity purc_retn_cnt,mas.operator  purc_retn_opter_name,
  add_months(  nvl( detail.expire_date,add_months( mas.import_date,12)),-36)      manu_date, mas.document_no purc_invo_no,
  nvl( detail.expire_date,add_months( mas.import_date,12))  expy_end
  from material.mtrl_import_master mas  
  left join material.mtrl_import_detail detail
on mas.document_no=detail.document_no
left join material.mtrl_price_list price on price.mtrl_indicator=1   and price.mtrl_code=detail.mtrl_code and price.mtrl_spec=detail.mtrl_spec 
left join daldatia.zjb_ylpt_vs_his vs on  'I'||price.price_code=vs.yycode and price.his_item_spec=vs.yyspec
where mas.account_indicator=1  and  length( price.price_code)>0 
and price.stop_date is null
and  mas.import_date between to_date('" + SqlText(startDt) + "','yyyy-mm-dd') and to_date('" + SqlText(EndDt) + "','yyyy-mm-dd')";
            if (lx == 1)
            {
                sql = @"select  distinct vs.yysccode fixmedins_hilist_id,vs.ybname fixmedins_hilist_name,vs.ybcode med_list_codg,(select document_no from material.mtrl_import_detail detailm 
where detail.mtrl_spec=detailm.mtrl_spec
and detail.mtrl_code =detailm.mtrl_code and detailm.quantity>=abs(detail.quantity) and detail.batch_no=detailm.batch_no  and rownum=1 )||detail.mtrl_code||detail.mtrl_spec||detail.batch_no fixmedins_bchno,
'0' rx_flag, to_char(sysdate,'yyyy-mm-dd HH:mi:ss') invdate , mas.import_date   purc_retn_stoin_time ,round( price.retail_price,6) finl_trns_pric,--'I'||stock.mtrl_code item_code,stock.mtrl_spec item_spec,price.retail_price finl_trns_pric,
 nvl( detail.batch_no,'XXX')  manu_lotnum,mas.supplier spler_name, detail.firm_id prodentp_name,nvl(price.memos,'1') aprvno,detail.quantity purc_retn_cnt,mas.operator  purc_retn_opter_name,
  add_months(  nvl( detail.expire_date,add_months( mas.import_date,12)),-36)      manu_date, mas.document_no purc_invo_no,
  nvl( detail.expire_date,add_months( mas.import_date,12))  expy_end
  from material.mtrl_import_master mas  
  left join material.mtrl_import_detail detail
on mas.document_no=detail.document_no
left join material.mtrl_price_list price on price.mtrl_indicator=1   and price.mtrl_code=detail.mtrl_code and price.mtrl_spec=detail.mtrl_spec 
left join daldatia.zjb_ylpt_vs_his vs on  'I'||price.price_code=vs.yycode and price.his_item_spec=vs.yyspec
where mas.account_indicator=1  and  length( price.price_code)>0 
and price.stop_date is null
and  mas.import_date between to_date('" + SqlText(startDt) + "','yyyy-mm-dd') and to_date('" + SqlText(EndDt) + "','yyyy-mm-dd')";
                sql += @"and   detail.quantity<0
";
            }
            else
            {
                sql += @"and mas.account_receivable>0 and detail.quantity>0
";
            }
            sql += @"order by mas.import_date";
            return ora.GetData(sql);
        }
        /// <summary>
        /// 获取物资出库明细
        /// </summary>
        /// <param name="lx">1出库退回，default出库</param>
        public static DataTable GetMtrlExp(int lx, string startDt, string EndDt)
        {
            string sql = @"select  distinct  vs.yysccode fixmedins_hilist_id,vs.ybname fixmedins_hilist_name,vs.ybcode med_list_codg,bill.patient_id||to_char(bill.visit_id)||to_char(item_no) fixmedins_bchno,
'卫材' phar_name,bill.operator_no phar_prac_cert_no,bill.patient_id||to_char(bill.visit_id) psn_name ,'0' trdn_flag,'0' rx_flag,round(dict.retail_price,6) finl_trns_pric,
 ( select nvl(stock.batch_no,'X' ) from  material.mtrl_stock stock where  stock.mtrl_code=bill.item_code and stock.mtrl_spec=bill.item_spec and rownum=1)    manu_lotnum,bill.patient_id||to_char(bill.visit_id) mdtrt_sn, bill.patient_id||to_char(bill.visit_id) rtal_docno,
 bill.amount  sel_retn_cnt,bill.billing_date_time sel_retn_time, nvl( (select user_name from comm.users where user_id=bill.operator_no),'管理员') sel_retn_opter_name,
  '医生'  prsc_dr_name,--'I'||bill.item_code ,bill.item_spec ,   --decode(bill.operator_no,'0000','',bill.operator_no)
  ( add_months(  bill.billing_date_time,-36)    
)  manu_date,   
add_months(  bill.billing_date_time,12)   expy_end
  from inp_bill_detail bill
  left join mtrl_price_list dict on dict.price_code= bill.item_code and dict.his_item_spec= bill.item_spec
  left join daldatia.zjb_ylpt_vs_his vs on  'I'||dict.price_code=vs.yycode and dict.his_item_spec=vs.yyspec
where   bill.item_class='I'  and vs.sbj=0  ";
            // The date range is added separately here, so the return branch, which overwrites sql,
            // must add it again.
            sql +=" and bill.billing_date_time between to_date('" + SqlText(startDt) + "','yyyy-mm-dd') and to_date('" + SqlText(EndDt) + "','yyyy-mm-dd')";
            if (lx==1)
            {
                // For returns, item_no comes from the first earlier bill line of the same patient,
                // visit and item whose amount is at least the absolute returned amount. For
                // example, -2 can match an earlier line of 2.
                sql = @"select  distinct  vs.yysccode fixmedins_hilist_id,vs.ybname fixmedins_hilist_name,vs.ybcode med_list_codg,bill.patient_id||to_char(bill.visit_id)||(select to_char(item_no) from inp_bill_detail billm where billm.billing_date_time<bill.billing_date_time
and billm.patient_id=bill.patient_id and billm.visit_id=bill.visit_id and billm.item_class=bill.item_class and billm.item_code=bill.item_code and billm.item_spec=bill.item_spec
and billm.amount>=abs(bill.amount) and rownum=1 )  fixmedins_bchno,
'卫材' phar_name,bill.operator_no phar_prac_cert_no,bill.patient_id||to_char(bill.visit_id) psn_name ,'0' trdn_flag,'0' rx_flag,round(dict.retail_price,6) finl_trns_pric,
 ( select nvl(stock.batch_no,'X' ) from  material.mtrl_stock stock where  stock.mtrl_code=bill.item_code and stock.mtrl_spec=bill.item_spec and rownum=1)    manu_lotnum,bill.patient_id||to_char(bill.visit_id) mdtrt_sn, bill.patient_id||to_char(bill.visit_id) rtal_docno,
 bill.amount  sel_retn_cnt,bill.billing_date_time sel_retn_time, nvl( (select user_name from comm.users where user_id=bill.operator_no),'管理员') sel_retn_opter_name,
  '医生'  prsc_dr_name,--'I'||bill.item_code ,bill.item_spec ,   --decode(bill.operator_no,'0000','',bill.operator_no)
  ( add_months(  bill.billing_date_time,-36)    
)  manu_date,   
add_months(  bill.billing_date_time,12)   expy_end
  from inp_bill_detail bill
  left join mtrl_price_list dict on dict.price_code= bill.item_code and dict.his_item_spec= bill.item_spec
  left join daldatia.zjb_ylpt_vs_his vs on  'I'||dict.price_code=vs.yycode and dict.his_item_spec=vs.yyspec
where   bill.item_class='I'  and vs.sbj=0  ";
                sql += " and bill.billing_date_time between to_date('" + SqlText(startDt) + "','yyyy-mm-dd') and to_date('" + SqlText(EndDt) + "','yyyy-mm-dd')";
                // Negative amounts are returns and positive amounts are issues, so zero-amount
                // lines fall into neither branch.
                sql += @" and bill.amount<0
";
            }
            else
            {
                sql += @"  and  bill.amount>0
";
            }
            sql += @" order by bill.billing_date_time
";
            return ora.GetData(sql);
        }

        /// <param name="lx">1发药退回,2发药</param>
        public static DataTable GetExp(int lx, string startDt, string EndDt)
        {
            string sql = @" select    decode(dict.drug_indicator,3,'A','1','A','2','B')||dict.drug_code item_code,dict.drug_spec||detail.firm_id item_spec,round( detail.costs/detail.quantity,4)  finl_trns_pric,
              '' med_list_codg,''  fixmedins_hilist_id, '' fixmedins_hilist_name,to_char(mas.presc_no)||to_char(item_no)   fixmedins_bchno,'' prsc_dr_cert_type,
              '' prsc_dr_certno,nvl(mas.prescribed_by,'')  prsc_dr_name,'' phar_cert_type,'' phar_certno,mas.entered_by phar_name,'' phar_prac_cert_no, 
              '' hi_feesetl_type,'' setl_id,to_char(mas.presc_no) mdtrt_sn,'' psn_no,'' psn_cert_type, '' Certno,mas.name psn_name, 
              (select  detail1.batch_no   from pharmacy.drug_import_master mas1  left join pharmacy.drug_import_detail  
                detail1 on mas1.document_no=detail1.document_no where detail.drug_code=detail1.drug_code and detail1.drug_spec=detail.drug_spec 
                and detail1.firm_id=detail.firm_id
                and rownum=1)    manu_lotnum,
                             (select     add_months( mas1.import_date,-12)     
                 from pharmacy.drug_import_master mas1  left join pharmacy.drug_import_detail  detail1 on mas1.document_no=detail1.document_no where 
                 detail1.drug_code=detail.drug_code and detail.drug_spec=detail1.drug_spec and detail1.firm_id=detail.firm_id  and rownum=1)  manu_date,'1' rx_flag,'0' trdn_flag,to_char(mas.presc_no) rtal_docno, detail.quantity sel_retn_cnt,detail.presc_date sel_retn_time,
                               mas.entered_by sel_retn_opter_name
                from drug_presc_master mas left join drug_presc_detail detail  
                on mas.presc_date =detail.presc_date and mas.presc_no=detail.presc_no
                left join drug_dict dict on dict.drug_code=detail.drug_code and
                dict.drug_spec =detail.drug_spec   where mas.presc_date between to_date('" + SqlText(startDt) + "','yyyy-mm-dd') and to_date('" + SqlText(EndDt) + "','yyyy-mm-dd')";
            if (lx==1)
            {
                sql = @" select   decode(dict.drug_indicator,3,'A','1','A','2','B')||dict.drug_code item_code,dict.drug_spec||detail.firm_id item_spec,round( detail.costs/detail.quantity,4)  finl_trns_pric,
              '' med_list_codg,''  fixmedins_hilist_id, '' fixmedins_hilist_name,(select  to_char(master1.presc_no)||to_char(detail2.item_no)   from drug_presc_master master1 
                    left join drug_presc_detail detail2  
                on master1.presc_date =detail2.presc_date and master1.presc_no=detail2.presc_no 
                where master1.patient_id=mas.patient_id and master1.dispensary=mas.dispensary
                and detail2.drug_code = detail.drug_code and detail2.drug_spec = detail.drug_spec and detail2.quantity>= abs(detail.quantity) and master1.presc_date<mas.presc_date   and rownum=1 )   fixmedins_bchno,'' prsc_dr_cert_type,
              '' prsc_dr_certno,nvl(mas.prescribed_by,'')  prsc_dr_name,'' phar_cert_type,'' phar_certno,mas.entered_by phar_name,'' phar_prac_cert_no, 
              '' hi_feesetl_type,'' setl_id,to_char(mas.presc_no) mdtrt_sn,'' psn_no,'' psn_cert_type, '' Certno,mas.name psn_name, 
              (select  detail1.batch_no   from pharmacy.drug_import_master mas1  left join pharmacy.drug_import_detail  
                detail1 on mas1.document_no=detail1.document_no where detail.drug_code=detail1.drug_code and detail1.drug_spec=detail.drug_spec 
                and detail1.firm_id=detail.firm_id
                and rownum=1)    manu_lotnum,
                             (select     add_months( mas1.import_date,-12)     
                 from pharmacy.drug_import_master mas1  left join pharmacy.drug_import_detail  detail1 on mas1.document_no=detail1.document_no where 
                 detail1.drug_code=detail.drug_code and detail.drug_spec=detail1.drug_spec and detail1.firm_id=detail.firm_id  and rownum=1)  manu_date,'1' rx_flag,'0' trdn_flag,to_char(mas.presc_no) rtal_docno, detail.quantity sel_retn_cnt,detail.presc_date sel_retn_time,
                               mas.entered_by sel_retn_opter_name
                from drug_presc_master mas left join drug_presc_detail detail  
                on mas.presc_date =detail.presc_date and mas.presc_no=detail.presc_no
                left join drug_dict dict on dict.drug_code=detail.drug_code and
                dict.drug_spec =detail.drug_spec   where mas.presc_date between to_date('" + SqlText(startDt) + "','yyyy-mm-dd') and to_date('" + SqlText(EndDt) + "','yyyy-mm-dd')";
                // Returns and dispensings are told apart by the sign of detail.payments rather
                // than by quantity.
                sql += @" and detail.payments<0
";
            }
            else
            {
                sql += @"  and  detail.payments>0
";
            }
            sql += @" order by mas.presc_date
";
            return ora.GetData(sql);
        }
    }
}
