/*
 * Reads and writes the YLPT_MZ_Master table through one SQLHelper instance, each method building
 * its own SQL text and named parameters. Writes insert a row and return its new identity, or
 * change or delete a single row chosen by Serail_No. Record queries go through GetDataReader, map
 * rows with DataReaderToList and then close the reader, and two of them append a totals row.
 * Optional comma-separated filters become parameterized IN clauses through InCondition, which adds
 * its parameters to the same list the query later executes with. Report methods return DataTables
 * whose columns are renamed to fixed codes or are grouped sums.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using TorvaLorModel;
using DataAccess;
using System.Data;

namespace ValnoLio
{
    /// <summary>
    /// Holds no state other than the helper, so every call builds and runs its statement
    /// independently and nothing is cached between calls.
    /// </summary>
    public class YLPTMZMasterBiz
    {
        /// <summary>
        /// Each instance creates its own helper, and every method in the class sends its SQL
        /// through it; connection opening and closing happen inside SQLHelper.
        /// </summary>
        SQLHelper dbHelper = new SQLHelper();
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Add(YLPTMZMaster model)
        {            
            // Serail_No is not among the inserted columns, and the trailing SELECT
            // SCOPE_IDENTITY() runs in the same batch, so the scalar result is the identity value
            // produced by this insert rather than one produced by another session's insert.
            String strSql = @"INSERT INTO YLPT_MZ_Master
				(SBJ,Rcpt_NO,Setting_omsgid,mdtrt_id,setl_id,psn_no,psn_name,psn_cert_type,certno,gend,naty,brdy,age,insutype,psn_type,cvlserv_flag,setl_time,mdtrt_cert_type,med_type,medfee_sumamt,fulamt_ownpay_amt,overlmt_selfpay,preselfpay_amt,inscp_scp_amt,act_pay_dedc,hifp_pay,pool_prop_selfpay,cvlserv_pay,hifes_pay,hifmi_pay,hifob_pay,maf_pay,oth_pay,fund_pay_sumamt,psn_part_amt,acct_pay,psn_cash_pay,hosp_part_amt,balc,acct_mulaid_pay,medins_setl_id,clr_optins,clr_way,clr_type,SettingFlag,refunded_omsgid,dise_codg,dise_name,dise_codg1,dise_name1,dise_codg2,dise_name2,dise_codg3,dise_name3,insuplc_admdvs,setl_list_id,rydept,cydept,doctor,dscg_time,dscg_way) 
				VALUES(@SBJ,@Rcpt_NO,@Setting_omsgid,@mdtrt_id,@setl_id,@psn_no,@psn_name,@psn_cert_type,@certno,@gend,@naty,@brdy,@age,@insutype,@psn_type,@cvlserv_flag,@setl_time,@mdtrt_cert_type,@med_type,@medfee_sumamt,@fulamt_ownpay_amt,@overlmt_selfpay,@preselfpay_amt,@inscp_scp_amt,@act_pay_dedc,@hifp_pay,@pool_prop_selfpay,@cvlserv_pay,@hifes_pay,@hifmi_pay,@hifob_pay,@maf_pay,@oth_pay,@fund_pay_sumamt,@psn_part_amt,@acct_pay,@psn_cash_pay,@hosp_part_amt,@balc,@acct_mulaid_pay,@medins_setl_id,@clr_optins,@clr_way,@clr_type,@SettingFlag,@refunded_omsgid,@dise_codg,@dise_name,@dise_codg1,@dise_name1,@dise_codg2,@dise_name2,@dise_codg3,@dise_name3,@insuplc_admdvs,@setl_list_id,@rydept,@cydept,@doctor,@dscg_time,@dscg_way);
				SELECT SCOPE_IDENTITY();";
            	// Every nullable field is swapped for DBNull.Value when null, because ADO.NET
            	// treats a parameter whose Value is null as not supplied and the command fails;
            	// SBJ is given directly without that swap, so callers are expected to set it.
            	// Parameters are matched by name, so their order here need not follow the column
            	// list.
            	SqlParameter[] parameters = {			
					new SqlParameter("@SBJ", SqlDbType.VarChar,50){Value = model.SBJ},
					new SqlParameter("@Rcpt_NO", SqlDbType.VarChar, 20){ Value = (model.Rcpt_NO != null)?model.Rcpt_NO:(object)DBNull.Value},
					new SqlParameter("@Setting_omsgid", SqlDbType.VarChar, 50){ Value = (model.Setting_omsgid != null)?model.Setting_omsgid:(object)DBNull.Value},
					new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50){ Value = (model.mdtrt_id != null)?model.mdtrt_id:(object)DBNull.Value},
					new SqlParameter("@setl_id", SqlDbType.VarChar, 50){ Value = (model.setl_id != null)?model.setl_id:(object)DBNull.Value},
					new SqlParameter("@psn_no", SqlDbType.VarChar, 50){ Value = (model.psn_no != null)?model.psn_no:(object)DBNull.Value},
					new SqlParameter("@psn_name", SqlDbType.VarChar, 50){ Value = (model.psn_name != null)?model.psn_name:(object)DBNull.Value},
					new SqlParameter("@psn_cert_type", SqlDbType.VarChar, 50){ Value = (model.psn_cert_type != null)?model.psn_cert_type:(object)DBNull.Value},
					new SqlParameter("@certno", SqlDbType.VarChar, 50){ Value = (model.certno != null)?model.certno:(object)DBNull.Value},
					new SqlParameter("@gend", SqlDbType.VarChar, 50){ Value = (model.gend != null)?model.gend:(object)DBNull.Value},
					new SqlParameter("@naty", SqlDbType.VarChar, 50){ Value = (model.naty != null)?model.naty:(object)DBNull.Value},
					new SqlParameter("@brdy", SqlDbType.VarChar, 50){ Value = (model.brdy != null)?model.brdy:(object)DBNull.Value},
					new SqlParameter("@age", SqlDbType.VarChar, 50){ Value = (model.age != null)?model.age:(object)DBNull.Value},
					new SqlParameter("@insutype", SqlDbType.VarChar, 50){ Value = (model.insutype != null)?model.insutype:(object)DBNull.Value},
					new SqlParameter("@psn_type", SqlDbType.VarChar, 50){ Value = (model.psn_type != null)?model.psn_type:(object)DBNull.Value},
					new SqlParameter("@cvlserv_flag", SqlDbType.VarChar, 50){ Value = (model.cvlserv_flag != null)?model.cvlserv_flag:(object)DBNull.Value},
					new SqlParameter("@setl_time", SqlDbType.DateTime){ Value = (model.setl_time != null)?model.setl_time:(object)DBNull.Value},
					new SqlParameter("@mdtrt_cert_type", SqlDbType.VarChar, 50){ Value = (model.mdtrt_cert_type != null)?model.mdtrt_cert_type:(object)DBNull.Value},
					new SqlParameter("@med_type", SqlDbType.VarChar, 50){ Value = (model.med_type != null)?model.med_type:(object)DBNull.Value},
					new SqlParameter("@medfee_sumamt", SqlDbType.Money, -1){ Value = (model.medfee_sumamt != null)?model.medfee_sumamt:(object)DBNull.Value},
					new SqlParameter("@fulamt_ownpay_amt", SqlDbType.Money, -1){ Value = (model.fulamt_ownpay_amt != null)?model.fulamt_ownpay_amt:(object)DBNull.Value},
					new SqlParameter("@overlmt_selfpay", SqlDbType.Money, -1){ Value = (model.overlmt_selfpay != null)?model.overlmt_selfpay:(object)DBNull.Value},
					new SqlParameter("@preselfpay_amt", SqlDbType.Money, -1){ Value = (model.preselfpay_amt != null)?model.preselfpay_amt:(object)DBNull.Value},
					new SqlParameter("@inscp_scp_amt", SqlDbType.Money, -1){ Value = (model.inscp_scp_amt != null)?model.inscp_scp_amt:(object)DBNull.Value},
					new SqlParameter("@act_pay_dedc", SqlDbType.Money, -1){ Value = (model.act_pay_dedc != null)?model.act_pay_dedc:(object)DBNull.Value},
					new SqlParameter("@hifp_pay", SqlDbType.Money, -1){ Value = (model.hifp_pay != null)?model.hifp_pay:(object)DBNull.Value},
					new SqlParameter("@pool_prop_selfpay", SqlDbType.Money, -1){ Value = (model.pool_prop_selfpay != null)?model.pool_prop_selfpay:(object)DBNull.Value},
					new SqlParameter("@cvlserv_pay", SqlDbType.Money, -1){ Value = (model.cvlserv_pay != null)?model.cvlserv_pay:(object)DBNull.Value},
					new SqlParameter("@hifes_pay", SqlDbType.Money, -1){ Value = (model.hifes_pay != null)?model.hifes_pay:(object)DBNull.Value},
					new SqlParameter("@hifmi_pay", SqlDbType.Money, -1){ Value = (model.hifmi_pay != null)?model.hifmi_pay:(object)DBNull.Value},
					new SqlParameter("@hifob_pay", SqlDbType.Money, -1){ Value = (model.hifob_pay != null)?model.hifob_pay:(object)DBNull.Value},
					new SqlParameter("@maf_pay", SqlDbType.Money, -1){ Value = (model.maf_pay != null)?model.maf_pay:(object)DBNull.Value},
					new SqlParameter("@oth_pay", SqlDbType.Money, -1){ Value = (model.oth_pay != null)?model.oth_pay:(object)DBNull.Value},
					new SqlParameter("@fund_pay_sumamt", SqlDbType.Money, -1){ Value = (model.fund_pay_sumamt != null)?model.fund_pay_sumamt:(object)DBNull.Value},
					new SqlParameter("@psn_part_amt", SqlDbType.Money, -1){ Value = (model.psn_part_amt != null)?model.psn_part_amt:(object)DBNull.Value},
					new SqlParameter("@acct_pay", SqlDbType.Money, -1){ Value = (model.acct_pay != null)?model.acct_pay:(object)DBNull.Value},
					new SqlParameter("@psn_cash_pay", SqlDbType.Money, -1){ Value = (model.psn_cash_pay != null)?model.psn_cash_pay:(object)DBNull.Value},
					new SqlParameter("@hosp_part_amt", SqlDbType.Money, -1){ Value = (model.hosp_part_amt != null)?model.hosp_part_amt:(object)DBNull.Value},
					new SqlParameter("@balc", SqlDbType.Money, -1){ Value = (model.balc != null)?model.balc:(object)DBNull.Value},
					new SqlParameter("@acct_mulaid_pay", SqlDbType.Money, -1){ Value = (model.acct_mulaid_pay != null)?model.acct_mulaid_pay:(object)DBNull.Value},
					new SqlParameter("@medins_setl_id", SqlDbType.VarChar, 50){ Value = (model.medins_setl_id != null)?model.medins_setl_id:(object)DBNull.Value},
					new SqlParameter("@clr_optins", SqlDbType.VarChar, 50){ Value = (model.clr_optins != null)?model.clr_optins:(object)DBNull.Value},
					new SqlParameter("@clr_way", SqlDbType.VarChar, 50){ Value = (model.clr_way != null)?model.clr_way:(object)DBNull.Value},
					new SqlParameter("@clr_type", SqlDbType.VarChar, 50){ Value = (model.clr_type != null)?model.clr_type:(object)DBNull.Value},
					new SqlParameter("@SettingFlag", SqlDbType.VarChar, 10){ Value = (model.SettingFlag != null)?model.SettingFlag:(object)DBNull.Value},
					new SqlParameter("@refunded_omsgid", SqlDbType.VarChar, 50){ Value = (model.refunded_omsgid != null)?model.refunded_omsgid:(object)DBNull.Value},
					new SqlParameter("@dise_codg", SqlDbType.VarChar, 50){ Value = (model.dise_codg != null)?model.dise_codg:(object)DBNull.Value},
					new SqlParameter("@dise_name", SqlDbType.VarChar, 50){ Value = (model.dise_name != null)?model.dise_name:(object)DBNull.Value},
					new SqlParameter("@dise_codg1", SqlDbType.VarChar, 50){ Value = (model.dise_codg1 != null)?model.dise_codg1:(object)DBNull.Value},
					new SqlParameter("@dise_name1", SqlDbType.VarChar, 50){ Value = (model.dise_name1 != null)?model.dise_name1:(object)DBNull.Value},
					new SqlParameter("@dise_codg2", SqlDbType.VarChar, 50){ Value = (model.dise_codg2 != null)?model.dise_codg2:(object)DBNull.Value},
					new SqlParameter("@dise_name2", SqlDbType.VarChar, 50){ Value = (model.dise_name2 != null)?model.dise_name2:(object)DBNull.Value},
					new SqlParameter("@dise_codg3", SqlDbType.VarChar, 50){ Value = (model.dise_codg3 != null)?model.dise_codg3:(object)DBNull.Value},
					new SqlParameter("@dise_name3", SqlDbType.VarChar, 50){ Value = (model.dise_name3 != null)?model.dise_name3:(object)DBNull.Value},
					new SqlParameter("@insuplc_admdvs", SqlDbType.VarChar, 6){ Value = (model.insuplc_admdvs != null)?model.insuplc_admdvs:(object)DBNull.Value},
					new SqlParameter("@setl_list_id", SqlDbType.VarChar, 50){ Value = (model.setl_list_id != null)?model.setl_list_id:(object)DBNull.Value},
					new SqlParameter("@rydept", SqlDbType.VarChar, 50){ Value = (model.rydept != null)?model.rydept:(object)DBNull.Value},
					new SqlParameter("@cydept", SqlDbType.VarChar, 50){ Value = (model.cydept != null)?model.cydept:(object)DBNull.Value},
					new SqlParameter("@doctor", SqlDbType.VarChar, 50){ Value = (model.doctor != null)?model.doctor:(object)DBNull.Value},
					new SqlParameter("@dscg_time", SqlDbType.DateTime){ Value = (model.dscg_time != null)?model.dscg_time:(object)DBNull.Value},
					new SqlParameter("@dscg_way", SqlDbType.VarChar, 3){ Value = (model.dscg_way != null)?model.dscg_way:(object)DBNull.Value}
				};
            // The helper hands back the scalar as a string that is parsed here; for example a
            // returned "57" makes Add return 57.
            int count;
            // If the scalar is null, empty or not an integer, TryParse fails and -1 is returned
            // instead, so callers should test for -1 before using the result as a Serail_No.
            return int.TryParse(dbHelper.ExecuteScalar(strSql, parameters), out count) ? count : -1;
        }
        /// <summary>
        /// 暫存新增
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Save(YLPTMZMaster model)
        {
            // Only identity, patient, diagnosis-place and discharge columns are written here;
            // setl_id, setl_time, every amount and the diagnosis columns are left out of this
            // statement, so they hold whatever the table gives them until Update writes the full
            // row.
            String strSql = @"INSERT INTO YLPT_MZ_Master
				(SBJ,Rcpt_NO,mdtrt_id,psn_no,psn_name,psn_cert_type,certno,gend,naty,brdy,SettingFlag,age,med_type,insuplc_admdvs,rydept,cydept,doctor,dscg_time,dscg_way) 
				VALUES(@SBJ,@Rcpt_NO,@mdtrt_id,@psn_no,@psn_name,@psn_cert_type,@certno,@gend,@naty,@brdy,@SettingFlag,@age,@med_type,@insuplc_admdvs,@rydept,@cydept,@doctor,@dscg_time,@dscg_way);
				SELECT SCOPE_IDENTITY();";
            // Same null-to-DBNull rule as in Add; SettingFlag is set here, so the caller decides
            // the starting status of the saved row.
            SqlParameter[] parameters = {			
					new SqlParameter("@SBJ", SqlDbType.VarChar,50){Value = model.SBJ},
					new SqlParameter("@Rcpt_NO", SqlDbType.VarChar, 20){ Value = (model.Rcpt_NO != null)?model.Rcpt_NO:(object)DBNull.Value},
					new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50){ Value = (model.mdtrt_id != null)?model.mdtrt_id:(object)DBNull.Value},
					new SqlParameter("@psn_no", SqlDbType.VarChar, 50){ Value = (model.psn_no != null)?model.psn_no:(object)DBNull.Value},
					new SqlParameter("@psn_name", SqlDbType.VarChar, 50){ Value = (model.psn_name != null)?model.psn_name:(object)DBNull.Value},
					new SqlParameter("@psn_cert_type", SqlDbType.VarChar, 50){ Value = (model.psn_cert_type != null)?model.psn_cert_type:(object)DBNull.Value},
					new SqlParameter("@certno", SqlDbType.VarChar, 50){ Value = (model.certno != null)?model.certno:(object)DBNull.Value},
					new SqlParameter("@gend", SqlDbType.VarChar, 50){ Value = (model.gend != null)?model.gend:(object)DBNull.Value},
					new SqlParameter("@naty", SqlDbType.VarChar, 50){ Value = (model.naty != null)?model.naty:(object)DBNull.Value},
					new SqlParameter("@brdy", SqlDbType.VarChar, 50){ Value = (model.brdy != null)?model.brdy:(object)DBNull.Value},
					new SqlParameter("@SettingFlag", SqlDbType.VarChar, 10){ Value = (model.SettingFlag != null)?model.SettingFlag:(object)DBNull.Value},
					new SqlParameter("@age", SqlDbType.VarChar, 50){ Value = (model.age != null)?model.age:(object)DBNull.Value},
					new SqlParameter("@med_type", SqlDbType.VarChar, 50){ Value = (model.med_type != null)?model.med_type:(object)DBNull.Value},
					new SqlParameter("@insuplc_admdvs", SqlDbType.VarChar, 6){ Value = (model.insuplc_admdvs != null)?model.insuplc_admdvs:(object)DBNull.Value},
					new SqlParameter("@rydept", SqlDbType.VarChar, 50){ Value = (model.rydept != null)?model.rydept:(object)DBNull.Value},
					new SqlParameter("@cydept", SqlDbType.VarChar, 50){ Value = (model.cydept != null)?model.cydept:(object)DBNull.Value},
					new SqlParameter("@doctor", SqlDbType.VarChar, 50){ Value = (model.doctor != null)?model.doctor:(object)DBNull.Value},
					new SqlParameter("@dscg_time", SqlDbType.DateTime){ Value = (model.dscg_time != null)?model.dscg_time:(object)DBNull.Value},
					new SqlParameter("@dscg_way", SqlDbType.VarChar, 3){ Value = (model.dscg_way != null)?model.dscg_way:(object)DBNull.Value}
				};
            // Same result handling as Add: the new identity is returned, or -1 when the scalar
            // does not parse as an int.
            int count;
            // Returns the identity that Update, UpdateFlag and the other single-row methods later
            // need to find this row.
            return int.TryParse(dbHelper.ExecuteScalar(strSql, parameters), out count) ? count : -1;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(YLPTMZMaster model)
        {
            // Every listed column is overwritten, so any model property left null is written back
            // as NULL; callers should pass a model that is fully populated, for example one loaded
            // by Get(Serail_No) and then edited, not a fresh object holding only the changed
            // fields.
            String strSql = @"UPDATE YLPT_MZ_Master SET 
				SBJ=@SBJ,Rcpt_NO=@Rcpt_NO,Setting_omsgid=@Setting_omsgid,mdtrt_id=@mdtrt_id,setl_id=@setl_id,psn_no=@psn_no,psn_name=@psn_name,
psn_cert_type=@psn_cert_type,certno=@certno,gend=@gend,naty=@naty,brdy=@brdy,age=@age,insutype=@insutype,psn_type=@psn_type,
cvlserv_flag=@cvlserv_flag,setl_time=@setl_time,mdtrt_cert_type=@mdtrt_cert_type,med_type=@med_type,medfee_sumamt=@medfee_sumamt,
fulamt_ownpay_amt=@fulamt_ownpay_amt,overlmt_selfpay=@overlmt_selfpay,preselfpay_amt=@preselfpay_amt,inscp_scp_amt=@inscp_scp_amt,
act_pay_dedc=@act_pay_dedc,hifp_pay=@hifp_pay,pool_prop_selfpay=@pool_prop_selfpay,cvlserv_pay=@cvlserv_pay,hifes_pay=@hifes_pay,
hifmi_pay=@hifmi_pay,hifob_pay=@hifob_pay,maf_pay=@maf_pay,oth_pay=@oth_pay,fund_pay_sumamt=@fund_pay_sumamt,
psn_part_amt=@psn_part_amt,acct_pay=@acct_pay,psn_cash_pay=@psn_cash_pay,hosp_part_amt=@hosp_part_amt,balc=@balc,
acct_mulaid_pay=@acct_mulaid_pay,medins_setl_id=@medins_setl_id,clr_optins=@clr_optins,clr_way=@clr_way,clr_type=@clr_type,
SettingFlag=@SettingFlag,refunded_omsgid=@refunded_omsgid,dise_codg=@dise_codg,dise_name=@dise_name,dise_codg1=@dise_codg1,
dise_name1=@dise_name1,dise_codg2=@dise_codg2,dise_name2=@dise_name2,dise_codg3=@dise_codg3,dise_name3=@dise_name3,
insuplc_admdvs=@insuplc_admdvs,setl_list_id=@setl_list_id,rydept=@rydept,cydept=@cydept,doctor=@doctor,dscg_time=@dscg_time,dscg_way=@dscg_way
				WHERE Serail_No=@Serail_No";
            // The same conversions as in Add, plus the key: Serail_No from the model picks the
            // row, and a value that matches no row leaves the table unchanged.
            SqlParameter[] parameters = {			
					new SqlParameter("@SBJ", SqlDbType.VarChar,50){Value = model.SBJ},
					new SqlParameter("@Rcpt_NO", SqlDbType.VarChar, 20){ Value = (model.Rcpt_NO != null)?model.Rcpt_NO:(object)DBNull.Value},
					new SqlParameter("@Setting_omsgid", SqlDbType.VarChar, 50){ Value = (model.Setting_omsgid != null)?model.Setting_omsgid:(object)DBNull.Value},
					new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50){ Value = (model.mdtrt_id != null)?model.mdtrt_id:(object)DBNull.Value},
					new SqlParameter("@setl_id", SqlDbType.VarChar, 50){ Value = (model.setl_id != null)?model.setl_id:(object)DBNull.Value},
					new SqlParameter("@psn_no", SqlDbType.VarChar, 50){ Value = (model.psn_no != null)?model.psn_no:(object)DBNull.Value},
					new SqlParameter("@psn_name", SqlDbType.VarChar, 50){ Value = (model.psn_name != null)?model.psn_name:(object)DBNull.Value},
					new SqlParameter("@psn_cert_type", SqlDbType.VarChar, 50){ Value = (model.psn_cert_type != null)?model.psn_cert_type:(object)DBNull.Value},
					new SqlParameter("@certno", SqlDbType.VarChar, 50){ Value = (model.certno != null)?model.certno:(object)DBNull.Value},
					new SqlParameter("@gend", SqlDbType.VarChar, 50){ Value = (model.gend != null)?model.gend:(object)DBNull.Value},
					new SqlParameter("@naty", SqlDbType.VarChar, 50){ Value = (model.naty != null)?model.naty:(object)DBNull.Value},
					new SqlParameter("@brdy", SqlDbType.VarChar, 50){ Value = (model.brdy != null)?model.brdy:(object)DBNull.Value},
					new SqlParameter("@age", SqlDbType.VarChar, 50){ Value = (model.age != null)?model.age:(object)DBNull.Value},
					new SqlParameter("@insutype", SqlDbType.VarChar, 50){ Value = (model.insutype != null)?model.insutype:(object)DBNull.Value},
					new SqlParameter("@psn_type", SqlDbType.VarChar, 50){ Value = (model.psn_type != null)?model.psn_type:(object)DBNull.Value},
					new SqlParameter("@cvlserv_flag", SqlDbType.VarChar, 50){ Value = (model.cvlserv_flag != null)?model.cvlserv_flag:(object)DBNull.Value},
					new SqlParameter("@setl_time", SqlDbType.DateTime){ Value = (model.setl_time != null)?model.setl_time:(object)DBNull.Value},
					new SqlParameter("@mdtrt_cert_type", SqlDbType.VarChar, 50){ Value = (model.mdtrt_cert_type != null)?model.mdtrt_cert_type:(object)DBNull.Value},
					new SqlParameter("@med_type", SqlDbType.VarChar, 50){ Value = (model.med_type != null)?model.med_type:(object)DBNull.Value},
					new SqlParameter("@medfee_sumamt", SqlDbType.Money, -1){ Value = (model.medfee_sumamt != null)?model.medfee_sumamt:(object)DBNull.Value},
					new SqlParameter("@fulamt_ownpay_amt", SqlDbType.Money, -1){ Value = (model.fulamt_ownpay_amt != null)?model.fulamt_ownpay_amt:(object)DBNull.Value},
					new SqlParameter("@overlmt_selfpay", SqlDbType.Money, -1){ Value = (model.overlmt_selfpay != null)?model.overlmt_selfpay:(object)DBNull.Value},
					new SqlParameter("@preselfpay_amt", SqlDbType.Money, -1){ Value = (model.preselfpay_amt != null)?model.preselfpay_amt:(object)DBNull.Value},
					new SqlParameter("@inscp_scp_amt", SqlDbType.Money, -1){ Value = (model.inscp_scp_amt != null)?model.inscp_scp_amt:(object)DBNull.Value},
					new SqlParameter("@act_pay_dedc", SqlDbType.Money, -1){ Value = (model.act_pay_dedc != null)?model.act_pay_dedc:(object)DBNull.Value},
					new SqlParameter("@hifp_pay", SqlDbType.Money, -1){ Value = (model.hifp_pay != null)?model.hifp_pay:(object)DBNull.Value},
					new SqlParameter("@pool_prop_selfpay", SqlDbType.Money, -1){ Value = (model.pool_prop_selfpay != null)?model.pool_prop_selfpay:(object)DBNull.Value},
					new SqlParameter("@cvlserv_pay", SqlDbType.Money, -1){ Value = (model.cvlserv_pay != null)?model.cvlserv_pay:(object)DBNull.Value},
					new SqlParameter("@hifes_pay", SqlDbType.Money, -1){ Value = (model.hifes_pay != null)?model.hifes_pay:(object)DBNull.Value},
					new SqlParameter("@hifmi_pay", SqlDbType.Money, -1){ Value = (model.hifmi_pay != null)?model.hifmi_pay:(object)DBNull.Value},
					new SqlParameter("@hifob_pay", SqlDbType.Money, -1){ Value = (model.hifob_pay != null)?model.hifob_pay:(object)DBNull.Value},
					new SqlParameter("@maf_pay", SqlDbType.Money, -1){ Value = (model.maf_pay != null)?model.maf_pay:(object)DBNull.Value},
					new SqlParameter("@oth_pay", SqlDbType.Money, -1){ Value = (model.oth_pay != null)?model.oth_pay:(object)DBNull.Value},
					new SqlParameter("@fund_pay_sumamt", SqlDbType.Money, -1){ Value = (model.fund_pay_sumamt != null)?model.fund_pay_sumamt:(object)DBNull.Value},
					new SqlParameter("@psn_part_amt", SqlDbType.Money, -1){ Value = (model.psn_part_amt != null)?model.psn_part_amt:(object)DBNull.Value},
					new SqlParameter("@acct_pay", SqlDbType.Money, -1){ Value = (model.acct_pay != null)?model.acct_pay:(object)DBNull.Value},
					new SqlParameter("@psn_cash_pay", SqlDbType.Money, -1){ Value = (model.psn_cash_pay != null)?model.psn_cash_pay:(object)DBNull.Value},
					new SqlParameter("@hosp_part_amt", SqlDbType.Money, -1){ Value = (model.hosp_part_amt != null)?model.hosp_part_amt:(object)DBNull.Value},
					new SqlParameter("@balc", SqlDbType.Money, -1){ Value = (model.balc != null)?model.balc:(object)DBNull.Value},
					new SqlParameter("@acct_mulaid_pay", SqlDbType.Money, -1){ Value = (model.acct_mulaid_pay != null)?model.acct_mulaid_pay:(object)DBNull.Value},
					new SqlParameter("@medins_setl_id", SqlDbType.VarChar, 50){ Value = (model.medins_setl_id != null)?model.medins_setl_id:(object)DBNull.Value},
					new SqlParameter("@clr_optins", SqlDbType.VarChar, 50){ Value = (model.clr_optins != null)?model.clr_optins:(object)DBNull.Value},
					new SqlParameter("@clr_way", SqlDbType.VarChar, 50){ Value = (model.clr_way != null)?model.clr_way:(object)DBNull.Value},
					new SqlParameter("@clr_type", SqlDbType.VarChar, 50){ Value = (model.clr_type != null)?model.clr_type:(object)DBNull.Value},
					new SqlParameter("@SettingFlag", SqlDbType.VarChar, 10){ Value = (model.SettingFlag != null)?model.SettingFlag:(object)DBNull.Value},
					new SqlParameter("@refunded_omsgid", SqlDbType.VarChar, 50){ Value = (model.refunded_omsgid != null)?model.refunded_omsgid:(object)DBNull.Value},
					new SqlParameter("@dise_codg", SqlDbType.VarChar, 50){ Value = (model.dise_codg != null)?model.dise_codg:(object)DBNull.Value},
					new SqlParameter("@dise_name", SqlDbType.VarChar, 50){ Value = (model.dise_name != null)?model.dise_name:(object)DBNull.Value},
					new SqlParameter("@dise_codg1", SqlDbType.VarChar, 50){ Value = (model.dise_codg1 != null)?model.dise_codg1:(object)DBNull.Value},
					new SqlParameter("@dise_name1", SqlDbType.VarChar, 50){ Value = (model.dise_name1 != null)?model.dise_name1:(object)DBNull.Value},
					new SqlParameter("@dise_codg2", SqlDbType.VarChar, 50){ Value = (model.dise_codg2 != null)?model.dise_codg2:(object)DBNull.Value},
					new SqlParameter("@dise_name2", SqlDbType.VarChar, 50){ Value = (model.dise_name2 != null)?model.dise_name2:(object)DBNull.Value},
					new SqlParameter("@dise_codg3", SqlDbType.VarChar, 50){ Value = (model.dise_codg3 != null)?model.dise_codg3:(object)DBNull.Value},
					new SqlParameter("@dise_name3", SqlDbType.VarChar, 50){ Value = (model.dise_name3 != null)?model.dise_name3:(object)DBNull.Value},
					new SqlParameter("@insuplc_admdvs", SqlDbType.VarChar, 6){ Value = (model.insuplc_admdvs != null)?model.insuplc_admdvs:(object)DBNull.Value},
					new SqlParameter("@setl_list_id", SqlDbType.VarChar, 50){ Value = (model.setl_list_id != null)?model.setl_list_id:(object)DBNull.Value},
					new SqlParameter("@rydept", SqlDbType.VarChar, 50){ Value = (model.rydept != null)?model.rydept:(object)DBNull.Value},
					new SqlParameter("@cydept", SqlDbType.VarChar, 50){ Value = (model.cydept != null)?model.cydept:(object)DBNull.Value},
					new SqlParameter("@doctor", SqlDbType.VarChar, 50){ Value = (model.doctor != null)?model.doctor:(object)DBNull.Value},
					new SqlParameter("@dscg_time", SqlDbType.DateTime){ Value = (model.dscg_time != null)?model.dscg_time:(object)DBNull.Value},
					new SqlParameter("@dscg_way", SqlDbType.VarChar, 3){ Value = (model.dscg_way != null)?model.dscg_way:(object)DBNull.Value},
					new SqlParameter("@Serail_No", SqlDbType.Int){Value = model.Serail_No}};


            // The value of dbHelper.Execute is returned unchanged; nothing here checks it.
            return dbHelper.Execute(strSql, parameters);
        }
        /// <summary>
        /// Changes just the primary diagnosis code and name and the discharge time and way of one
        /// row, leaving settlement data and SettingFlag as they are.
        /// </summary>
        public int UpdatePart(YLPTMZMaster model)
        {
            // Only four columns are set, so the other model fields do not need to be loaded before
            // this call.
            String strSql = @"UPDATE YLPT_MZ_Master SET 
				dise_codg=@dise_codg,dise_name=@dise_name,dscg_time=@dscg_time,dscg_way=@dscg_way
				WHERE Serail_No=@Serail_No";
            // Nullable values again become DBNull.Value, so clearing a property in the model
            // clears that column.
            SqlParameter[] parameters = {			
					new SqlParameter("@dise_codg", SqlDbType.VarChar, 50){ Value = (model.dise_codg != null)?model.dise_codg:(object)DBNull.Value},
					new SqlParameter("@dise_name", SqlDbType.VarChar, 50){ Value = (model.dise_name != null)?model.dise_name:(object)DBNull.Value},
					new SqlParameter("@cydept", SqlDbType.VarChar, 50){ Value = (model.cydept != null)?model.cydept:(object)DBNull.Value},
					new SqlParameter("@dscg_time", SqlDbType.DateTime){ Value = (model.dscg_time != null)?model.dscg_time:(object)DBNull.Value},
					new SqlParameter("@dscg_way", SqlDbType.VarChar, 3){ Value = (model.dscg_way != null)?model.dscg_way:(object)DBNull.Value},
					new SqlParameter("@Serail_No", SqlDbType.Int){Value = model.Serail_No}};


            // Returns the helper's Execute result without inspecting it.
            return dbHelper.Execute(strSql, parameters);
        }
        /// <summary>
        /// 刪除
        /// </summary>
        /// <param name="serail_no"></param>
        /// <returns></returns>
        public int Delete(int serail_no)
        {
            // Deletes by key alone, with no check of SettingFlag, so settled and refunded rows are
            // removed the same way as saved ones.
            String strSql = @"DELETE FROM YLPT_MZ_Master WHERE Serail_No=@Serail_No";
            // A single Int parameter; a serial number with no matching row leaves the table
            // unchanged.
            SqlParameter[] parameters = {										
					new SqlParameter("@Serail_No", SqlDbType.Int){Value = serail_no}
				};


            // The helper's Execute result is passed straight back.
            return dbHelper.Execute(strSql, parameters);
        }


        /// <summary>
        /// Maps each row of an open reader into a YLPTMZMaster and returns them in reader order; an
        /// empty result gives an empty list. Columns are found by name with GetOrdinal, so the
        /// query must return every column read below (all callers use SELECT *), otherwise
        /// GetOrdinal throws. The reader is not closed here; callers close it.
        /// </summary>
        private List<YLPTMZMaster> DataReaderToList(SqlDataReader dataReader)
        {
            // Filled in reader order; no sorting happens here.
            List<YLPTMZMaster> list = new List<YLPTMZMaster>();
            // Declared outside the loop but replaced on every row, so each list entry is a
            // separate object.
            YLPTMZMaster model = null;
            // Read advances one row at a time and returns false after the last row, ending the
            // loop.
            while (dataReader.Read())
            {
                // A new instance per row means properties whose column is NULL keep the type's
                // default value rather than a value from the previous row.
                model = new YLPTMZMaster();
                // Read without a NULL check and with GetInt32, which does no conversion, so the
                // column must be a non-null int.
                model.Serail_No = dataReader.GetInt32(dataReader.GetOrdinal("Serail_No"));
                // SBJ is also read without a NULL check; a NULL value here makes GetString throw
                // and stops the whole mapping.
                model.SBJ = dataReader.GetString(dataReader.GetOrdinal("SBJ"));
                // From here on each column is guarded with IsDBNull, because GetString and the
                // other typed getters throw on NULL.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("Rcpt_NO"))) model.Rcpt_NO = dataReader.GetString(dataReader.GetOrdinal("Rcpt_NO"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("Setting_omsgid"))) model.Setting_omsgid = dataReader.GetString(dataReader.GetOrdinal("Setting_omsgid"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("mdtrt_id"))) model.mdtrt_id = dataReader.GetString(dataReader.GetOrdinal("mdtrt_id"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("setl_id"))) model.setl_id = dataReader.GetString(dataReader.GetOrdinal("setl_id"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("psn_no"))) model.psn_no = dataReader.GetString(dataReader.GetOrdinal("psn_no"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("psn_name"))) model.psn_name = dataReader.GetString(dataReader.GetOrdinal("psn_name"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("psn_cert_type"))) model.psn_cert_type = dataReader.GetString(dataReader.GetOrdinal("psn_cert_type"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("certno"))) model.certno = dataReader.GetString(dataReader.GetOrdinal("certno"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("gend"))) model.gend = dataReader.GetString(dataReader.GetOrdinal("gend"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("naty"))) model.naty = dataReader.GetString(dataReader.GetOrdinal("naty"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("brdy"))) model.brdy = dataReader.GetString(dataReader.GetOrdinal("brdy"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("age"))) model.age = dataReader.GetString(dataReader.GetOrdinal("age"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("insutype"))) model.insutype = dataReader.GetString(dataReader.GetOrdinal("insutype"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("psn_type"))) model.psn_type = dataReader.GetString(dataReader.GetOrdinal("psn_type"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("cvlserv_flag"))) model.cvlserv_flag = dataReader.GetString(dataReader.GetOrdinal("cvlserv_flag"));
                // GetDateTime needs a date/time column; a NULL leaves setl_time unset, which is
                // what the totals and date filters see.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("setl_time"))) model.setl_time = dataReader.GetDateTime(dataReader.GetOrdinal("setl_time"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("mdtrt_cert_type"))) model.mdtrt_cert_type = dataReader.GetString(dataReader.GetOrdinal("mdtrt_cert_type"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("med_type"))) model.med_type = dataReader.GetString(dataReader.GetOrdinal("med_type"));
                // Money columns come back as decimal through GetDecimal, which keeps cents exactly
                // and suits the summing done by the totals rows.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("medfee_sumamt"))) model.medfee_sumamt = dataReader.GetDecimal(dataReader.GetOrdinal("medfee_sumamt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("fulamt_ownpay_amt"))) model.fulamt_ownpay_amt = dataReader.GetDecimal(dataReader.GetOrdinal("fulamt_ownpay_amt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("overlmt_selfpay"))) model.overlmt_selfpay = dataReader.GetDecimal(dataReader.GetOrdinal("overlmt_selfpay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("preselfpay_amt"))) model.preselfpay_amt = dataReader.GetDecimal(dataReader.GetOrdinal("preselfpay_amt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("inscp_scp_amt"))) model.inscp_scp_amt = dataReader.GetDecimal(dataReader.GetOrdinal("inscp_scp_amt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("act_pay_dedc"))) model.act_pay_dedc = dataReader.GetDecimal(dataReader.GetOrdinal("act_pay_dedc"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("hifp_pay"))) model.hifp_pay = dataReader.GetDecimal(dataReader.GetOrdinal("hifp_pay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("pool_prop_selfpay"))) model.pool_prop_selfpay = dataReader.GetDecimal(dataReader.GetOrdinal("pool_prop_selfpay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("cvlserv_pay"))) model.cvlserv_pay = dataReader.GetDecimal(dataReader.GetOrdinal("cvlserv_pay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("hifes_pay"))) model.hifes_pay = dataReader.GetDecimal(dataReader.GetOrdinal("hifes_pay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("hifmi_pay"))) model.hifmi_pay = dataReader.GetDecimal(dataReader.GetOrdinal("hifmi_pay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("hifob_pay"))) model.hifob_pay = dataReader.GetDecimal(dataReader.GetOrdinal("hifob_pay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("maf_pay"))) model.maf_pay = dataReader.GetDecimal(dataReader.GetOrdinal("maf_pay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("oth_pay"))) model.oth_pay = dataReader.GetDecimal(dataReader.GetOrdinal("oth_pay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("fund_pay_sumamt"))) model.fund_pay_sumamt = dataReader.GetDecimal(dataReader.GetOrdinal("fund_pay_sumamt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("psn_part_amt"))) model.psn_part_amt = dataReader.GetDecimal(dataReader.GetOrdinal("psn_part_amt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("acct_pay"))) model.acct_pay = dataReader.GetDecimal(dataReader.GetOrdinal("acct_pay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("psn_cash_pay"))) model.psn_cash_pay = dataReader.GetDecimal(dataReader.GetOrdinal("psn_cash_pay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("hosp_part_amt"))) model.hosp_part_amt = dataReader.GetDecimal(dataReader.GetOrdinal("hosp_part_amt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("balc"))) model.balc = dataReader.GetDecimal(dataReader.GetOrdinal("balc"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("acct_mulaid_pay"))) model.acct_mulaid_pay = dataReader.GetDecimal(dataReader.GetOrdinal("acct_mulaid_pay"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("medins_setl_id"))) model.medins_setl_id = dataReader.GetString(dataReader.GetOrdinal("medins_setl_id"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("clr_optins"))) model.clr_optins = dataReader.GetString(dataReader.GetOrdinal("clr_optins"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("clr_way"))) model.clr_way = dataReader.GetString(dataReader.GetOrdinal("clr_way"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("clr_type"))) model.clr_type = dataReader.GetString(dataReader.GetOrdinal("clr_type"));
                // SettingFlag is kept as a string, and the query methods compare it to literal
                // strings such as '0', '9' and '-1'.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("SettingFlag"))) model.SettingFlag = dataReader.GetString(dataReader.GetOrdinal("SettingFlag"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("refunded_omsgid"))) model.refunded_omsgid = dataReader.GetString(dataReader.GetOrdinal("refunded_omsgid"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("dise_codg"))) model.dise_codg = dataReader.GetString(dataReader.GetOrdinal("dise_codg"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("dise_name"))) model.dise_name = dataReader.GetString(dataReader.GetOrdinal("dise_name"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("dise_codg1"))) model.dise_codg1 = dataReader.GetString(dataReader.GetOrdinal("dise_codg1"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("dise_name1"))) model.dise_name1 = dataReader.GetString(dataReader.GetOrdinal("dise_name1"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("dise_codg2"))) model.dise_codg2 = dataReader.GetString(dataReader.GetOrdinal("dise_codg2"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("dise_name2"))) model.dise_name2 = dataReader.GetString(dataReader.GetOrdinal("dise_name2"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("dise_codg3"))) model.dise_codg3 = dataReader.GetString(dataReader.GetOrdinal("dise_codg3"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("dise_name3"))) model.dise_name3 = dataReader.GetString(dataReader.GetOrdinal("dise_name3"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("insuplc_admdvs"))) model.insuplc_admdvs = dataReader.GetString(dataReader.GetOrdinal("insuplc_admdvs"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("setl_list_id"))) model.setl_list_id = dataReader.GetString(dataReader.GetOrdinal("setl_list_id"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("rydept"))) model.rydept = dataReader.GetString(dataReader.GetOrdinal("rydept"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("cydept"))) model.cydept = dataReader.GetString(dataReader.GetOrdinal("cydept"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("doctor"))) model.doctor = dataReader.GetString(dataReader.GetOrdinal("doctor"));
                // Discharge time gets the same date handling as setl_time.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("dscg_time"))) model.dscg_time = dataReader.GetDateTime(dataReader.GetOrdinal("dscg_time"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("dscg_way"))) model.dscg_way = dataReader.GetString(dataReader.GetOrdinal("dscg_way"));
                // Added only after every column has been read, so a throwing getter leaves no
                // half-filled object in the list.
                list.Add(model);
            }
            // The caller gets the list and remains responsible for closing the reader.
            return list;
        }
        /// <summary>
        /// 以參數生成 IN 條件
        /// </summary>
        private static string InCondition(string column, string values, string prefix, List<SqlParameter> parameters)
        {
            // Splits a comma-separated list into one VarChar(50) parameter per item and returns an
            // IN clause naming them. Example: column "insutype", values "'A', B", prefix
            // "insutype" adds @insutype0 = "A" and @insutype1 = "B" and returns " and insutype in
            // (@insutype0,@insutype1)".
            List<string> names = new List<string>();
            // Split keeps empty items, so "A,,B" yields three parameters, the middle one an empty
            // string that only matches rows whose column is an empty string.
            string[] items = values.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                // Names are built from the prefix and the item index, so two calls on the same
                // list need different prefixes; each caller passes the column name, which keeps
                // them distinct.
                string name = "@" + prefix + i;
                names.Add(name);
                // Trims whitespace, then any single quotes, then whitespace again, so both "A" and
                // " 'A' " become "A"; quotes inside an item are kept.
                parameters.Add(new SqlParameter(name, SqlDbType.VarChar, 50) { Value = items[i].Trim().Trim('\'').Trim() });
            }
            // The column name is joined into the SQL text unparameterized, so only the fixed
            // literal column names used by these callers should reach it; the leading " and "
            // assumes the query already has a WHERE clause.
            return " and " + column + " in (" + string.Join(",", names) + ")";
        }
        /// <summary>
        /// 更新標誌
        /// </summary>
        /// <param name="SettingFlag"></param>
        /// <param name="refunded_omsgid"></param>
        /// <param name="Serail_No"></param>
        /// <returns></returns>
        public int UpdateFlag(string SettingFlag, string refunded_omsgid, long Serail_No)
        {
            // Sets the status flag and refund message id together on one row; no other column
            // changes.
            String strSql = @"UPDATE YLPT_MZ_Master SET 				
SettingFlag=@SettingFlag,refunded_omsgid=@refunded_omsgid
				WHERE Serail_No=@Serail_No";
            // A null argument is written as NULL rather than as an empty string.
            SqlParameter[] parameters = {			
					new SqlParameter("@SettingFlag", SqlDbType.VarChar, 10){ Value = (SettingFlag != null)?SettingFlag:(object)DBNull.Value},
					new SqlParameter("@refunded_omsgid", SqlDbType.VarChar, 50){ Value = (refunded_omsgid != null)?refunded_omsgid:(object)DBNull.Value},
					
					new SqlParameter("@Serail_No", SqlDbType.Int, -1){ Value = Serail_No}
				};


            // Returns whatever Execute reports; no check is made whether a row was found.
            return dbHelper.Execute(strSql, parameters);
        }
        /// <summary>
        /// 更新結算清單號
        /// </summary>
        /// <param name="setl_list_id"></param>
        /// <param name="Serail_No"></param>
        /// <returns></returns>
        public int UpdateSetllistID(string setl_list_id, long Serail_No)
        {
            // Records the settlement list id on one row; QryNotUpload uses a NULL setl_list_id to
            // find rows still to be uploaded.
            String strSql = @"UPDATE YLPT_MZ_Master SET 				
                          setl_list_id=@setl_list_id 	WHERE Serail_No=@Serail_No";
            // A null id is stored as an empty string, not NULL, so the row still leaves the
            // QryNotUpload results; passing null does not put it back in that list.
            SqlParameter[] parameters = {			
					new SqlParameter("@setl_list_id", SqlDbType.VarChar, 50){ Value = setl_list_id ?? string.Empty},
					new SqlParameter("@Serail_No", SqlDbType.Int, -1){ Value = Serail_No}
				};


            // The helper's Execute result is returned as is.
            return dbHelper.Execute(strSql, parameters);
        }
        /// <summary>
        /// 查詢所有
        /// </summary>
        /// <returns></returns>
        public List<YLPTMZMaster> GetAll()
        {
            // No filter at all: every status, including rows with SettingFlag '-1', is loaded into
            // memory at once.
            string strSql = @"SELECT * FROM YLPT_MZ_Master";
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql);
            List<YLPTMZMaster> list = DataReaderToList(dataReader);
            // DataReaderToList leaves the reader open, so it is closed here once the list is
            // built.
            dataReader.Close();
            return list;
        }
        /// <summary>
        /// 統計總數
        /// </summary>
        /// <returns></returns>
        public long GetCount()
        {
            // Counts every row regardless of SBJ or status.
            string strSql = @"SELECT COUNT(*) FROM YLPT_MZ_Master";
            long count;
            // A result that does not parse gives 0, unlike Add and Save, which use -1 for failure.
            return long.TryParse(dbHelper.GetFieldValue(strSql), out count) ? count : 0;
        }
        /// <summary>
        /// 查詢記錄
        /// </summary>
        /// <param name="sbj"></param>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <param name="medType"></param>
        /// <param name="ylrylb"></param>
        /// <returns></returns>
        public List<YLPTMZMaster> Get(string sbj, DateTime starttime, DateTime endtime,string medType, string ylrylb, bool isNomal)
        {
            // BETWEEN includes both ends, so a setl_time exactly equal to endtime is returned;
            // rows whose setl_time or SettingFlag is NULL never match, because comparisons with
            // NULL are not true.
            string strSql = @"SELECT * FROM YLPT_MZ_Master WHERE  sbj=@sbj and setl_time between @starttime and @endtime and SettingFlag<>'-1'";
            // With isNomal set, the broader SettingFlag<>'-1' test is replaced by SettingFlag='0',
            // so rows with other flag values are dropped.
            if (isNomal) 
            {
                strSql = @"SELECT * FROM YLPT_MZ_Master WHERE  sbj=@sbj and setl_time between @starttime and @endtime and SettingFlag='0'";
            }
            // A List rather than an array so InCondition can add its IN parameters before the
            // command runs.
            List<SqlParameter> paramers = new List<SqlParameter>{ new SqlParameter("@SBJ", SqlDbType.VarChar, 50) { Value = sbj }, 
                                       new SqlParameter("@starttime", SqlDbType.DateTime) { Value = starttime }
                                       ,new SqlParameter("@endtime", SqlDbType.DateTime) { Value = endtime }};
            // ylrylb filters insutype and medType filters med_type; null, empty or whitespace-only
            // strings skip the filter, and each non-empty one is split on commas.
            if (!string.IsNullOrWhiteSpace(ylrylb))
                strSql += InCondition("insutype", ylrylb, "insutype", paramers);
            if (!string.IsNullOrWhiteSpace(medType))
                strSql += InCondition("med_type", medType, "med_type", paramers);
            // The array is made only after every condition has been added, so each placeholder in
            // the text has a matching parameter.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql, paramers.ToArray());
            List<YLPTMZMaster> list = DataReaderToList(dataReader);
            dataReader.Close();
            // The totals row is added only when there is at least one record, so an empty result
            // stays an empty list.
            if (list.Count > 0)
            {
                // The totals row has no Serail_No or SBJ of its own, only the label in Rcpt_NO and
                // summed amounts, so callers that update or delete by Serail_No must skip it.
                // Example: two rows with medfee_sumamt 100.00 and 50.50 give 150.50 here.
                YLPTMZMaster ym = new YLPTMZMaster();
                ym.Rcpt_NO = "合计：";
                // Only the amounts listed below are summed; act_pay_dedc, pool_prop_selfpay,
                // hosp_part_amt and balc stay at their default in the totals row.
                ym.medfee_sumamt = list.Sum(t => t.medfee_sumamt);
                ym.fulamt_ownpay_amt = list.Sum(t => t.fulamt_ownpay_amt);
                ym.preselfpay_amt = list.Sum(t => t.preselfpay_amt);
                ym.oth_pay = list.Sum(t => t.oth_pay);
                ym.overlmt_selfpay = list.Sum(t => t.overlmt_selfpay);
                ym.cvlserv_pay = list.Sum(t => t.cvlserv_pay);
                ym.hifes_pay = list.Sum(t => t.hifes_pay);
                ym.hifmi_pay = list.Sum(t => t.hifmi_pay);
                ym.hifob_pay = list.Sum(t => t.hifob_pay);
                ym.maf_pay = list.Sum(t => t.maf_pay);
                ym.acct_mulaid_pay = list.Sum(t => t.acct_mulaid_pay);
                ym.inscp_scp_amt = list.Sum(t => t.inscp_scp_amt);
                ym.hifp_pay = list.Sum(t => t.hifp_pay);
                ym.fund_pay_sumamt = list.Sum(t => t.fund_pay_sumamt);
                ym.psn_part_amt = list.Sum(t => t.psn_part_amt);
                ym.acct_pay = list.Sum(t => t.acct_pay);
                ym.psn_cash_pay = list.Sum(t => t.psn_cash_pay);
                // Appended last, so the totals row is always the final element when present.
                list.Add(ym);
            }
            // Returns the records in reader order, followed by the totals row if any records were
            // found.
            return list;
        }
        /// <summary>
        /// 未上傳記錄
        /// </summary>
        /// <param name="sbj"></param>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <param name="medType"></param>
        /// <param name="ylrylb"></param>
        /// <returns></returns>
        public List<YLPTMZMaster> QryNotUpload(string sbj, DateTime starttime, DateTime endtime, string medType, string ylrylb, bool isNomal)
        {
            // Same base filter and isNomal switch as the list Get; the rows returned differ only
            // by the setl_list_id test added below.
            string strSql = @"SELECT * FROM YLPT_MZ_Master WHERE  sbj=@sbj and setl_time between @starttime and @endtime and SettingFlag<>'-1'";
            if (isNomal)
            {
                strSql = @"SELECT * FROM YLPT_MZ_Master WHERE  sbj=@sbj and setl_time between @starttime and @endtime and SettingFlag='0'";
            }
            // Parameters are collected in a List so the optional IN filters can add theirs.
            List<SqlParameter> paramers = new List<SqlParameter>{ new SqlParameter("@SBJ", SqlDbType.VarChar, 50) { Value = sbj }, 
                                       new SqlParameter("@starttime", SqlDbType.DateTime) { Value = starttime }
                                       ,new SqlParameter("@endtime", SqlDbType.DateTime) { Value = endtime }};
            // Optional insutype and med_type filters, built the same way as in Get.
            if (!string.IsNullOrWhiteSpace(ylrylb))
                strSql += InCondition("insutype", ylrylb, "insutype", paramers);
            if (!string.IsNullOrWhiteSpace(medType))
                strSql += InCondition("med_type", medType, "med_type", paramers);
            // Appended after the IN clauses; all parts are joined with AND, so the order does not
            // change the result. A row whose setl_list_id holds an empty string, as
            // UpdateSetllistID writes for null, counts as uploaded.
            strSql += " and setl_list_id is null ";
            // The array is built only after the last condition, so every placeholder has its
            // parameter.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql, paramers.ToArray());
            List<YLPTMZMaster> list = DataReaderToList(dataReader);
            // Closed once the rows are mapped, since DataReaderToList leaves that to its caller.
            dataReader.Close();
            // As in Get, the totals row is appended only when at least one record was found.
            if (list.Count > 0)
            {
                // Same totals row as in Get, labelled in Rcpt_NO and holding no Serail_No, so it
                // must be skipped by code that acts on single rows.
                YLPTMZMaster ym = new YLPTMZMaster();
                ym.Rcpt_NO = "合计：";
                ym.medfee_sumamt = list.Sum(t => t.medfee_sumamt);
                ym.fulamt_ownpay_amt = list.Sum(t => t.fulamt_ownpay_amt);
                ym.preselfpay_amt = list.Sum(t => t.preselfpay_amt);
                ym.oth_pay = list.Sum(t => t.oth_pay);
                ym.overlmt_selfpay = list.Sum(t => t.overlmt_selfpay);
                ym.cvlserv_pay = list.Sum(t => t.cvlserv_pay);
                ym.hifes_pay = list.Sum(t => t.hifes_pay);
                ym.hifmi_pay = list.Sum(t => t.hifmi_pay);
                ym.hifob_pay = list.Sum(t => t.hifob_pay);
                ym.maf_pay = list.Sum(t => t.maf_pay);
                ym.acct_mulaid_pay = list.Sum(t => t.acct_mulaid_pay);
                ym.inscp_scp_amt = list.Sum(t => t.inscp_scp_amt);
                ym.hifp_pay = list.Sum(t => t.hifp_pay);
                ym.fund_pay_sumamt = list.Sum(t => t.fund_pay_sumamt);
                ym.psn_part_amt = list.Sum(t => t.psn_part_amt);
                ym.acct_pay = list.Sum(t => t.acct_pay);
                ym.psn_cash_pay = list.Sum(t => t.psn_cash_pay);
                // Added last, after the summed amounts are set.
                list.Add(ym);
            }
            // Records in reader order, then the totals row when records exist.
            return list;
        }
        /// <summary>
        /// 按挂号号獲取門診就診記錄
        /// </summary>
        /// <param name="sbj"></param>
        /// <param name="PatientIdvisit"></param>
        /// <returns></returns>
        public YLPTMZMaster Get(string sbj, string PatientIdvisit)
        {
            // Rcpt_NO must match exactly and SettingFlag must be '0' or '9'. With no ORDER BY, if
            // several rows match, which one comes first is not defined.
            string strSql = @"SELECT * FROM YLPT_MZ_Master WHERE  sbj=@sbj and rcpt_no = @rcpt_no and (SettingFlag='0' or SettingFlag='9' )";
            // PatientIdvisit goes in as VarChar(20), the same size Add and Save use for Rcpt_NO.
            SqlParameter[] paramers ={ new SqlParameter("@SBJ", SqlDbType.VarChar, 50) { Value = sbj }
                                       ,new SqlParameter("@rcpt_no", SqlDbType.VarChar, 20) { Value = PatientIdvisit }
                                   
                                   };
            // Reads through the same mapper as the list queries, so all columns must be present.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql, paramers);
            List<YLPTMZMaster> list = DataReaderToList(dataReader);
            dataReader.Close();
            // Returns null when nothing matches, so callers must test for null before using the
            // result.
            return list.Count > 0 ? list[0] : null;
        }
        /// <summary>
        /// Returns every row with the given SBJ and exact SettingFlag, optionally narrowed to
        /// Rcpt_NO values starting with patientID; no totals row is added.
        /// </summary>
        public List<YLPTMZMaster> GetByFlag(string sbj, string flag, string patientID = "")
        {
            // The trailing space after @flag is needed because the appended clause below starts
            // with "and" without a leading space.
            string strSql = @"SELECT * FROM YLPT_MZ_Master WHERE  sbj=@sbj and SettingFlag=@flag ";
            List<SqlParameter> paramers = new List<SqlParameter>{ new SqlParameter("@SBJ", SqlDbType.VarChar, 50) { Value = sbj }
                                       ,new SqlParameter("@flag", SqlDbType.VarChar, 10) { Value = flag }
                                   };
            // A null, empty or whitespace-only patientID skips the prefix filter and returns all
            // rows with that flag.
            if (!string.IsNullOrWhiteSpace(patientID))
            {
                // Prefix match on Rcpt_NO; see the value built on the next line.
                strSql += "and rcpt_no like @patientID";
                // The % is added to the value, not the SQL, so "A12" matches "A12", "A120" and so
                // on; % or _ inside patientID also act as LIKE wildcards.
                paramers.Add(new SqlParameter("@patientID", SqlDbType.VarChar, 50) { Value = patientID + "%" });
            }
            // ToArray happens after the optional parameter is added.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql, paramers.ToArray());
            List<YLPTMZMaster> list = DataReaderToList(dataReader);
            dataReader.Close();
            // Records in reader order, with no totals row.
            return list;
        }
        /// <summary>
        /// KC21 門診就診信息
        /// </summary>
        /// <param name="sbj"></param>
        /// <param name="medType"></param>
        /// <returns></returns>
        public DataTable GetKC21(string sbj, string medType, string ylrylb, string flag, string startDate, string EndDate)
        {
            // Returns visit rows with columns renamed to fixed codes; several columns are literals
            // repeated on every row, and AAE030 and AAE031 are always empty strings. The date
            // bounds are VarChar parameters, so SQL Server converts the strings to compare them
            // with setl_time, and they must be in a format it can convert.
            string strSql = @"SELECT rcpt_no AKC190,'H00000000000' AKB020, '示例医疗机构' AKB021, '05' AKA101, '660400' AAB301,
                         psn_no AAC001,certno AAC002,psn_name AAC003,gend AAC004,brdy AAC006, insutype AAE140, '' AAE030,'' AAE031,'20' AKA078,
                         dise_codg AKC185,dise_name AKC196,dise_codg1 AKC186,dise_name1 AKC188, dise_codg2  AKC187,dise_name2 AKC189
                    FROM YLPT_MZ_Master WHERE   sbj=@sbj and SettingFlag=@flag   and  setl_time between @startDate and  @EndDate";
            // Nulls become empty strings; an empty flag matches only rows whose SettingFlag is an
            // empty string, and an empty date string converts to 1900-01-01 in SQL Server, which
            // narrows the range to that date.
            List<SqlParameter> paramers = new List<SqlParameter>{ new SqlParameter("@sbj", SqlDbType.VarChar, 50) { Value = sbj ?? string.Empty }
                                       ,new SqlParameter("@flag", SqlDbType.VarChar, 10) { Value = flag ?? string.Empty }
                                       ,new SqlParameter("@startDate", SqlDbType.VarChar, 50) { Value = startDate ?? string.Empty }
                                       ,new SqlParameter("@EndDate", SqlDbType.VarChar, 50) { Value = EndDate ?? string.Empty }};
            // Same optional insutype and med_type IN filters as the list queries, added after the
            // date range.
            if (!string.IsNullOrWhiteSpace(ylrylb))
                strSql += InCondition("insutype", ylrylb, "insutype", paramers);
            if (!string.IsNullOrWhiteSpace(medType))
                strSql += InCondition("med_type", medType, "med_type", paramers);
            // Returns a DataTable instead of model objects, so the renamed columns reach the
            // caller unchanged.
            return dbHelper.GetDataTable(strSql, paramers.ToArray());
        }
        /// <summary>
        /// KC24 門診結算信息
        /// </summary>
        /// <param name="sbj"></param>
        /// <param name="medType"></param>
        /// <returns></returns>
        public DataTable GetKC24(string sbj, string medType, string ylrylb, string flag, string startDate, string EndDate)
        {
            // Same row selection as GetKC21 but with settlement amounts under fixed code aliases;
            // AKE089 is always the literal 0 and several identifying columns are literals repeated
            // on every row.
            string strSql = @"SELECT rcpt_no AKC190,'H00000000000' AKB020, '示例医疗机构' AKB021,  '660400' AAB301,
                         psn_no AAC001,certno AAC002 , '20' AKA105,medfee_sumamt  AAE031,0 as  AKE089,fund_pay_sumamt AKE039,preselfpay_amt AKC254,
                         hifob_pay AKE029,cvlserv_pay AKE035,hifes_pay AKE026,psn_cash_pay AKC253,oth_pay AKE072                            
                    FROM YLPT_MZ_Master WHERE   sbj=@sbj and SettingFlag=@flag   and  setl_time between @startDate and  @EndDate";
            // Same null-to-empty-string handling and string-typed dates as GetKC21.
            List<SqlParameter> paramers = new List<SqlParameter>{ new SqlParameter("@sbj", SqlDbType.VarChar, 50) { Value = sbj ?? string.Empty }
                                       ,new SqlParameter("@flag", SqlDbType.VarChar, 10) { Value = flag ?? string.Empty }
                                       ,new SqlParameter("@startDate", SqlDbType.VarChar, 50) { Value = startDate ?? string.Empty }
                                       ,new SqlParameter("@EndDate", SqlDbType.VarChar, 50) { Value = EndDate ?? string.Empty }};
            // Optional insutype and med_type IN filters, with the same comma splitting as
            // elsewhere.
            if (!string.IsNullOrWhiteSpace(ylrylb))
                strSql += InCondition("insutype", ylrylb, "insutype", paramers);
            if (!string.IsNullOrWhiteSpace(medType))
                strSql += InCondition("med_type", medType, "med_type", paramers);
            // No totals row here; any summing is left to the caller of the DataTable.
            return dbHelper.GetDataTable(strSql, paramers.ToArray());
        }
        /// <summary>
        /// 根据序列號獲取數據
        /// </summary>
        /// <param name="Serail_No"></param>
        /// <returns></returns>
        public YLPTMZMaster Get(string Serail_No)
        {
            // Looks up by key alone with no SettingFlag filter, so rows of any status, including
            // '-1', are returned.
            string strSql = @"SELECT * FROM YLPT_MZ_Master WHERE   Serail_No= @Serail_No";
            // A string is given to an Int parameter, so it is converted when the command runs; a
            // non-numeric string makes the call fail rather than return null.
            SqlParameter[] paramers ={   new SqlParameter("@Serail_No", SqlDbType.Int,-1) { Value = Serail_No } };
            // Uses the same reader-to-model path as the other single-row lookups.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql, paramers);
            List<YLPTMZMaster> list = DataReaderToList(dataReader);
            dataReader.Close();
            // Null when no row has that serial number.
            return list.Count > 0 ? list[0] : null;
        }
        /// <summary>
        /// 匯總
        /// </summary>
        /// <param name="sbj"></param>
        /// <param name="startdate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetHzsj(string sbj, string startdate, string endDate)
        {
            // Groups rows by insutype, med_type and clr_type and turns each code into a label with
            // a correlated lookup in ylpt_dict for the same SBJ; a missing label gives NULL, and
            // more than one matching dictionary row makes SQL Server raise an error. Flags '-1'
            // and '9' are excluded. COUNT(*) is never 0 within a group, so the average cannot
            // divide by zero; for example 3 visits totalling 100.00 give 33.33.
            string strSql = @"SELECT   (SELECT label from ylpt_dict insutype  where insutype.sbj=@sbj AND type='insutype' AND Value =a.insutype) 人员类别,
(SELECT label from ylpt_dict insutype  where insutype.sbj=@sbj AND type='med_type' AND Value =a.med_type) 医疗类别,
(SELECT label from ylpt_dict insutype  where insutype.sbj=@sbj AND type='clr_type' AND Value =a.clr_type)  清算类别,
 COUNT(*) 人次,SUM(medfee_sumamt) 总费用,SUM(fund_pay_sumamt) 总基金支出,SUM(acct_pay) 账户支付,SUM(psn_cash_pay) 现金支付,
 ROUND( SUM(medfee_sumamt)/COUNT(*) ,2) 人均费用
FROM YLPT_MZ_Master a
 where a.SBJ=@sbj AND SettingFlag<>'-1' AND SettingFlag<>'9'  and  setl_time between @startdate and  @endDate  
 GROUP BY insutype,med_type,clr_type ";
            // Dates are passed as VarChar, so the server converts them for the BETWEEN test; nulls
            // become empty strings.
            SqlParameter[] paramers ={ new SqlParameter("@sbj", SqlDbType.VarChar, 50) { Value = sbj ?? string.Empty }
                                       ,new SqlParameter("@startdate", SqlDbType.VarChar, 50) { Value = startdate ?? string.Empty }
                                       ,new SqlParameter("@endDate", SqlDbType.VarChar, 50) { Value = endDate ?? string.Empty }};
            // One DataTable row per distinct combination of the three codes.
            return dbHelper.GetDataTable(strSql, paramers);
        }
        /// <summary>
        /// 匯總
        /// </summary>
        /// <param name="sbj"></param>
        /// <param name="startdate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetHzsj(string sbj, string startdate, string endDate,string medType,string insurType,string ClrType)
        {
            // Sums per insutype, clr_type and med_type, restricted to clr_type values whose
            // dictionary label matches '异地'; that pattern has no wildcard, so LIKE acts as an
            // equality test. Unlike the other overload, this dictionary subquery does not filter
            // by SBJ.
            string strSql = @"  select  insutype,clr_type,med_Type ,sum( medfee_sumamt) medfee_sumamt,sum(fund_pay_sumamt) fund_pay_sumamt,sum(acct_pay) acct_pay,COUNT(*) as Amount  from YLPT_MZ_Master where setl_time between @startdate and  @endDate  and sbj=@sbj   and settingflag<>'-1' and settingflag<>'9' and  clr_type in ( select value from ylpt_dict where type ='clr_type' and label like '异地' ) ";
            // A List is used so the three optional IN filters can add their parameters.
            List<SqlParameter> paramers = new List<SqlParameter>{ new SqlParameter("@sbj", SqlDbType.VarChar, 50) { Value = sbj ?? string.Empty }
                                       ,new SqlParameter("@startdate", SqlDbType.VarChar, 50) { Value = startdate ?? string.Empty }
                                       ,new SqlParameter("@endDate", SqlDbType.VarChar, 50) { Value = endDate ?? string.Empty }};
            // insurType, medType and ClrType each add an IN filter only when non-blank, using the
            // column name as prefix so the parameter names stay distinct.
            if (!string.IsNullOrWhiteSpace(insurType))
                strSql += InCondition("insutype", insurType, "insutype", paramers);
            if (!string.IsNullOrWhiteSpace(medType))
                strSql += InCondition("med_type", medType, "med_type", paramers);
            if (!string.IsNullOrWhiteSpace(ClrType))
                strSql += InCondition("clr_type", ClrType, "clr_type", paramers);
            // GROUP BY is added only after every optional WHERE condition, because a condition
            // appended after it would not be valid SQL.
            strSql += " group by insutype,clr_type ,med_Type ";
            // Rows come back grouped, with Amount holding the number of settlements in each group.
            return dbHelper.GetDataTable(strSql, paramers.ToArray());
        }
    }
}
