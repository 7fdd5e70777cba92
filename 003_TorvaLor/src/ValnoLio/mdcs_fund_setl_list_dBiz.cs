/*
 * Maps rows of the table middle..mdcs_fund_setl_list_d to and from
 * TorvaLorModel.mdcs_fund_setl_list_d objects through a single SQLHelper instance. Add and Update
 * write a model. Add sends every column and turns null properties into SQL NULL. Update builds its
 * SET clause from the non-null properties only. Add, Update and Delete all end in dbHelper.Execute
 * and return its int unchanged. The read methods run a SELECT through dbHelper.GetDataReader, pass
 * the open reader to the private DataReaderToList to turn each row into a model, and close the
 * reader once the list is built. Update, Delete and Get all address one row by the pair SETL_ID
 * and PSN_NO.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataAccess;

namespace ValnoLio
{
	/// <summary>
	/// mdcs_fund_setl_list_dBiz
	/// </summary>
	public class mdcs_fund_setl_list_dBiz
	{
		/// <summary>
		/// Each mdcs_fund_setl_list_dBiz object creates one helper, and all of its methods share
		/// it. Every statement in the class goes through this field, via Execute, GetDataReader or
		/// GetFieldValue. No method here opens a connection or a transaction of its own, so two
		/// calls such as Add followed by Update are independent statements, not one unit of work.
		/// </summary>
		SQLHelper dbHelper = new SQLHelper();
		
		#region  添加记录
		/// <summary>
		/// 添加记录
		/// </summary>
		public int Add(TorvaLorModel.mdcs_fund_setl_list_d model)
		{
			// The INSERT names every column explicitly, in the same order as the VALUES
			// placeholders. The embedded carriage returns and tabs are only whitespace to SQL
			// Server. The two-dot name middle..mdcs_fund_setl_list_d means database middle with
			// the default schema, so the statement does not depend on the connection's current
			// database. Adding a column means extending, in step, this column list, the VALUES
			// list, the parameter array, the index assignments below, Update's SET and parameter
			// lists, and DataReaderToList.
			string cmdText = "INSERT INTO middle..mdcs_fund_setl_list_d\r\n\t\t\t\t(SETL_ID,SETL_LIST_SN,PSN_NO,MDTRT_ID,FIXMEDINS_NAME,FIXMEDINS_CODE,HI_SETL_LV,MEDCASNO,DCLA_TIME,PSN_NAME,GEND,BRDY,AGE,AGE_DAYS,NTLY,NATY,PSN_CERT_TYPE,CERTNO,PRFS,CURR_ADDR,EMP_NAME,EMP_ADDR,EMP_TEL,EMP_POSCODE,CONER_NAME,PATN_RLTS,CONER_ADDR,CONER_TEL,INSUTYPE,SP_PSN_TYPE,INSU_ADMDVS,NWB_ADM_TYPE,NWB_BIR_WT,NWB_ADM_WT,OPSP_DIAG_CATY,OPSP_MDTRT_TIME,IPT_MED_TYPE,ADM_WAY_CODE,TRT_TYPE,ADM_TIME,DSCG_TIME,ADM_CATY,REFL_CATY,DSCG_CATY,ACT_IPT_DAYS,OTP_WM_DIAG,OTP_WM_DIAG_DISE_CODE,OTP_TCM_DIAG,DIAG_CODE_CNT,OPRN_OPRT_CODE_CNT,VENT_USED_DAYS,VENT_USED_H_CNT,VENT_USED_M_CNT,BFADM_COMA_DAYS,BFADM_COMA_H_CNT,BFADM_COMA_M_CNT,AFADM_COMA_DAYS,AFADM_COMA_H_CNT,AFADM_COMA_M_CNT,BLD_CAT,BLD_AMT,BLD_UNT,SPGA_NURSCARE_DAYS,LV1_NURSCARE_DAYS,SCD_NURSCARE_DAYS,LV3_NURSCARE_DAYS,DSCG_WAY,ACP_OPTINS_NAME,ACP_OPTINS_CODE,DSCG_31DAYS_RINP_FLAG,RINP_PUP,CHFPDR_NAME,CHFPDR_CODE,BIZ_SN,BILL_CODE,BILLNO,SETL_BEGNDATE,SETL_ENDDATE,PSN_SELFPAY_AMT,ACCT_PAYAMT,PSN_CASHPAY,HI_PAYMTD,MEDINS_FILL_DEPT,MEDINS_FILL_PSN,VALI_FLAG,RID,UPDT_TIME,CRTER_ID,CRTER_NAME,CRTE_TIME,CRTE_OPTINS_NO,OPTER_ID,OPTER_NAME,OPT_TIME,OPTINS_NO,POOLAREA_NO,OTP_TCM_DIAG_DISE_CODE,PSN_OWNPAY_FEE,HI_NO,HI_TYPE,OPSP_DISE_NAME,OPSP_DISE_CODE,DSCG_DIAG,RESP_NURS_NAME,RESP_NURS_CODE,HSORG_OPTER_CODE) \r\n\t\t\t\tVALUES(@SETL_ID,@SETL_LIST_SN,@PSN_NO,@MDTRT_ID,@FIXMEDINS_NAME,@FIXMEDINS_CODE,@HI_SETL_LV,@MEDCASNO,@DCLA_TIME,@PSN_NAME,@GEND,@BRDY,@AGE,@AGE_DAYS,@NTLY,@NATY,@PSN_CERT_TYPE,@CERTNO,@PRFS,@CURR_ADDR,@EMP_NAME,@EMP_ADDR,@EMP_TEL,@EMP_POSCODE,@CONER_NAME,@PATN_RLTS,@CONER_ADDR,@CONER_TEL,@INSUTYPE,@SP_PSN_TYPE,@INSU_ADMDVS,@NWB_ADM_TYPE,@NWB_BIR_WT,@NWB_ADM_WT,@OPSP_DIAG_CATY,@OPSP_MDTRT_TIME,@IPT_MED_TYPE,@ADM_WAY_CODE,@TRT_TYPE,@ADM_TIME,@DSCG_TIME,@ADM_CATY,@REFL_CATY,@DSCG_CATY,@ACT_IPT_DAYS,@OTP_WM_DIAG,@OTP_WM_DIAG_DISE_CODE,@OTP_TCM_DIAG,@DIAG_CODE_CNT,@OPRN_OPRT_CODE_CNT,@VENT_USED_DAYS,@VENT_USED_H_CNT,@VENT_USED_M_CNT,@BFADM_COMA_DAYS,@BFADM_COMA_H_CNT,@BFADM_COMA_M_CNT,@AFADM_COMA_DAYS,@AFADM_COMA_H_CNT,@AFADM_COMA_M_CNT,@BLD_CAT,@BLD_AMT,@BLD_UNT,@SPGA_NURSCARE_DAYS,@LV1_NURSCARE_DAYS,@SCD_NURSCARE_DAYS,@LV3_NURSCARE_DAYS,@DSCG_WAY,@ACP_OPTINS_NAME,@ACP_OPTINS_CODE,@DSCG_31DAYS_RINP_FLAG,@RINP_PUP,@CHFPDR_NAME,@CHFPDR_CODE,@BIZ_SN,@BILL_CODE,@BILLNO,@SETL_BEGNDATE,@SETL_ENDDATE,@PSN_SELFPAY_AMT,@ACCT_PAYAMT,@PSN_CASHPAY,@HI_PAYMTD,@MEDINS_FILL_DEPT,@MEDINS_FILL_PSN,@VALI_FLAG,@RID,@UPDT_TIME,@CRTER_ID,@CRTER_NAME,@CRTE_TIME,@CRTE_OPTINS_NO,@OPTER_ID,@OPTER_NAME,@OPT_TIME,@OPTINS_NO,@POOLAREA_NO,@OTP_TCM_DIAG_DISE_CODE,@PSN_OWNPAY_FEE,@HI_NO,@HI_TYPE,@OPSP_DISE_NAME,@OPSP_DISE_CODE,@DSCG_DIAG,@RESP_NURS_NAME,@RESP_NURS_CODE,@HSORG_OPTER_CODE)";
			// The array is positional: the assignments below address it by index, so parameters[6]
			// must stay @HI_SETL_LV, parameters[7] must stay @MEDCASNO, and so on. SqlClient binds
			// by name. If a new entry is inserted anywhere but the end, every later index shifts
			// while all names are still present, so the statement still runs but writes values
			// into the wrong columns. New columns should therefore be appended at index 106 and
			// beyond.
			SqlParameter[] parameters = {
					new SqlParameter("@SETL_ID", SqlDbType.NVarChar,60),
					new SqlParameter("@SETL_LIST_SN", SqlDbType.NVarChar,60),
					new SqlParameter("@PSN_NO", SqlDbType.NVarChar,60),
					new SqlParameter("@MDTRT_ID", SqlDbType.NVarChar,60),
					new SqlParameter("@FIXMEDINS_NAME", SqlDbType.NVarChar,510),
					new SqlParameter("@FIXMEDINS_CODE", SqlDbType.NVarChar,60),
					new SqlParameter("@HI_SETL_LV", SqlDbType.NVarChar,6),
					new SqlParameter("@MEDCASNO", SqlDbType.NVarChar,80),
					new SqlParameter("@DCLA_TIME", SqlDbType.DateTime2,-1),
					new SqlParameter("@PSN_NAME", SqlDbType.NVarChar,100),
					new SqlParameter("@GEND", SqlDbType.NVarChar,12),
					new SqlParameter("@BRDY", SqlDbType.Date,-1),
					new SqlParameter("@AGE", SqlDbType.Decimal,5),
					new SqlParameter("@AGE_DAYS", SqlDbType.Int,-1),
					new SqlParameter("@NTLY", SqlDbType.NVarChar,12),
					new SqlParameter("@NATY", SqlDbType.NVarChar,12),
					new SqlParameter("@PSN_CERT_TYPE", SqlDbType.NVarChar,12),
					new SqlParameter("@CERTNO", SqlDbType.NVarChar,100),
					new SqlParameter("@PRFS", SqlDbType.NVarChar,12),
					new SqlParameter("@CURR_ADDR", SqlDbType.NVarChar,400),
					new SqlParameter("@EMP_NAME", SqlDbType.NVarChar,400),
					new SqlParameter("@EMP_ADDR", SqlDbType.NVarChar,400),
					new SqlParameter("@EMP_TEL", SqlDbType.NVarChar,100),
					new SqlParameter("@EMP_POSCODE", SqlDbType.NVarChar,12),
					new SqlParameter("@CONER_NAME", SqlDbType.NVarChar,100),
					new SqlParameter("@PATN_RLTS", SqlDbType.NVarChar,12),
					new SqlParameter("@CONER_ADDR", SqlDbType.NVarChar,400),
					new SqlParameter("@CONER_TEL", SqlDbType.NVarChar,100),
					new SqlParameter("@INSUTYPE", SqlDbType.NVarChar,12),
					new SqlParameter("@SP_PSN_TYPE", SqlDbType.NVarChar,12),
					new SqlParameter("@INSU_ADMDVS", SqlDbType.NVarChar,12),
					new SqlParameter("@NWB_ADM_TYPE", SqlDbType.NVarChar,100),
					new SqlParameter("@NWB_BIR_WT", SqlDbType.Decimal,5),
					new SqlParameter("@NWB_ADM_WT", SqlDbType.Decimal,5),
					new SqlParameter("@OPSP_DIAG_CATY", SqlDbType.NVarChar,40),
					new SqlParameter("@OPSP_MDTRT_TIME", SqlDbType.DateTime2,-1),
					new SqlParameter("@IPT_MED_TYPE", SqlDbType.NVarChar,12),
					new SqlParameter("@ADM_WAY_CODE", SqlDbType.NVarChar,20),
					new SqlParameter("@TRT_TYPE", SqlDbType.NVarChar,6),
					new SqlParameter("@ADM_TIME", SqlDbType.DateTime2,-1),
					new SqlParameter("@DSCG_TIME", SqlDbType.DateTime2,-1),
					new SqlParameter("@ADM_CATY", SqlDbType.NVarChar,20),
					new SqlParameter("@REFL_CATY", SqlDbType.NVarChar,100),
					new SqlParameter("@DSCG_CATY", SqlDbType.NVarChar,20),
					new SqlParameter("@ACT_IPT_DAYS", SqlDbType.Int,-1),
					new SqlParameter("@OTP_WM_DIAG", SqlDbType.NVarChar,1000),
					new SqlParameter("@OTP_WM_DIAG_DISE_CODE", SqlDbType.NVarChar,40),
					new SqlParameter("@OTP_TCM_DIAG", SqlDbType.NVarChar,1000),
					new SqlParameter("@DIAG_CODE_CNT", SqlDbType.Int,-1),
					new SqlParameter("@OPRN_OPRT_CODE_CNT", SqlDbType.Int,-1),
					new SqlParameter("@VENT_USED_DAYS", SqlDbType.Decimal,5),
					new SqlParameter("@VENT_USED_H_CNT", SqlDbType.Decimal,5),
					new SqlParameter("@VENT_USED_M_CNT", SqlDbType.Decimal,5),
					new SqlParameter("@BFADM_COMA_DAYS", SqlDbType.Decimal,5),
					new SqlParameter("@BFADM_COMA_H_CNT", SqlDbType.Decimal,5),
					new SqlParameter("@BFADM_COMA_M_CNT", SqlDbType.Decimal,5),
					new SqlParameter("@AFADM_COMA_DAYS", SqlDbType.Decimal,5),
					new SqlParameter("@AFADM_COMA_H_CNT", SqlDbType.Decimal,5),
					new SqlParameter("@AFADM_COMA_M_CNT", SqlDbType.Decimal,5),
					new SqlParameter("@BLD_CAT", SqlDbType.NVarChar,20),
					new SqlParameter("@BLD_AMT", SqlDbType.Int,-1),
					new SqlParameter("@BLD_UNT", SqlDbType.NVarChar,6),
					new SqlParameter("@SPGA_NURSCARE_DAYS", SqlDbType.Decimal,9),
					new SqlParameter("@LV1_NURSCARE_DAYS", SqlDbType.Int,-1),
					new SqlParameter("@SCD_NURSCARE_DAYS", SqlDbType.Int,-1),
					new SqlParameter("@LV3_NURSCARE_DAYS", SqlDbType.Int,-1),
					new SqlParameter("@DSCG_WAY", SqlDbType.NVarChar,40),
					new SqlParameter("@ACP_OPTINS_NAME", SqlDbType.NVarChar,200),
					new SqlParameter("@ACP_OPTINS_CODE", SqlDbType.NVarChar,60),
					new SqlParameter("@DSCG_31DAYS_RINP_FLAG", SqlDbType.NVarChar,6),
					new SqlParameter("@RINP_PUP", SqlDbType.NVarChar,200),
					new SqlParameter("@CHFPDR_NAME", SqlDbType.NVarChar,100),
					new SqlParameter("@CHFPDR_CODE", SqlDbType.NVarChar,60),
					new SqlParameter("@BIZ_SN", SqlDbType.NVarChar,100),
					new SqlParameter("@BILL_CODE", SqlDbType.NVarChar,100),
					new SqlParameter("@BILLNO", SqlDbType.NVarChar,60),
					new SqlParameter("@SETL_BEGNDATE", SqlDbType.Date,-1),
					new SqlParameter("@SETL_ENDDATE", SqlDbType.Date,-1),
					new SqlParameter("@PSN_SELFPAY_AMT", SqlDbType.Decimal,9),
					new SqlParameter("@ACCT_PAYAMT", SqlDbType.Decimal,9),
					new SqlParameter("@PSN_CASHPAY", SqlDbType.Decimal,9),
					new SqlParameter("@HI_PAYMTD", SqlDbType.NVarChar,6),
					new SqlParameter("@MEDINS_FILL_DEPT", SqlDbType.NVarChar,200),
					new SqlParameter("@MEDINS_FILL_PSN", SqlDbType.NVarChar,100),
					new SqlParameter("@VALI_FLAG", SqlDbType.NVarChar,6),
					new SqlParameter("@RID", SqlDbType.NVarChar,80),
					new SqlParameter("@UPDT_TIME", SqlDbType.DateTime2,-1),
					new SqlParameter("@CRTER_ID", SqlDbType.NVarChar,40),
					new SqlParameter("@CRTER_NAME", SqlDbType.NVarChar,100),
					new SqlParameter("@CRTE_TIME", SqlDbType.DateTime2,-1),
					new SqlParameter("@CRTE_OPTINS_NO", SqlDbType.NVarChar,40),
					new SqlParameter("@OPTER_ID", SqlDbType.NVarChar,40),
					new SqlParameter("@OPTER_NAME", SqlDbType.NVarChar,100),
					new SqlParameter("@OPT_TIME", SqlDbType.DateTime2,-1),
					new SqlParameter("@OPTINS_NO", SqlDbType.NVarChar,40),
					new SqlParameter("@POOLAREA_NO", SqlDbType.NVarChar,12),
					new SqlParameter("@OTP_TCM_DIAG_DISE_CODE", SqlDbType.NVarChar,40),
					new SqlParameter("@PSN_OWNPAY_FEE", SqlDbType.Decimal,9),
					new SqlParameter("@HI_NO", SqlDbType.NVarChar,60),
					new SqlParameter("@HI_TYPE", SqlDbType.NVarChar,6),
					new SqlParameter("@OPSP_DISE_NAME", SqlDbType.NVarChar,600),
					new SqlParameter("@OPSP_DISE_CODE", SqlDbType.NVarChar,60),
					new SqlParameter("@DSCG_DIAG", SqlDbType.NVarChar,600),
					new SqlParameter("@RESP_NURS_NAME", SqlDbType.NVarChar,100),
					new SqlParameter("@RESP_NURS_CODE", SqlDbType.NVarChar,100),
					new SqlParameter("@HSORG_OPTER_CODE", SqlDbType.NVarChar,100)};
			// The first six properties are assigned as given, with no DBNull substitution. The
			// same holds further down for PSN_NAME, VALI_FLAG, RID, UPDT_TIME and CRTE_TIME.
			// SqlClient treats a parameter whose Value is a null reference as not supplied, so the
			// caller has to fill these properties before calling Add. DataReaderToList reads the
			// same columns without an IsDBNull check.
			parameters[0].Value = model.SETL_ID;
			parameters[1].Value = model.SETL_LIST_SN;
			parameters[2].Value = model.PSN_NO;
			parameters[3].Value = model.MDTRT_ID;
			parameters[4].Value = model.FIXMEDINS_NAME;
			parameters[5].Value = model.FIXMEDINS_CODE;
			// From here most properties follow one pattern: a null property is sent as
			// DBNull.Value, so the column is stored as SQL NULL instead of the parameter being
			// treated as missing. The test is for null only. An empty string is written as an
			// empty string, not as NULL, and a later Get returns it as an empty string.
			if (model.HI_SETL_LV != null)
			{
				parameters[6].Value = model.HI_SETL_LV;
			}
			else
			{
				parameters[6].Value = DBNull.Value;
			}
			if (model.MEDCASNO != null)
			{
				parameters[7].Value = model.MEDCASNO;
			}
			else
			{
				parameters[7].Value = DBNull.Value;
			}
			// DCLA_TIME is the column GetListByDCLATIME filters on with BETWEEN. A row inserted
			// here with DBNull never appears in that query's results, because any comparison with
			// NULL is not true in SQL.
			if (model.DCLA_TIME != null)
			{
				parameters[8].Value = model.DCLA_TIME;
			}
			else
			{
				parameters[8].Value = DBNull.Value;
			}
			// PSN_NAME is assigned directly even though its neighbours are null-checked.
			// DataReaderToList also reads it with GetString and no IsDBNull check, so the column
			// is treated as always present both when writing and when reading.
			parameters[9].Value = model.PSN_NAME;
			if (model.GEND != null)
			{
				parameters[10].Value = model.GEND;
			}
			else
			{
				parameters[10].Value = DBNull.Value;
			}
			// @BRDY is typed Date, so only the calendar day reaches the server and any time of day
			// on the value is not kept. DataReaderToList reads it back with GetDateTime, which
			// yields that day at midnight. For example, a value carrying 15:30 comes back with
			// 00:00.
			if (model.BRDY != null)
			{
				parameters[11].Value = model.BRDY;
			}
			else
			{
				parameters[11].Value = DBNull.Value;
			}
			// AGE and AGE_DAYS are written as two independent values. Nothing in this class
			// derives one from the other or from BRDY, so keeping them consistent with the birth
			// date is up to the caller.
			if (model.AGE != null)
			{
				parameters[12].Value = model.AGE;
			}
			else
			{
				parameters[12].Value = DBNull.Value;
			}
			if (model.AGE_DAYS != null)
			{
				parameters[13].Value = model.AGE_DAYS;
			}
			else
			{
				parameters[13].Value = DBNull.Value;
			}
			if (model.NTLY != null)
			{
				parameters[14].Value = model.NTLY;
			}
			else
			{
				parameters[14].Value = DBNull.Value;
			}
			if (model.NATY != null)
			{
				parameters[15].Value = model.NATY;
			}
			else
			{
				parameters[15].Value = DBNull.Value;
			}
			if (model.PSN_CERT_TYPE != null)
			{
				parameters[16].Value = model.PSN_CERT_TYPE;
			}
			else
			{
				parameters[16].Value = DBNull.Value;
			}
			if (model.CERTNO != null)
			{
				parameters[17].Value = model.CERTNO;
			}
			else
			{
				parameters[17].Value = DBNull.Value;
			}
			if (model.PRFS != null)
			{
				parameters[18].Value = model.PRFS;
			}
			else
			{
				parameters[18].Value = DBNull.Value;
			}
			if (model.CURR_ADDR != null)
			{
				parameters[19].Value = model.CURR_ADDR;
			}
			else
			{
				parameters[19].Value = DBNull.Value;
			}
			if (model.EMP_NAME != null)
			{
				parameters[20].Value = model.EMP_NAME;
			}
			else
			{
				parameters[20].Value = DBNull.Value;
			}
			if (model.EMP_ADDR != null)
			{
				parameters[21].Value = model.EMP_ADDR;
			}
			else
			{
				parameters[21].Value = DBNull.Value;
			}
			if (model.EMP_TEL != null)
			{
				parameters[22].Value = model.EMP_TEL;
			}
			else
			{
				parameters[22].Value = DBNull.Value;
			}
			if (model.EMP_POSCODE != null)
			{
				parameters[23].Value = model.EMP_POSCODE;
			}
			else
			{
				parameters[23].Value = DBNull.Value;
			}
			if (model.CONER_NAME != null)
			{
				parameters[24].Value = model.CONER_NAME;
			}
			else
			{
				parameters[24].Value = DBNull.Value;
			}
			if (model.PATN_RLTS != null)
			{
				parameters[25].Value = model.PATN_RLTS;
			}
			else
			{
				parameters[25].Value = DBNull.Value;
			}
			if (model.CONER_ADDR != null)
			{
				parameters[26].Value = model.CONER_ADDR;
			}
			else
			{
				parameters[26].Value = DBNull.Value;
			}
			if (model.CONER_TEL != null)
			{
				parameters[27].Value = model.CONER_TEL;
			}
			else
			{
				parameters[27].Value = DBNull.Value;
			}
			if (model.INSUTYPE != null)
			{
				parameters[28].Value = model.INSUTYPE;
			}
			else
			{
				parameters[28].Value = DBNull.Value;
			}
			if (model.SP_PSN_TYPE != null)
			{
				parameters[29].Value = model.SP_PSN_TYPE;
			}
			else
			{
				parameters[29].Value = DBNull.Value;
			}
			if (model.INSU_ADMDVS != null)
			{
				parameters[30].Value = model.INSU_ADMDVS;
			}
			else
			{
				parameters[30].Value = DBNull.Value;
			}
			if (model.NWB_ADM_TYPE != null)
			{
				parameters[31].Value = model.NWB_ADM_TYPE;
			}
			else
			{
				parameters[31].Value = DBNull.Value;
			}
			// Precision and Scale are not set on the Decimal parameters in this array, so
			// SqlClient derives them from each value it sends. The column's own precision and
			// scale decide what is finally stored. DataReaderToList reads these weights back with
			// GetDecimal, which needs the columns to be of SQL decimal or numeric type.
			if (model.NWB_BIR_WT != null)
			{
				parameters[32].Value = model.NWB_BIR_WT;
			}
			else
			{
				parameters[32].Value = DBNull.Value;
			}
			if (model.NWB_ADM_WT != null)
			{
				parameters[33].Value = model.NWB_ADM_WT;
			}
			else
			{
				parameters[33].Value = DBNull.Value;
			}
			if (model.OPSP_DIAG_CATY != null)
			{
				parameters[34].Value = model.OPSP_DIAG_CATY;
			}
			else
			{
				parameters[34].Value = DBNull.Value;
			}
			if (model.OPSP_MDTRT_TIME != null)
			{
				parameters[35].Value = model.OPSP_MDTRT_TIME;
			}
			else
			{
				parameters[35].Value = DBNull.Value;
			}
			if (model.IPT_MED_TYPE != null)
			{
				parameters[36].Value = model.IPT_MED_TYPE;
			}
			else
			{
				parameters[36].Value = DBNull.Value;
			}
			if (model.ADM_WAY_CODE != null)
			{
				parameters[37].Value = model.ADM_WAY_CODE;
			}
			else
			{
				parameters[37].Value = DBNull.Value;
			}
			if (model.TRT_TYPE != null)
			{
				parameters[38].Value = model.TRT_TYPE;
			}
			else
			{
				parameters[38].Value = DBNull.Value;
			}
			// ADM_TIME and DSCG_TIME are sent as DateTime2, so the full DateTime value, including
			// fractions of a second, reaches the server. How much of it survives depends on the
			// column type. The two times are copied as given, with no check that one precedes the
			// other.
			if (model.ADM_TIME != null)
			{
				parameters[39].Value = model.ADM_TIME;
			}
			else
			{
				parameters[39].Value = DBNull.Value;
			}
			if (model.DSCG_TIME != null)
			{
				parameters[40].Value = model.DSCG_TIME;
			}
			else
			{
				parameters[40].Value = DBNull.Value;
			}
			if (model.ADM_CATY != null)
			{
				parameters[41].Value = model.ADM_CATY;
			}
			else
			{
				parameters[41].Value = DBNull.Value;
			}
			if (model.REFL_CATY != null)
			{
				parameters[42].Value = model.REFL_CATY;
			}
			else
			{
				parameters[42].Value = DBNull.Value;
			}
			if (model.DSCG_CATY != null)
			{
				parameters[43].Value = model.DSCG_CATY;
			}
			else
			{
				parameters[43].Value = DBNull.Value;
			}
			// ACT_IPT_DAYS is stored as the caller supplies it rather than computed from ADM_TIME
			// and DSCG_TIME. A caller that changes either time and wants the three values to agree
			// must recompute this one itself.
			if (model.ACT_IPT_DAYS != null)
			{
				parameters[44].Value = model.ACT_IPT_DAYS;
			}
			else
			{
				parameters[44].Value = DBNull.Value;
			}
			if (model.OTP_WM_DIAG != null)
			{
				parameters[45].Value = model.OTP_WM_DIAG;
			}
			else
			{
				parameters[45].Value = DBNull.Value;
			}
			if (model.OTP_WM_DIAG_DISE_CODE != null)
			{
				parameters[46].Value = model.OTP_WM_DIAG_DISE_CODE;
			}
			else
			{
				parameters[46].Value = DBNull.Value;
			}
			if (model.OTP_TCM_DIAG != null)
			{
				parameters[47].Value = model.OTP_TCM_DIAG;
			}
			else
			{
				parameters[47].Value = DBNull.Value;
			}
			// The two counts are plain Int values supplied by the caller. This class writes no
			// per-code rows of its own, so nothing here keeps these counts in step with any list
			// they might describe.
			if (model.DIAG_CODE_CNT != null)
			{
				parameters[48].Value = model.DIAG_CODE_CNT;
			}
			else
			{
				parameters[48].Value = DBNull.Value;
			}
			if (model.OPRN_OPRT_CODE_CNT != null)
			{
				parameters[49].Value = model.OPRN_OPRT_CODE_CNT;
			}
			else
			{
				parameters[49].Value = DBNull.Value;
			}
			// The three VENT_USED values, and the six COMA values after them, are each written to
			// a separate Decimal column with no normalisation between them. Whatever split across
			// the three parts the caller uses is stored unchanged, and it is returned unchanged by
			// DataReaderToList.
			if (model.VENT_USED_DAYS != null)
			{
				parameters[50].Value = model.VENT_USED_DAYS;
			}
			else
			{
				parameters[50].Value = DBNull.Value;
			}
			if (model.VENT_USED_H_CNT != null)
			{
				parameters[51].Value = model.VENT_USED_H_CNT;
			}
			else
			{
				parameters[51].Value = DBNull.Value;
			}
			if (model.VENT_USED_M_CNT != null)
			{
				parameters[52].Value = model.VENT_USED_M_CNT;
			}
			else
			{
				parameters[52].Value = DBNull.Value;
			}
			if (model.BFADM_COMA_DAYS != null)
			{
				parameters[53].Value = model.BFADM_COMA_DAYS;
			}
			else
			{
				parameters[53].Value = DBNull.Value;
			}
			if (model.BFADM_COMA_H_CNT != null)
			{
				parameters[54].Value = model.BFADM_COMA_H_CNT;
			}
			else
			{
				parameters[54].Value = DBNull.Value;
			}
			if (model.BFADM_COMA_M_CNT != null)
			{
				parameters[55].Value = model.BFADM_COMA_M_CNT;
			}
			else
			{
				parameters[55].Value = DBNull.Value;
			}
			if (model.AFADM_COMA_DAYS != null)
			{
				parameters[56].Value = model.AFADM_COMA_DAYS;
			}
			else
			{
				parameters[56].Value = DBNull.Value;
			}
			if (model.AFADM_COMA_H_CNT != null)
			{
				parameters[57].Value = model.AFADM_COMA_H_CNT;
			}
			else
			{
				parameters[57].Value = DBNull.Value;
			}
			if (model.AFADM_COMA_M_CNT != null)
			{
				parameters[58].Value = model.AFADM_COMA_M_CNT;
			}
			else
			{
				parameters[58].Value = DBNull.Value;
			}
			if (model.BLD_CAT != null)
			{
				parameters[59].Value = model.BLD_CAT;
			}
			else
			{
				parameters[59].Value = DBNull.Value;
			}
			if (model.BLD_AMT != null)
			{
				parameters[60].Value = model.BLD_AMT;
			}
			else
			{
				parameters[60].Value = DBNull.Value;
			}
			if (model.BLD_UNT != null)
			{
				parameters[61].Value = model.BLD_UNT;
			}
			else
			{
				parameters[61].Value = DBNull.Value;
			}
			// SPGA_NURSCARE_DAYS is the only one of the four NURSCARE_DAYS columns sent as
			// Decimal; the other three are Int. DataReaderToList mirrors this with GetDecimal for
			// it and GetInt32 for the rest. Changing any of these column types means changing the
			// parameter type here, in Update, and the getter used in DataReaderToList, or reads
			// throw InvalidCastException.
			if (model.SPGA_NURSCARE_DAYS != null)
			{
				parameters[62].Value = model.SPGA_NURSCARE_DAYS;
			}
			else
			{
				parameters[62].Value = DBNull.Value;
			}
			if (model.LV1_NURSCARE_DAYS != null)
			{
				parameters[63].Value = model.LV1_NURSCARE_DAYS;
			}
			else
			{
				parameters[63].Value = DBNull.Value;
			}
			if (model.SCD_NURSCARE_DAYS != null)
			{
				parameters[64].Value = model.SCD_NURSCARE_DAYS;
			}
			else
			{
				parameters[64].Value = DBNull.Value;
			}
			if (model.LV3_NURSCARE_DAYS != null)
			{
				parameters[65].Value = model.LV3_NURSCARE_DAYS;
			}
			else
			{
				parameters[65].Value = DBNull.Value;
			}
			if (model.DSCG_WAY != null)
			{
				parameters[66].Value = model.DSCG_WAY;
			}
			else
			{
				parameters[66].Value = DBNull.Value;
			}
			if (model.ACP_OPTINS_NAME != null)
			{
				parameters[67].Value = model.ACP_OPTINS_NAME;
			}
			else
			{
				parameters[67].Value = DBNull.Value;
			}
			if (model.ACP_OPTINS_CODE != null)
			{
				parameters[68].Value = model.ACP_OPTINS_CODE;
			}
			else
			{
				parameters[68].Value = DBNull.Value;
			}
			if (model.DSCG_31DAYS_RINP_FLAG != null)
			{
				parameters[69].Value = model.DSCG_31DAYS_RINP_FLAG;
			}
			else
			{
				parameters[69].Value = DBNull.Value;
			}
			if (model.RINP_PUP != null)
			{
				parameters[70].Value = model.RINP_PUP;
			}
			else
			{
				parameters[70].Value = DBNull.Value;
			}
			if (model.CHFPDR_NAME != null)
			{
				parameters[71].Value = model.CHFPDR_NAME;
			}
			else
			{
				parameters[71].Value = DBNull.Value;
			}
			if (model.CHFPDR_CODE != null)
			{
				parameters[72].Value = model.CHFPDR_CODE;
			}
			else
			{
				parameters[72].Value = DBNull.Value;
			}
			if (model.BIZ_SN != null)
			{
				parameters[73].Value = model.BIZ_SN;
			}
			else
			{
				parameters[73].Value = DBNull.Value;
			}
			if (model.BILL_CODE != null)
			{
				parameters[74].Value = model.BILL_CODE;
			}
			else
			{
				parameters[74].Value = DBNull.Value;
			}
			if (model.BILLNO != null)
			{
				parameters[75].Value = model.BILLNO;
			}
			else
			{
				parameters[75].Value = DBNull.Value;
			}
			// SETL_BEGNDATE and SETL_ENDDATE are typed Date, so only the day part is stored. They
			// are copied independently, with no check that the begin date is not after the end
			// date.
			if (model.SETL_BEGNDATE != null)
			{
				parameters[76].Value = model.SETL_BEGNDATE;
			}
			else
			{
				parameters[76].Value = DBNull.Value;
			}
			if (model.SETL_ENDDATE != null)
			{
				parameters[77].Value = model.SETL_ENDDATE;
			}
			else
			{
				parameters[77].Value = DBNull.Value;
			}
			// The three amounts, like PSN_OWNPAY_FEE further down, travel as Decimal, so money
			// keeps exact decimal digits instead of binary floating-point rounding. An amount of
			// 12.35 is sent as exactly 12.35 and read back by GetDecimal as 12.35, provided the
			// column's scale has at least two places.
			if (model.PSN_SELFPAY_AMT != null)
			{
				parameters[78].Value = model.PSN_SELFPAY_AMT;
			}
			else
			{
				parameters[78].Value = DBNull.Value;
			}
			if (model.ACCT_PAYAMT != null)
			{
				parameters[79].Value = model.ACCT_PAYAMT;
			}
			else
			{
				parameters[79].Value = DBNull.Value;
			}
			if (model.PSN_CASHPAY != null)
			{
				parameters[80].Value = model.PSN_CASHPAY;
			}
			else
			{
				parameters[80].Value = DBNull.Value;
			}
			if (model.HI_PAYMTD != null)
			{
				parameters[81].Value = model.HI_PAYMTD;
			}
			else
			{
				parameters[81].Value = DBNull.Value;
			}
			if (model.MEDINS_FILL_DEPT != null)
			{
				parameters[82].Value = model.MEDINS_FILL_DEPT;
			}
			else
			{
				parameters[82].Value = DBNull.Value;
			}
			if (model.MEDINS_FILL_PSN != null)
			{
				parameters[83].Value = model.MEDINS_FILL_PSN;
			}
			else
			{
				parameters[83].Value = DBNull.Value;
			}
			// VALI_FLAG, RID and UPDT_TIME are assigned without DBNull substitution, like the
			// first six properties. A null here is not sent as NULL, so the caller must set all
			// three. DataReaderToList reads them without IsDBNull, which assumes every stored row
			// has them.
			parameters[84].Value = model.VALI_FLAG;
			parameters[85].Value = model.RID;
			parameters[86].Value = model.UPDT_TIME;
			if (model.CRTER_ID != null)
			{
				parameters[87].Value = model.CRTER_ID;
			}
			else
			{
				parameters[87].Value = DBNull.Value;
			}
			if (model.CRTER_NAME != null)
			{
				parameters[88].Value = model.CRTER_NAME;
			}
			else
			{
				parameters[88].Value = DBNull.Value;
			}
			// CRTE_TIME, like UPDT_TIME above, comes entirely from the model. Add does not stamp
			// the current time itself, so the caller decides both timestamps.
			parameters[89].Value = model.CRTE_TIME;
			if (model.CRTE_OPTINS_NO != null)
			{
				parameters[90].Value = model.CRTE_OPTINS_NO;
			}
			else
			{
				parameters[90].Value = DBNull.Value;
			}
			if (model.OPTER_ID != null)
			{
				parameters[91].Value = model.OPTER_ID;
			}
			else
			{
				parameters[91].Value = DBNull.Value;
			}
			if (model.OPTER_NAME != null)
			{
				parameters[92].Value = model.OPTER_NAME;
			}
			else
			{
				parameters[92].Value = DBNull.Value;
			}
			if (model.OPT_TIME != null)
			{
				parameters[93].Value = model.OPT_TIME;
			}
			else
			{
				parameters[93].Value = DBNull.Value;
			}
			if (model.OPTINS_NO != null)
			{
				parameters[94].Value = model.OPTINS_NO;
			}
			else
			{
				parameters[94].Value = DBNull.Value;
			}
			if (model.POOLAREA_NO != null)
			{
				parameters[95].Value = model.POOLAREA_NO;
			}
			else
			{
				parameters[95].Value = DBNull.Value;
			}
			if (model.OTP_TCM_DIAG_DISE_CODE != null)
			{
				parameters[96].Value = model.OTP_TCM_DIAG_DISE_CODE;
			}
			else
			{
				parameters[96].Value = DBNull.Value;
			}
			if (model.PSN_OWNPAY_FEE != null)
			{
				parameters[97].Value = model.PSN_OWNPAY_FEE;
			}
			else
			{
				parameters[97].Value = DBNull.Value;
			}
			if (model.HI_NO != null)
			{
				parameters[98].Value = model.HI_NO;
			}
			else
			{
				parameters[98].Value = DBNull.Value;
			}
			if (model.HI_TYPE != null)
			{
				parameters[99].Value = model.HI_TYPE;
			}
			else
			{
				parameters[99].Value = DBNull.Value;
			}
			if (model.OPSP_DISE_NAME != null)
			{
				parameters[100].Value = model.OPSP_DISE_NAME;
			}
			else
			{
				parameters[100].Value = DBNull.Value;
			}
			if (model.OPSP_DISE_CODE != null)
			{
				parameters[101].Value = model.OPSP_DISE_CODE;
			}
			else
			{
				parameters[101].Value = DBNull.Value;
			}
			if (model.DSCG_DIAG != null)
			{
				parameters[102].Value = model.DSCG_DIAG;
			}
			else
			{
				parameters[102].Value = DBNull.Value;
			}
			if (model.RESP_NURS_NAME != null)
			{
				parameters[103].Value = model.RESP_NURS_NAME;
			}
			else
			{
				parameters[103].Value = DBNull.Value;
			}
			if (model.RESP_NURS_CODE != null)
			{
				parameters[104].Value = model.RESP_NURS_CODE;
			}
			else
			{
				parameters[104].Value = DBNull.Value;
			}
			// HSORG_OPTER_CODE is at index 105, the last of the 106 array entries. A column
			// appended to the array takes index 106.
			if (model.HSORG_OPTER_CODE != null)
			{
				parameters[105].Value = model.HSORG_OPTER_CODE;
			}
			else
			{
				parameters[105].Value = DBNull.Value;
			}
			// The fully bound array is passed to Execute, and its int result is returned
			// unchanged. Add has no try/catch of its own, so anything Execute throws reaches the
			// caller.
			return dbHelper.Execute(cmdText, parameters);
		}
		#endregion        
		
		#region   修改记录
		
		/// <summary>
        /// 修改记录
        /// </summary>
        public int Update(TorvaLorModel.mdcs_fund_setl_list_d model)
        {
            // The SET list is built at run time. Each non-null property adds one assignment, so
            // null here means leave the column unchanged. Add, by contrast, stores null as SQL
            // NULL. A column therefore cannot be cleared back to NULL through Update; only Add or
            // direct SQL can do that.
            string cmdText = "UPDATE middle..mdcs_fund_setl_list_d SET  ";
            // SETL_ID and PSN_NO are not in this list because they form the WHERE key appended
            // below. A row's key pair cannot be changed through this method.
            if (model.SETL_LIST_SN != null) cmdText += "SETL_LIST_SN=@SETL_LIST_SN,";
            if (model.MDTRT_ID != null) cmdText += "MDTRT_ID=@MDTRT_ID,";
            if (model.FIXMEDINS_NAME != null) cmdText += "FIXMEDINS_NAME=@FIXMEDINS_NAME,";
            if (model.FIXMEDINS_CODE != null) cmdText += "FIXMEDINS_CODE=@FIXMEDINS_CODE,";
            if (model.HI_SETL_LV != null) cmdText += "HI_SETL_LV=@HI_SETL_LV,";
            if (model.MEDCASNO != null) cmdText += "MEDCASNO=@MEDCASNO,";
            if (model.DCLA_TIME != null) cmdText += "DCLA_TIME=@DCLA_TIME,";
            if (model.PSN_NAME != null) cmdText += "PSN_NAME=@PSN_NAME,";
            if (model.GEND != null) cmdText += "GEND=@GEND,";
            if (model.BRDY != null) cmdText += "BRDY=@BRDY,";
            if (model.AGE != null) cmdText += "AGE=@AGE,";
            if (model.AGE_DAYS != null) cmdText += "AGE_DAYS=@AGE_DAYS,";
            if (model.NTLY != null) cmdText += "NTLY=@NTLY,";
            if (model.NATY != null) cmdText += "NATY=@NATY,";
            if (model.PSN_CERT_TYPE != null) cmdText += "PSN_CERT_TYPE=@PSN_CERT_TYPE,";
            if (model.CERTNO != null) cmdText += "CERTNO=@CERTNO,";
            if (model.PRFS != null) cmdText += "PRFS=@PRFS,";
            if (model.CURR_ADDR != null) cmdText += "CURR_ADDR=@CURR_ADDR,";
            if (model.EMP_NAME != null) cmdText += "EMP_NAME=@EMP_NAME,";
            if (model.EMP_ADDR != null) cmdText += "EMP_ADDR=@EMP_ADDR,";
            if (model.EMP_TEL != null) cmdText += "EMP_TEL=@EMP_TEL,";
            if (model.EMP_POSCODE != null) cmdText += "EMP_POSCODE=@EMP_POSCODE,";
            if (model.CONER_NAME != null) cmdText += "CONER_NAME=@CONER_NAME,";
            if (model.PATN_RLTS != null) cmdText += "PATN_RLTS=@PATN_RLTS,";
            if (model.CONER_ADDR != null) cmdText += "CONER_ADDR=@CONER_ADDR,";
            if (model.CONER_TEL != null) cmdText += "CONER_TEL=@CONER_TEL,";
            if (model.INSUTYPE != null) cmdText += "INSUTYPE=@INSUTYPE,";
            if (model.SP_PSN_TYPE != null) cmdText += "SP_PSN_TYPE=@SP_PSN_TYPE,";
            if (model.INSU_ADMDVS != null) cmdText += "INSU_ADMDVS=@INSU_ADMDVS,";
            if (model.NWB_ADM_TYPE != null) cmdText += "NWB_ADM_TYPE=@NWB_ADM_TYPE,";
            if (model.NWB_BIR_WT != null) cmdText += "NWB_BIR_WT=@NWB_BIR_WT,";
            if (model.NWB_ADM_WT != null) cmdText += "NWB_ADM_WT=@NWB_ADM_WT,";
            if (model.OPSP_DIAG_CATY != null) cmdText += "OPSP_DIAG_CATY=@OPSP_DIAG_CATY,";
            if (model.OPSP_MDTRT_TIME != null) cmdText += "OPSP_MDTRT_TIME=@OPSP_MDTRT_TIME,";
            if (model.IPT_MED_TYPE != null) cmdText += "IPT_MED_TYPE=@IPT_MED_TYPE,";
            if (model.ADM_WAY_CODE != null) cmdText += "ADM_WAY_CODE=@ADM_WAY_CODE,";
            if (model.TRT_TYPE != null) cmdText += "TRT_TYPE=@TRT_TYPE,";
            if (model.ADM_TIME != null) cmdText += "ADM_TIME=@ADM_TIME,";
            if (model.DSCG_TIME != null) cmdText += "DSCG_TIME=@DSCG_TIME,";
            if (model.ADM_CATY != null) cmdText += "ADM_CATY=@ADM_CATY,";
            if (model.REFL_CATY != null) cmdText += "REFL_CATY=@REFL_CATY,";
            if (model.DSCG_CATY != null) cmdText += "DSCG_CATY=@DSCG_CATY,";
            if (model.ACT_IPT_DAYS != null) cmdText += "ACT_IPT_DAYS=@ACT_IPT_DAYS,";
            if (model.OTP_WM_DIAG != null) cmdText += "OTP_WM_DIAG=@OTP_WM_DIAG,";
            if (model.OTP_WM_DIAG_DISE_CODE != null) cmdText += "OTP_WM_DIAG_DISE_CODE=@OTP_WM_DIAG_DISE_CODE,";
            if (model.OTP_TCM_DIAG != null) cmdText += "OTP_TCM_DIAG=@OTP_TCM_DIAG,";
            if (model.DIAG_CODE_CNT != null) cmdText += "DIAG_CODE_CNT=@DIAG_CODE_CNT,";
            if (model.OPRN_OPRT_CODE_CNT != null) cmdText += "OPRN_OPRT_CODE_CNT=@OPRN_OPRT_CODE_CNT,";
            if (model.VENT_USED_DAYS != null) cmdText += "VENT_USED_DAYS=@VENT_USED_DAYS,";
            if (model.VENT_USED_H_CNT != null) cmdText += "VENT_USED_H_CNT=@VENT_USED_H_CNT,";
            if (model.VENT_USED_M_CNT != null) cmdText += "VENT_USED_M_CNT=@VENT_USED_M_CNT,";
            if (model.BFADM_COMA_DAYS != null) cmdText += "BFADM_COMA_DAYS=@BFADM_COMA_DAYS,";
            if (model.BFADM_COMA_H_CNT != null) cmdText += "BFADM_COMA_H_CNT=@BFADM_COMA_H_CNT,";
            if (model.BFADM_COMA_M_CNT != null) cmdText += "BFADM_COMA_M_CNT=@BFADM_COMA_M_CNT,";
            if (model.AFADM_COMA_DAYS != null) cmdText += "AFADM_COMA_DAYS=@AFADM_COMA_DAYS,";
            if (model.AFADM_COMA_H_CNT != null) cmdText += "AFADM_COMA_H_CNT=@AFADM_COMA_H_CNT,";
            if (model.AFADM_COMA_M_CNT != null) cmdText += "AFADM_COMA_M_CNT=@AFADM_COMA_M_CNT,";
            if (model.BLD_CAT != null) cmdText += "BLD_CAT=@BLD_CAT,";
            if (model.BLD_AMT != null) cmdText += "BLD_AMT=@BLD_AMT,";
            if (model.BLD_UNT != null) cmdText += "BLD_UNT=@BLD_UNT,";
            if (model.SPGA_NURSCARE_DAYS != null) cmdText += "SPGA_NURSCARE_DAYS=@SPGA_NURSCARE_DAYS,";
            if (model.LV1_NURSCARE_DAYS != null) cmdText += "LV1_NURSCARE_DAYS=@LV1_NURSCARE_DAYS,";
            if (model.SCD_NURSCARE_DAYS != null) cmdText += "SCD_NURSCARE_DAYS=@SCD_NURSCARE_DAYS,";
            if (model.LV3_NURSCARE_DAYS != null) cmdText += "LV3_NURSCARE_DAYS=@LV3_NURSCARE_DAYS,";
            if (model.DSCG_WAY != null) cmdText += "DSCG_WAY=@DSCG_WAY,";
            if (model.ACP_OPTINS_NAME != null) cmdText += "ACP_OPTINS_NAME=@ACP_OPTINS_NAME,";
            if (model.ACP_OPTINS_CODE != null) cmdText += "ACP_OPTINS_CODE=@ACP_OPTINS_CODE,";
            if (model.DSCG_31DAYS_RINP_FLAG != null) cmdText += "DSCG_31DAYS_RINP_FLAG=@DSCG_31DAYS_RINP_FLAG,";
            if (model.RINP_PUP != null) cmdText += "RINP_PUP=@RINP_PUP,";
            if (model.CHFPDR_NAME != null) cmdText += "CHFPDR_NAME=@CHFPDR_NAME,";
            if (model.CHFPDR_CODE != null) cmdText += "CHFPDR_CODE=@CHFPDR_CODE,";
            if (model.BIZ_SN != null) cmdText += "BIZ_SN=@BIZ_SN,";
            if (model.BILL_CODE != null) cmdText += "BILL_CODE=@BILL_CODE,";
            if (model.BILLNO != null) cmdText += "BILLNO=@BILLNO,";
            if (model.SETL_BEGNDATE != null) cmdText += "SETL_BEGNDATE=@SETL_BEGNDATE,";
            if (model.SETL_ENDDATE != null) cmdText += "SETL_ENDDATE=@SETL_ENDDATE,";
            if (model.PSN_SELFPAY_AMT != null) cmdText += "PSN_SELFPAY_AMT=@PSN_SELFPAY_AMT,";
            if (model.ACCT_PAYAMT != null) cmdText += "ACCT_PAYAMT=@ACCT_PAYAMT,";
            if (model.PSN_CASHPAY != null) cmdText += "PSN_CASHPAY=@PSN_CASHPAY,";
            if (model.HI_PAYMTD != null) cmdText += "HI_PAYMTD=@HI_PAYMTD,";
            if (model.MEDINS_FILL_DEPT != null) cmdText += "MEDINS_FILL_DEPT=@MEDINS_FILL_DEPT,";
            if (model.MEDINS_FILL_PSN != null) cmdText += "MEDINS_FILL_PSN=@MEDINS_FILL_PSN,";
            if (model.VALI_FLAG != null) cmdText += "VALI_FLAG=@VALI_FLAG,";
            if (model.RID != null) cmdText += "RID=@RID,";
            if (model.UPDT_TIME != null) cmdText += "UPDT_TIME=@UPDT_TIME,";
            if (model.CRTER_ID != null) cmdText += "CRTER_ID=@CRTER_ID,";
            if (model.CRTER_NAME != null) cmdText += "CRTER_NAME=@CRTER_NAME,";
            // A model loaded with Get and passed back here has every non-null column in its SET
            // list, including CRTE_TIME and the CRTER fields. Those columns are rewritten with the
            // values just read. If the caller has altered them on the model, the stored creation
            // details change too.
            if (model.CRTE_TIME != null) cmdText += "CRTE_TIME=@CRTE_TIME,";
            if (model.CRTE_OPTINS_NO != null) cmdText += "CRTE_OPTINS_NO=@CRTE_OPTINS_NO,";
            if (model.OPTER_ID != null) cmdText += "OPTER_ID=@OPTER_ID,";
            if (model.OPTER_NAME != null) cmdText += "OPTER_NAME=@OPTER_NAME,";
            if (model.OPT_TIME != null) cmdText += "OPT_TIME=@OPT_TIME,";
            if (model.OPTINS_NO != null) cmdText += "OPTINS_NO=@OPTINS_NO,";
            if (model.POOLAREA_NO != null) cmdText += "POOLAREA_NO=@POOLAREA_NO,";
            if (model.OTP_TCM_DIAG_DISE_CODE != null) cmdText += "OTP_TCM_DIAG_DISE_CODE=@OTP_TCM_DIAG_DISE_CODE,";
            if (model.PSN_OWNPAY_FEE != null) cmdText += "PSN_OWNPAY_FEE=@PSN_OWNPAY_FEE,";
            if (model.HI_NO != null) cmdText += "HI_NO=@HI_NO,";
            if (model.HI_TYPE != null) cmdText += "HI_TYPE=@HI_TYPE,";
            if (model.OPSP_DISE_NAME != null) cmdText += "OPSP_DISE_NAME=@OPSP_DISE_NAME,";
            if (model.OPSP_DISE_CODE != null) cmdText += "OPSP_DISE_CODE=@OPSP_DISE_CODE,";
            if (model.DSCG_DIAG != null) cmdText += "DSCG_DIAG=@DSCG_DIAG,";
            if (model.RESP_NURS_NAME != null) cmdText += "RESP_NURS_NAME=@RESP_NURS_NAME,";
            if (model.RESP_NURS_CODE != null) cmdText += "RESP_NURS_CODE=@RESP_NURS_CODE,";
            // HSORG_OPTER_CODE is the only assignment appended without a trailing comma. When it
            // is set, the list already ends cleanly. When it is null, the previous assignment
            // leaves a trailing comma, which the next line removes.
            if (model.HSORG_OPTER_CODE != null) cmdText += "HSORG_OPTER_CODE=@HSORG_OPTER_CODE";
            // The comma is removed from the trimmed text. For example, if only PSN_NAME is set,
            // cmdText is "UPDATE middle..mdcs_fund_setl_list_d SET  PSN_NAME=@PSN_NAME,". TrimEnd
            // leaves the comma last, EndsWith is true, and Substring keeps everything but that
            // final character, so the text ends at "@PSN_NAME". TrimEnd is applied before
            // Substring so that trailing spaces cannot hide the comma.
            if (cmdText.TrimEnd().EndsWith(",")) cmdText = cmdText.TrimEnd().Substring(0, cmdText.TrimEnd().Length - 1);
			// The WHERE clause is appended only after the comma strip, so the strip never touches
			// it. The two leading spaces keep it apart from the last assignment. Update, Delete
			// and Get use the same key pair.
			cmdText += "  WHERE SETL_ID=@SETL_ID and PSN_NO=@PSN_NO";
            // A List is used because the number of parameters depends on how many properties are
            // set. SqlClient binds by name, so the order here need not match the SET order. What
            // matters is that every assignment above has a parameter under the identical null
            // test. Otherwise SQL Server rejects the statement because a placeholder has no
            // declared variable.
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Each line below mirrors its SET line above, with the same condition, name, type and
            // size as in Add. When a column is added or retyped, the three places must change
            // together, so that a placeholder never appears without its parameter.
            if (model.SETL_LIST_SN != null) parameters.Add(new SqlParameter("@SETL_LIST_SN", SqlDbType.NVarChar, 60) { Value = model.SETL_LIST_SN });
            if (model.MDTRT_ID != null) parameters.Add(new SqlParameter("@MDTRT_ID", SqlDbType.NVarChar, 60) { Value = model.MDTRT_ID });
            if (model.FIXMEDINS_NAME != null) parameters.Add(new SqlParameter("@FIXMEDINS_NAME", SqlDbType.NVarChar, 510) { Value = model.FIXMEDINS_NAME });
            if (model.FIXMEDINS_CODE != null) parameters.Add(new SqlParameter("@FIXMEDINS_CODE", SqlDbType.NVarChar, 60) { Value = model.FIXMEDINS_CODE });
            if (model.HI_SETL_LV != null) parameters.Add(new SqlParameter("@HI_SETL_LV", SqlDbType.NVarChar, 6) { Value = model.HI_SETL_LV });
            if (model.MEDCASNO != null) parameters.Add(new SqlParameter("@MEDCASNO", SqlDbType.NVarChar, 80) { Value = model.MEDCASNO });
            if (model.DCLA_TIME != null) parameters.Add(new SqlParameter("@DCLA_TIME", SqlDbType.DateTime2, -1) { Value = model.DCLA_TIME });
            if (model.PSN_NAME != null) parameters.Add(new SqlParameter("@PSN_NAME", SqlDbType.NVarChar, 100) { Value = model.PSN_NAME });
            if (model.GEND != null) parameters.Add(new SqlParameter("@GEND", SqlDbType.NVarChar, 12) { Value = model.GEND });
            if (model.BRDY != null) parameters.Add(new SqlParameter("@BRDY", SqlDbType.Date, -1) { Value = model.BRDY });
            if (model.AGE != null) parameters.Add(new SqlParameter("@AGE", SqlDbType.Decimal, 5) { Value = model.AGE });
            if (model.AGE_DAYS != null) parameters.Add(new SqlParameter("@AGE_DAYS", SqlDbType.Int, -1) { Value = model.AGE_DAYS });
            if (model.NTLY != null) parameters.Add(new SqlParameter("@NTLY", SqlDbType.NVarChar, 12) { Value = model.NTLY });
            if (model.NATY != null) parameters.Add(new SqlParameter("@NATY", SqlDbType.NVarChar, 12) { Value = model.NATY });
            if (model.PSN_CERT_TYPE != null) parameters.Add(new SqlParameter("@PSN_CERT_TYPE", SqlDbType.NVarChar, 12) { Value = model.PSN_CERT_TYPE });
            if (model.CERTNO != null) parameters.Add(new SqlParameter("@CERTNO", SqlDbType.NVarChar, 100) { Value = model.CERTNO });
            if (model.PRFS != null) parameters.Add(new SqlParameter("@PRFS", SqlDbType.NVarChar, 12) { Value = model.PRFS });
            if (model.CURR_ADDR != null) parameters.Add(new SqlParameter("@CURR_ADDR", SqlDbType.NVarChar, 400) { Value = model.CURR_ADDR });
            if (model.EMP_NAME != null) parameters.Add(new SqlParameter("@EMP_NAME", SqlDbType.NVarChar, 400) { Value = model.EMP_NAME });
            if (model.EMP_ADDR != null) parameters.Add(new SqlParameter("@EMP_ADDR", SqlDbType.NVarChar, 400) { Value = model.EMP_ADDR });
            if (model.EMP_TEL != null) parameters.Add(new SqlParameter("@EMP_TEL", SqlDbType.NVarChar, 100) { Value = model.EMP_TEL });
            if (model.EMP_POSCODE != null) parameters.Add(new SqlParameter("@EMP_POSCODE", SqlDbType.NVarChar, 12) { Value = model.EMP_POSCODE });
            if (model.CONER_NAME != null) parameters.Add(new SqlParameter("@CONER_NAME", SqlDbType.NVarChar, 100) { Value = model.CONER_NAME });
            if (model.PATN_RLTS != null) parameters.Add(new SqlParameter("@PATN_RLTS", SqlDbType.NVarChar, 12) { Value = model.PATN_RLTS });
            if (model.CONER_ADDR != null) parameters.Add(new SqlParameter("@CONER_ADDR", SqlDbType.NVarChar, 400) { Value = model.CONER_ADDR });
            if (model.CONER_TEL != null) parameters.Add(new SqlParameter("@CONER_TEL", SqlDbType.NVarChar, 100) { Value = model.CONER_TEL });
            if (model.INSUTYPE != null) parameters.Add(new SqlParameter("@INSUTYPE", SqlDbType.NVarChar, 12) { Value = model.INSUTYPE });
            if (model.SP_PSN_TYPE != null) parameters.Add(new SqlParameter("@SP_PSN_TYPE", SqlDbType.NVarChar, 12) { Value = model.SP_PSN_TYPE });
            if (model.INSU_ADMDVS != null) parameters.Add(new SqlParameter("@INSU_ADMDVS", SqlDbType.NVarChar, 12) { Value = model.INSU_ADMDVS });
            if (model.NWB_ADM_TYPE != null) parameters.Add(new SqlParameter("@NWB_ADM_TYPE", SqlDbType.NVarChar, 100) { Value = model.NWB_ADM_TYPE });
            if (model.NWB_BIR_WT != null) parameters.Add(new SqlParameter("@NWB_BIR_WT", SqlDbType.Decimal, 5) { Value = model.NWB_BIR_WT });
            if (model.NWB_ADM_WT != null) parameters.Add(new SqlParameter("@NWB_ADM_WT", SqlDbType.Decimal, 5) { Value = model.NWB_ADM_WT });
            if (model.OPSP_DIAG_CATY != null) parameters.Add(new SqlParameter("@OPSP_DIAG_CATY", SqlDbType.NVarChar, 40) { Value = model.OPSP_DIAG_CATY });
            if (model.OPSP_MDTRT_TIME != null) parameters.Add(new SqlParameter("@OPSP_MDTRT_TIME", SqlDbType.DateTime2, -1) { Value = model.OPSP_MDTRT_TIME });
            if (model.IPT_MED_TYPE != null) parameters.Add(new SqlParameter("@IPT_MED_TYPE", SqlDbType.NVarChar, 12) { Value = model.IPT_MED_TYPE });
            if (model.ADM_WAY_CODE != null) parameters.Add(new SqlParameter("@ADM_WAY_CODE", SqlDbType.NVarChar, 20) { Value = model.ADM_WAY_CODE });
            if (model.TRT_TYPE != null) parameters.Add(new SqlParameter("@TRT_TYPE", SqlDbType.NVarChar, 6) { Value = model.TRT_TYPE });
            if (model.ADM_TIME != null) parameters.Add(new SqlParameter("@ADM_TIME", SqlDbType.DateTime2, -1) { Value = model.ADM_TIME });
            if (model.DSCG_TIME != null) parameters.Add(new SqlParameter("@DSCG_TIME", SqlDbType.DateTime2, -1) { Value = model.DSCG_TIME });
            if (model.ADM_CATY != null) parameters.Add(new SqlParameter("@ADM_CATY", SqlDbType.NVarChar, 20) { Value = model.ADM_CATY });
            if (model.REFL_CATY != null) parameters.Add(new SqlParameter("@REFL_CATY", SqlDbType.NVarChar, 100) { Value = model.REFL_CATY });
            if (model.DSCG_CATY != null) parameters.Add(new SqlParameter("@DSCG_CATY", SqlDbType.NVarChar, 20) { Value = model.DSCG_CATY });
            if (model.ACT_IPT_DAYS != null) parameters.Add(new SqlParameter("@ACT_IPT_DAYS", SqlDbType.Int, -1) { Value = model.ACT_IPT_DAYS });
            if (model.OTP_WM_DIAG != null) parameters.Add(new SqlParameter("@OTP_WM_DIAG", SqlDbType.NVarChar, 1000) { Value = model.OTP_WM_DIAG });
            if (model.OTP_WM_DIAG_DISE_CODE != null) parameters.Add(new SqlParameter("@OTP_WM_DIAG_DISE_CODE", SqlDbType.NVarChar, 40) { Value = model.OTP_WM_DIAG_DISE_CODE });
            if (model.OTP_TCM_DIAG != null) parameters.Add(new SqlParameter("@OTP_TCM_DIAG", SqlDbType.NVarChar, 1000) { Value = model.OTP_TCM_DIAG });
            if (model.DIAG_CODE_CNT != null) parameters.Add(new SqlParameter("@DIAG_CODE_CNT", SqlDbType.Int, -1) { Value = model.DIAG_CODE_CNT });
            if (model.OPRN_OPRT_CODE_CNT != null) parameters.Add(new SqlParameter("@OPRN_OPRT_CODE_CNT", SqlDbType.Int, -1) { Value = model.OPRN_OPRT_CODE_CNT });
            if (model.VENT_USED_DAYS != null) parameters.Add(new SqlParameter("@VENT_USED_DAYS", SqlDbType.Decimal, 5) { Value = model.VENT_USED_DAYS });
            if (model.VENT_USED_H_CNT != null) parameters.Add(new SqlParameter("@VENT_USED_H_CNT", SqlDbType.Decimal, 5) { Value = model.VENT_USED_H_CNT });
            if (model.VENT_USED_M_CNT != null) parameters.Add(new SqlParameter("@VENT_USED_M_CNT", SqlDbType.Decimal, 5) { Value = model.VENT_USED_M_CNT });
            if (model.BFADM_COMA_DAYS != null) parameters.Add(new SqlParameter("@BFADM_COMA_DAYS", SqlDbType.Decimal, 5) { Value = model.BFADM_COMA_DAYS });
            if (model.BFADM_COMA_H_CNT != null) parameters.Add(new SqlParameter("@BFADM_COMA_H_CNT", SqlDbType.Decimal, 5) { Value = model.BFADM_COMA_H_CNT });
            if (model.BFADM_COMA_M_CNT != null) parameters.Add(new SqlParameter("@BFADM_COMA_M_CNT", SqlDbType.Decimal, 5) { Value = model.BFADM_COMA_M_CNT });
            if (model.AFADM_COMA_DAYS != null) parameters.Add(new SqlParameter("@AFADM_COMA_DAYS", SqlDbType.Decimal, 5) { Value = model.AFADM_COMA_DAYS });
            if (model.AFADM_COMA_H_CNT != null) parameters.Add(new SqlParameter("@AFADM_COMA_H_CNT", SqlDbType.Decimal, 5) { Value = model.AFADM_COMA_H_CNT });
            if (model.AFADM_COMA_M_CNT != null) parameters.Add(new SqlParameter("@AFADM_COMA_M_CNT", SqlDbType.Decimal, 5) { Value = model.AFADM_COMA_M_CNT });
            if (model.BLD_CAT != null) parameters.Add(new SqlParameter("@BLD_CAT", SqlDbType.NVarChar, 20) { Value = model.BLD_CAT });
            if (model.BLD_AMT != null) parameters.Add(new SqlParameter("@BLD_AMT", SqlDbType.Int, -1) { Value = model.BLD_AMT });
            if (model.BLD_UNT != null) parameters.Add(new SqlParameter("@BLD_UNT", SqlDbType.NVarChar, 6) { Value = model.BLD_UNT });
            if (model.SPGA_NURSCARE_DAYS != null) parameters.Add(new SqlParameter("@SPGA_NURSCARE_DAYS", SqlDbType.Decimal, 9) { Value = model.SPGA_NURSCARE_DAYS });
            if (model.LV1_NURSCARE_DAYS != null) parameters.Add(new SqlParameter("@LV1_NURSCARE_DAYS", SqlDbType.Int, -1) { Value = model.LV1_NURSCARE_DAYS });
            if (model.SCD_NURSCARE_DAYS != null) parameters.Add(new SqlParameter("@SCD_NURSCARE_DAYS", SqlDbType.Int, -1) { Value = model.SCD_NURSCARE_DAYS });
            if (model.LV3_NURSCARE_DAYS != null) parameters.Add(new SqlParameter("@LV3_NURSCARE_DAYS", SqlDbType.Int, -1) { Value = model.LV3_NURSCARE_DAYS });
            if (model.DSCG_WAY != null) parameters.Add(new SqlParameter("@DSCG_WAY", SqlDbType.NVarChar, 40) { Value = model.DSCG_WAY });
            if (model.ACP_OPTINS_NAME != null) parameters.Add(new SqlParameter("@ACP_OPTINS_NAME", SqlDbType.NVarChar, 200) { Value = model.ACP_OPTINS_NAME });
            if (model.ACP_OPTINS_CODE != null) parameters.Add(new SqlParameter("@ACP_OPTINS_CODE", SqlDbType.NVarChar, 60) { Value = model.ACP_OPTINS_CODE });
            if (model.DSCG_31DAYS_RINP_FLAG != null) parameters.Add(new SqlParameter("@DSCG_31DAYS_RINP_FLAG", SqlDbType.NVarChar, 6) { Value = model.DSCG_31DAYS_RINP_FLAG });
            if (model.RINP_PUP != null) parameters.Add(new SqlParameter("@RINP_PUP", SqlDbType.NVarChar, 200) { Value = model.RINP_PUP });
            if (model.CHFPDR_NAME != null) parameters.Add(new SqlParameter("@CHFPDR_NAME", SqlDbType.NVarChar, 100) { Value = model.CHFPDR_NAME });
            if (model.CHFPDR_CODE != null) parameters.Add(new SqlParameter("@CHFPDR_CODE", SqlDbType.NVarChar, 60) { Value = model.CHFPDR_CODE });
            if (model.BIZ_SN != null) parameters.Add(new SqlParameter("@BIZ_SN", SqlDbType.NVarChar, 100) { Value = model.BIZ_SN });
            if (model.BILL_CODE != null) parameters.Add(new SqlParameter("@BILL_CODE", SqlDbType.NVarChar, 100) { Value = model.BILL_CODE });
            if (model.BILLNO != null) parameters.Add(new SqlParameter("@BILLNO", SqlDbType.NVarChar, 60) { Value = model.BILLNO });
            if (model.SETL_BEGNDATE != null) parameters.Add(new SqlParameter("@SETL_BEGNDATE", SqlDbType.Date, -1) { Value = model.SETL_BEGNDATE });
            if (model.SETL_ENDDATE != null) parameters.Add(new SqlParameter("@SETL_ENDDATE", SqlDbType.Date, -1) { Value = model.SETL_ENDDATE });
            if (model.PSN_SELFPAY_AMT != null) parameters.Add(new SqlParameter("@PSN_SELFPAY_AMT", SqlDbType.Decimal, 9) { Value = model.PSN_SELFPAY_AMT });
            if (model.ACCT_PAYAMT != null) parameters.Add(new SqlParameter("@ACCT_PAYAMT", SqlDbType.Decimal, 9) { Value = model.ACCT_PAYAMT });
            if (model.PSN_CASHPAY != null) parameters.Add(new SqlParameter("@PSN_CASHPAY", SqlDbType.Decimal, 9) { Value = model.PSN_CASHPAY });
            if (model.HI_PAYMTD != null) parameters.Add(new SqlParameter("@HI_PAYMTD", SqlDbType.NVarChar, 6) { Value = model.HI_PAYMTD });
            if (model.MEDINS_FILL_DEPT != null) parameters.Add(new SqlParameter("@MEDINS_FILL_DEPT", SqlDbType.NVarChar, 200) { Value = model.MEDINS_FILL_DEPT });
            if (model.MEDINS_FILL_PSN != null) parameters.Add(new SqlParameter("@MEDINS_FILL_PSN", SqlDbType.NVarChar, 100) { Value = model.MEDINS_FILL_PSN });
            // In Update, VALI_FLAG, RID, UPDT_TIME and CRTE_TIME are null-checked like every other
            // column. A model missing them is accepted here and the stored values are simply kept,
            // whereas Add requires them.
            if (model.VALI_FLAG != null) parameters.Add(new SqlParameter("@VALI_FLAG", SqlDbType.NVarChar, 6) { Value = model.VALI_FLAG });
            if (model.RID != null) parameters.Add(new SqlParameter("@RID", SqlDbType.NVarChar, 80) { Value = model.RID });
            if (model.UPDT_TIME != null) parameters.Add(new SqlParameter("@UPDT_TIME", SqlDbType.DateTime2, -1) { Value = model.UPDT_TIME });
            if (model.CRTER_ID != null) parameters.Add(new SqlParameter("@CRTER_ID", SqlDbType.NVarChar, 40) { Value = model.CRTER_ID });
            if (model.CRTER_NAME != null) parameters.Add(new SqlParameter("@CRTER_NAME", SqlDbType.NVarChar, 100) { Value = model.CRTER_NAME });
            if (model.CRTE_TIME != null) parameters.Add(new SqlParameter("@CRTE_TIME", SqlDbType.DateTime2, -1) { Value = model.CRTE_TIME });
            if (model.CRTE_OPTINS_NO != null) parameters.Add(new SqlParameter("@CRTE_OPTINS_NO", SqlDbType.NVarChar, 40) { Value = model.CRTE_OPTINS_NO });
            if (model.OPTER_ID != null) parameters.Add(new SqlParameter("@OPTER_ID", SqlDbType.NVarChar, 40) { Value = model.OPTER_ID });
            if (model.OPTER_NAME != null) parameters.Add(new SqlParameter("@OPTER_NAME", SqlDbType.NVarChar, 100) { Value = model.OPTER_NAME });
            if (model.OPT_TIME != null) parameters.Add(new SqlParameter("@OPT_TIME", SqlDbType.DateTime2, -1) { Value = model.OPT_TIME });
            if (model.OPTINS_NO != null) parameters.Add(new SqlParameter("@OPTINS_NO", SqlDbType.NVarChar, 40) { Value = model.OPTINS_NO });
            if (model.POOLAREA_NO != null) parameters.Add(new SqlParameter("@POOLAREA_NO", SqlDbType.NVarChar, 12) { Value = model.POOLAREA_NO });
            if (model.OTP_TCM_DIAG_DISE_CODE != null) parameters.Add(new SqlParameter("@OTP_TCM_DIAG_DISE_CODE", SqlDbType.NVarChar, 40) { Value = model.OTP_TCM_DIAG_DISE_CODE });
            if (model.PSN_OWNPAY_FEE != null) parameters.Add(new SqlParameter("@PSN_OWNPAY_FEE", SqlDbType.Decimal, 9) { Value = model.PSN_OWNPAY_FEE });
            if (model.HI_NO != null) parameters.Add(new SqlParameter("@HI_NO", SqlDbType.NVarChar, 60) { Value = model.HI_NO });
            if (model.HI_TYPE != null) parameters.Add(new SqlParameter("@HI_TYPE", SqlDbType.NVarChar, 6) { Value = model.HI_TYPE });
            if (model.OPSP_DISE_NAME != null) parameters.Add(new SqlParameter("@OPSP_DISE_NAME", SqlDbType.NVarChar, 600) { Value = model.OPSP_DISE_NAME });
            if (model.OPSP_DISE_CODE != null) parameters.Add(new SqlParameter("@OPSP_DISE_CODE", SqlDbType.NVarChar, 60) { Value = model.OPSP_DISE_CODE });
            if (model.DSCG_DIAG != null) parameters.Add(new SqlParameter("@DSCG_DIAG", SqlDbType.NVarChar, 600) { Value = model.DSCG_DIAG });
            if (model.RESP_NURS_NAME != null) parameters.Add(new SqlParameter("@RESP_NURS_NAME", SqlDbType.NVarChar, 100) { Value = model.RESP_NURS_NAME });
            if (model.RESP_NURS_CODE != null) parameters.Add(new SqlParameter("@RESP_NURS_CODE", SqlDbType.NVarChar, 100) { Value = model.RESP_NURS_CODE });
            if (model.HSORG_OPTER_CODE != null) parameters.Add(new SqlParameter("@HSORG_OPTER_CODE", SqlDbType.NVarChar, 100) { Value = model.HSORG_OPTER_CODE });
			// The key parameters are added outside any null check because the WHERE clause always
			// references them. A pair that matches no row makes the UPDATE change nothing and
			// raises no error of its own.
			parameters.Add(new SqlParameter("@SETL_ID", SqlDbType.NVarChar,60) { Value = model.SETL_ID });
			parameters.Add(new SqlParameter("@PSN_NO", SqlDbType.NVarChar,60) { Value = model.PSN_NO });
			// The list is converted to the array form Execute takes, and Execute's int result is
			// returned unchanged, as in Add and Delete.
			return dbHelper.Execute(cmdText, parameters.ToArray());
		}
		#endregion
		
		#region   删除记录
		
		/// <summary>
		/// 删除记录
		/// </summary>
		public int Delete(string setl_id,string psn_no)
		{
			// The DELETE matches on both SETL_ID and PSN_NO, so a row is removed only when both
			// values match. Every row sharing the pair is removed by the single statement, since
			// the WHERE clause has no further restriction.
			string cmdText = "DELETE FROM middle..mdcs_fund_setl_list_d WHERE SETL_ID=@SETL_ID AND PSN_NO=@PSN_NO";
			// The key parameters use the same NVarChar length of 60 as in Add, Update and Get.
			// Changing the key columns' length means updating all four places.
			SqlParameter[] parameters = {
					new SqlParameter("@SETL_ID", SqlDbType.NVarChar,60){Value = setl_id},
					new SqlParameter("@PSN_NO", SqlDbType.NVarChar,60){Value = psn_no}			};

			// Delete returns Execute's int unchanged, with no check on how many rows were
			// affected.
			return dbHelper.Execute(cmdText, parameters);
		}
		#endregion

		#region 数据对象和数据库交换
		/// <summary>
		/// DataReaderToList expects an open reader positioned before the first row. It reads to the
		/// end but does not close the reader, so each caller closes it after this returns. Closing
		/// first would make Read throw. Columns are located by name with GetOrdinal, so the column
		/// order of SELECT * does not matter and extra columns are ignored. Every name used below
		/// must exist in the result, or GetOrdinal throws IndexOutOfRangeException.
		/// </summary>
		private List<TorvaLorModel.mdcs_fund_setl_list_d> DataReaderToList(SqlDataReader dataReader)
		{
			// If the reader has no rows, the loop never runs and an empty list is returned, never
			// null. Get relies on this when it checks list.Count.
			List<TorvaLorModel.mdcs_fund_setl_list_d> collection = new List<TorvaLorModel.mdcs_fund_setl_list_d>();
			// The variable lives outside the loop, but a new object is assigned to it on every row
			// before it is added to the list. Each list entry is therefore a separate model, not
			// one instance overwritten repeatedly.
			TorvaLorModel.mdcs_fund_setl_list_d model = null;
				// Each Read call advances to the next row and returns false after the last one,
				// which ends the loop. Rows come back in whatever order the server returns them,
				// since none of the SELECTs here has an ORDER BY.
				while (dataReader.Read())
				{
					model = new TorvaLorModel.mdcs_fund_setl_list_d();
					// These required columns are read without an IsDBNull check. GetString throws
					// SqlNullValueException on a NULL, so one row with a NULL in any of them
					// aborts the whole read. The matching properties are also the ones Add sends
					// without DBNull substitution.
					model.SETL_ID = dataReader.GetString(dataReader.GetOrdinal("SETL_ID"));
					model.SETL_LIST_SN = dataReader.GetString(dataReader.GetOrdinal("SETL_LIST_SN"));
					model.PSN_NO = dataReader.GetString(dataReader.GetOrdinal("PSN_NO"));
					model.MDTRT_ID = dataReader.GetString(dataReader.GetOrdinal("MDTRT_ID"));
					model.FIXMEDINS_NAME = dataReader.GetString(dataReader.GetOrdinal("FIXMEDINS_NAME"));
					model.FIXMEDINS_CODE = dataReader.GetString(dataReader.GetOrdinal("FIXMEDINS_CODE"));
					// Nullable columns follow this pattern. IsDBNull is tested first, and only a
					// non-NULL value is assigned; for a NULL the property keeps whatever value the
					// new model starts with. Because GetOrdinal is looked up twice per column,
					// renaming a column means editing both name strings on the line.
					if (dataReader.IsDBNull(dataReader.GetOrdinal("HI_SETL_LV")) == false) model.HI_SETL_LV = dataReader.GetString(dataReader.GetOrdinal("HI_SETL_LV"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("MEDCASNO")) == false) model.MEDCASNO = dataReader.GetString(dataReader.GetOrdinal("MEDCASNO"));
					// GetDateTime reads the DateTime2 value as a .NET DateTime. The same getter is
					// used below for the Date columns, which come back with the time set to
					// midnight.
					if (dataReader.IsDBNull(dataReader.GetOrdinal("DCLA_TIME")) == false) model.DCLA_TIME = dataReader.GetDateTime(dataReader.GetOrdinal("DCLA_TIME"));
					model.PSN_NAME = dataReader.GetString(dataReader.GetOrdinal("PSN_NAME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("GEND")) == false) model.GEND = dataReader.GetString(dataReader.GetOrdinal("GEND"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("BRDY")) == false) model.BRDY = dataReader.GetDateTime(dataReader.GetOrdinal("BRDY"));
					// GetDecimal performs no conversion. It needs the column to be SQL decimal or
					// numeric and throws InvalidCastException for other numeric types such as
					// float. The same applies to GetInt32, which needs an int column, on the
					// integer fields that follow.
					if (dataReader.IsDBNull(dataReader.GetOrdinal("AGE")) == false) model.AGE = dataReader.GetDecimal(dataReader.GetOrdinal("AGE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("AGE_DAYS")) == false) model.AGE_DAYS = dataReader.GetInt32(dataReader.GetOrdinal("AGE_DAYS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("NTLY")) == false) model.NTLY = dataReader.GetString(dataReader.GetOrdinal("NTLY"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("NATY")) == false) model.NATY = dataReader.GetString(dataReader.GetOrdinal("NATY"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("PSN_CERT_TYPE")) == false) model.PSN_CERT_TYPE = dataReader.GetString(dataReader.GetOrdinal("PSN_CERT_TYPE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("CERTNO")) == false) model.CERTNO = dataReader.GetString(dataReader.GetOrdinal("CERTNO"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("PRFS")) == false) model.PRFS = dataReader.GetString(dataReader.GetOrdinal("PRFS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("CURR_ADDR")) == false) model.CURR_ADDR = dataReader.GetString(dataReader.GetOrdinal("CURR_ADDR"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("EMP_NAME")) == false) model.EMP_NAME = dataReader.GetString(dataReader.GetOrdinal("EMP_NAME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("EMP_ADDR")) == false) model.EMP_ADDR = dataReader.GetString(dataReader.GetOrdinal("EMP_ADDR"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("EMP_TEL")) == false) model.EMP_TEL = dataReader.GetString(dataReader.GetOrdinal("EMP_TEL"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("EMP_POSCODE")) == false) model.EMP_POSCODE = dataReader.GetString(dataReader.GetOrdinal("EMP_POSCODE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("CONER_NAME")) == false) model.CONER_NAME = dataReader.GetString(dataReader.GetOrdinal("CONER_NAME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("PATN_RLTS")) == false) model.PATN_RLTS = dataReader.GetString(dataReader.GetOrdinal("PATN_RLTS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("CONER_ADDR")) == false) model.CONER_ADDR = dataReader.GetString(dataReader.GetOrdinal("CONER_ADDR"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("CONER_TEL")) == false) model.CONER_TEL = dataReader.GetString(dataReader.GetOrdinal("CONER_TEL"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("INSUTYPE")) == false) model.INSUTYPE = dataReader.GetString(dataReader.GetOrdinal("INSUTYPE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("SP_PSN_TYPE")) == false) model.SP_PSN_TYPE = dataReader.GetString(dataReader.GetOrdinal("SP_PSN_TYPE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("INSU_ADMDVS")) == false) model.INSU_ADMDVS = dataReader.GetString(dataReader.GetOrdinal("INSU_ADMDVS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("NWB_ADM_TYPE")) == false) model.NWB_ADM_TYPE = dataReader.GetString(dataReader.GetOrdinal("NWB_ADM_TYPE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("NWB_BIR_WT")) == false) model.NWB_BIR_WT = dataReader.GetDecimal(dataReader.GetOrdinal("NWB_BIR_WT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("NWB_ADM_WT")) == false) model.NWB_ADM_WT = dataReader.GetDecimal(dataReader.GetOrdinal("NWB_ADM_WT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OPSP_DIAG_CATY")) == false) model.OPSP_DIAG_CATY = dataReader.GetString(dataReader.GetOrdinal("OPSP_DIAG_CATY"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OPSP_MDTRT_TIME")) == false) model.OPSP_MDTRT_TIME = dataReader.GetDateTime(dataReader.GetOrdinal("OPSP_MDTRT_TIME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("IPT_MED_TYPE")) == false) model.IPT_MED_TYPE = dataReader.GetString(dataReader.GetOrdinal("IPT_MED_TYPE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("ADM_WAY_CODE")) == false) model.ADM_WAY_CODE = dataReader.GetString(dataReader.GetOrdinal("ADM_WAY_CODE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("TRT_TYPE")) == false) model.TRT_TYPE = dataReader.GetString(dataReader.GetOrdinal("TRT_TYPE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("ADM_TIME")) == false) model.ADM_TIME = dataReader.GetDateTime(dataReader.GetOrdinal("ADM_TIME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("DSCG_TIME")) == false) model.DSCG_TIME = dataReader.GetDateTime(dataReader.GetOrdinal("DSCG_TIME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("ADM_CATY")) == false) model.ADM_CATY = dataReader.GetString(dataReader.GetOrdinal("ADM_CATY"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("REFL_CATY")) == false) model.REFL_CATY = dataReader.GetString(dataReader.GetOrdinal("REFL_CATY"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("DSCG_CATY")) == false) model.DSCG_CATY = dataReader.GetString(dataReader.GetOrdinal("DSCG_CATY"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("ACT_IPT_DAYS")) == false) model.ACT_IPT_DAYS = dataReader.GetInt32(dataReader.GetOrdinal("ACT_IPT_DAYS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OTP_WM_DIAG")) == false) model.OTP_WM_DIAG = dataReader.GetString(dataReader.GetOrdinal("OTP_WM_DIAG"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OTP_WM_DIAG_DISE_CODE")) == false) model.OTP_WM_DIAG_DISE_CODE = dataReader.GetString(dataReader.GetOrdinal("OTP_WM_DIAG_DISE_CODE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OTP_TCM_DIAG")) == false) model.OTP_TCM_DIAG = dataReader.GetString(dataReader.GetOrdinal("OTP_TCM_DIAG"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("DIAG_CODE_CNT")) == false) model.DIAG_CODE_CNT = dataReader.GetInt32(dataReader.GetOrdinal("DIAG_CODE_CNT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OPRN_OPRT_CODE_CNT")) == false) model.OPRN_OPRT_CODE_CNT = dataReader.GetInt32(dataReader.GetOrdinal("OPRN_OPRT_CODE_CNT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("VENT_USED_DAYS")) == false) model.VENT_USED_DAYS = dataReader.GetDecimal(dataReader.GetOrdinal("VENT_USED_DAYS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("VENT_USED_H_CNT")) == false) model.VENT_USED_H_CNT = dataReader.GetDecimal(dataReader.GetOrdinal("VENT_USED_H_CNT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("VENT_USED_M_CNT")) == false) model.VENT_USED_M_CNT = dataReader.GetDecimal(dataReader.GetOrdinal("VENT_USED_M_CNT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("BFADM_COMA_DAYS")) == false) model.BFADM_COMA_DAYS = dataReader.GetDecimal(dataReader.GetOrdinal("BFADM_COMA_DAYS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("BFADM_COMA_H_CNT")) == false) model.BFADM_COMA_H_CNT = dataReader.GetDecimal(dataReader.GetOrdinal("BFADM_COMA_H_CNT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("BFADM_COMA_M_CNT")) == false) model.BFADM_COMA_M_CNT = dataReader.GetDecimal(dataReader.GetOrdinal("BFADM_COMA_M_CNT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("AFADM_COMA_DAYS")) == false) model.AFADM_COMA_DAYS = dataReader.GetDecimal(dataReader.GetOrdinal("AFADM_COMA_DAYS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("AFADM_COMA_H_CNT")) == false) model.AFADM_COMA_H_CNT = dataReader.GetDecimal(dataReader.GetOrdinal("AFADM_COMA_H_CNT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("AFADM_COMA_M_CNT")) == false) model.AFADM_COMA_M_CNT = dataReader.GetDecimal(dataReader.GetOrdinal("AFADM_COMA_M_CNT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("BLD_CAT")) == false) model.BLD_CAT = dataReader.GetString(dataReader.GetOrdinal("BLD_CAT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("BLD_AMT")) == false) model.BLD_AMT = dataReader.GetInt32(dataReader.GetOrdinal("BLD_AMT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("BLD_UNT")) == false) model.BLD_UNT = dataReader.GetString(dataReader.GetOrdinal("BLD_UNT"));
					// SPGA_NURSCARE_DAYS is read with GetDecimal while the three following
					// NURSCARE_DAYS columns use GetInt32. This mirrors the parameter types used in
					// Add and Update.
					if (dataReader.IsDBNull(dataReader.GetOrdinal("SPGA_NURSCARE_DAYS")) == false) model.SPGA_NURSCARE_DAYS = dataReader.GetDecimal(dataReader.GetOrdinal("SPGA_NURSCARE_DAYS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("LV1_NURSCARE_DAYS")) == false) model.LV1_NURSCARE_DAYS = dataReader.GetInt32(dataReader.GetOrdinal("LV1_NURSCARE_DAYS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("SCD_NURSCARE_DAYS")) == false) model.SCD_NURSCARE_DAYS = dataReader.GetInt32(dataReader.GetOrdinal("SCD_NURSCARE_DAYS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("LV3_NURSCARE_DAYS")) == false) model.LV3_NURSCARE_DAYS = dataReader.GetInt32(dataReader.GetOrdinal("LV3_NURSCARE_DAYS"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("DSCG_WAY")) == false) model.DSCG_WAY = dataReader.GetString(dataReader.GetOrdinal("DSCG_WAY"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("ACP_OPTINS_NAME")) == false) model.ACP_OPTINS_NAME = dataReader.GetString(dataReader.GetOrdinal("ACP_OPTINS_NAME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("ACP_OPTINS_CODE")) == false) model.ACP_OPTINS_CODE = dataReader.GetString(dataReader.GetOrdinal("ACP_OPTINS_CODE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("DSCG_31DAYS_RINP_FLAG")) == false) model.DSCG_31DAYS_RINP_FLAG = dataReader.GetString(dataReader.GetOrdinal("DSCG_31DAYS_RINP_FLAG"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("RINP_PUP")) == false) model.RINP_PUP = dataReader.GetString(dataReader.GetOrdinal("RINP_PUP"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("CHFPDR_NAME")) == false) model.CHFPDR_NAME = dataReader.GetString(dataReader.GetOrdinal("CHFPDR_NAME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("CHFPDR_CODE")) == false) model.CHFPDR_CODE = dataReader.GetString(dataReader.GetOrdinal("CHFPDR_CODE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("BIZ_SN")) == false) model.BIZ_SN = dataReader.GetString(dataReader.GetOrdinal("BIZ_SN"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("BILL_CODE")) == false) model.BILL_CODE = dataReader.GetString(dataReader.GetOrdinal("BILL_CODE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("BILLNO")) == false) model.BILLNO = dataReader.GetString(dataReader.GetOrdinal("BILLNO"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("SETL_BEGNDATE")) == false) model.SETL_BEGNDATE = dataReader.GetDateTime(dataReader.GetOrdinal("SETL_BEGNDATE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("SETL_ENDDATE")) == false) model.SETL_ENDDATE = dataReader.GetDateTime(dataReader.GetOrdinal("SETL_ENDDATE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("PSN_SELFPAY_AMT")) == false) model.PSN_SELFPAY_AMT = dataReader.GetDecimal(dataReader.GetOrdinal("PSN_SELFPAY_AMT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("ACCT_PAYAMT")) == false) model.ACCT_PAYAMT = dataReader.GetDecimal(dataReader.GetOrdinal("ACCT_PAYAMT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("PSN_CASHPAY")) == false) model.PSN_CASHPAY = dataReader.GetDecimal(dataReader.GetOrdinal("PSN_CASHPAY"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("HI_PAYMTD")) == false) model.HI_PAYMTD = dataReader.GetString(dataReader.GetOrdinal("HI_PAYMTD"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("MEDINS_FILL_DEPT")) == false) model.MEDINS_FILL_DEPT = dataReader.GetString(dataReader.GetOrdinal("MEDINS_FILL_DEPT"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("MEDINS_FILL_PSN")) == false) model.MEDINS_FILL_PSN = dataReader.GetString(dataReader.GetOrdinal("MEDINS_FILL_PSN"));
					// VALI_FLAG, RID and UPDT_TIME are read unconditionally, like the first six
					// columns. A stored NULL in any of them makes the getter throw rather than
					// leaving the property unset.
					model.VALI_FLAG = dataReader.GetString(dataReader.GetOrdinal("VALI_FLAG"));
					model.RID = dataReader.GetString(dataReader.GetOrdinal("RID"));
					model.UPDT_TIME = dataReader.GetDateTime(dataReader.GetOrdinal("UPDT_TIME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("CRTER_ID")) == false) model.CRTER_ID = dataReader.GetString(dataReader.GetOrdinal("CRTER_ID"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("CRTER_NAME")) == false) model.CRTER_NAME = dataReader.GetString(dataReader.GetOrdinal("CRTER_NAME"));
					// CRTE_TIME is also read without an IsDBNull check, so every row must have it.
					model.CRTE_TIME = dataReader.GetDateTime(dataReader.GetOrdinal("CRTE_TIME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("CRTE_OPTINS_NO")) == false) model.CRTE_OPTINS_NO = dataReader.GetString(dataReader.GetOrdinal("CRTE_OPTINS_NO"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OPTER_ID")) == false) model.OPTER_ID = dataReader.GetString(dataReader.GetOrdinal("OPTER_ID"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OPTER_NAME")) == false) model.OPTER_NAME = dataReader.GetString(dataReader.GetOrdinal("OPTER_NAME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OPT_TIME")) == false) model.OPT_TIME = dataReader.GetDateTime(dataReader.GetOrdinal("OPT_TIME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OPTINS_NO")) == false) model.OPTINS_NO = dataReader.GetString(dataReader.GetOrdinal("OPTINS_NO"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("POOLAREA_NO")) == false) model.POOLAREA_NO = dataReader.GetString(dataReader.GetOrdinal("POOLAREA_NO"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OTP_TCM_DIAG_DISE_CODE")) == false) model.OTP_TCM_DIAG_DISE_CODE = dataReader.GetString(dataReader.GetOrdinal("OTP_TCM_DIAG_DISE_CODE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("PSN_OWNPAY_FEE")) == false) model.PSN_OWNPAY_FEE = dataReader.GetDecimal(dataReader.GetOrdinal("PSN_OWNPAY_FEE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("HI_NO")) == false) model.HI_NO = dataReader.GetString(dataReader.GetOrdinal("HI_NO"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("HI_TYPE")) == false) model.HI_TYPE = dataReader.GetString(dataReader.GetOrdinal("HI_TYPE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OPSP_DISE_NAME")) == false) model.OPSP_DISE_NAME = dataReader.GetString(dataReader.GetOrdinal("OPSP_DISE_NAME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("OPSP_DISE_CODE")) == false) model.OPSP_DISE_CODE = dataReader.GetString(dataReader.GetOrdinal("OPSP_DISE_CODE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("DSCG_DIAG")) == false) model.DSCG_DIAG = dataReader.GetString(dataReader.GetOrdinal("DSCG_DIAG"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("RESP_NURS_NAME")) == false) model.RESP_NURS_NAME = dataReader.GetString(dataReader.GetOrdinal("RESP_NURS_NAME"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("RESP_NURS_CODE")) == false) model.RESP_NURS_CODE = dataReader.GetString(dataReader.GetOrdinal("RESP_NURS_CODE"));
					if (dataReader.IsDBNull(dataReader.GetOrdinal("HSORG_OPTER_CODE")) == false) model.HSORG_OPTER_CODE = dataReader.GetString(dataReader.GetOrdinal("HSORG_OPTER_CODE"));
				
						// The model is added only after all columns have been read. If a getter
						// throws partway through a row, that row is not added, and the exception
						// leaves the method without the list being returned.
						collection.Add(model);
				}
			// The list holds one model per row, in reader order.
			return collection;
		}
		#endregion
		
		#region 其他方法
		/// <summary>
		/// 获取全部数据
		/// </summary>
		public List<TorvaLorModel.mdcs_fund_setl_list_d> GetAll()
		{
			// GetAll selects every row and column with no filter or ORDER BY. The whole table is
			// materialised in memory by DataReaderToList before anything is returned, so memory
			// use grows with the row count.
			string cmdText = "SELECT * FROM middle..mdcs_fund_setl_list_d";
			// No parameters are needed, so the single-argument GetDataReader overload is used. Get
			// and GetListByDCLATIME use the parameterised one.
			SqlDataReader dataReader = dbHelper.GetDataReader(cmdText);
			List<TorvaLorModel.mdcs_fund_setl_list_d> list = DataReaderToList(dataReader);
			// The reader is closed only after DataReaderToList has consumed every row. The list
			// stays valid after closing because the models hold copied values, not references into
			// the reader.
			dataReader.Close();
			return list;
		}
		/// <summary>
		/// 获取 总数
		/// </summary>
		public long GetCount()
        {
            // COUNT(*) counts every row, including rows whose nullable columns are NULL.
            string cmdText = "SELECT COUNT(*) FROM middle..mdcs_fund_setl_list_d";
            // GetFieldValue returns the scalar result as a string, which is why it is parsed below
            // rather than cast.
            string returnValue = dbHelper.GetFieldValue(cmdText);
            long result;
            // The count is parsed as a long. For example, "42" gives 42. If the string is null or
            // not a number, TryParse returns false and the method returns 0, so an empty table and
            // an unreadable result look the same to the caller.
            if (long.TryParse(returnValue, out result)) return result;
            return 0;
        }
		/// <summary>
		/// 获取 某人记录
		/// </summary> 
		public TorvaLorModel.mdcs_fund_setl_list_d Get(string setl_id,string psn_no)
		{
			// The query filters on both key columns, with values passed as parameters rather than
			// concatenated into the text.
			string cmdText = "SELECT * FROM middle..mdcs_fund_setl_list_d WHERE SETL_ID=@SETL_ID AND PSN_NO=@PSN_NO";
			SqlParameter[] parameters = {
					new SqlParameter("@SETL_ID", SqlDbType.NVarChar,60){Value = setl_id},
					new SqlParameter("@PSN_NO", SqlDbType.NVarChar,60){Value = psn_no}			};

			// The reader is built with the two key parameters, and the rows are converted with the
			// same DataReaderToList used by GetAll.
			SqlDataReader dataReader = dbHelper.GetDataReader(cmdText, parameters);
			List<TorvaLorModel.mdcs_fund_setl_list_d> list = DataReaderToList(dataReader);
			dataReader.Close();
			// The first model is returned, or null when no row matches, so callers must check for
			// null. With no ORDER BY, if several rows share the pair, which one comes first is up
			// to the server.
			return (list.Count > 0) ? list[0] : null;
		}


        /// <summary>
        /// 获取时间区间的
        /// </summary>
        public List< TorvaLorModel.mdcs_fund_setl_list_d> GetListByDCLATIME(string starttime, string endTime)
        {
            // BETWEEN includes both ends, so rows whose DCLA_TIME equals either bound are
            // returned. An endTime given without a time part means midnight at the start of that
            // day, so rows later on that day fall outside the range. Rows with NULL DCLA_TIME
            // never match. A starttime later than endTime returns no rows.
            string cmdText = "SELECT * FROM middle..mdcs_fund_setl_list_d  WHERE DCLA_TIME  between @starttime AND  @endTime";
            // The bounds arrive as strings and are set as the Value of DateTime2 parameters.
            // SqlClient converts them to DateTime when the command runs, so a string it cannot
            // parse makes the query fail at that point rather than here.
            SqlParameter[] parameters = {
					new SqlParameter("@starttime", SqlDbType.DateTime2,-1) { Value =starttime},
					 new SqlParameter("@endTime", SqlDbType.DateTime2,-1) { Value =endTime}
                                         };

            // The query runs through the parameterised GetDataReader overload, and the rows are
            // converted by DataReaderToList. The reader is closed only after every row has been
            // read.
            SqlDataReader dataReader = dbHelper.GetDataReader(cmdText, parameters);
            List<TorvaLorModel.mdcs_fund_setl_list_d> list = DataReaderToList(dataReader);
            dataReader.Close();
            // The list is returned as built. It is empty, not null, when no row falls in the
            // range.
            return  (list);
        }


        #endregion
    }
}
