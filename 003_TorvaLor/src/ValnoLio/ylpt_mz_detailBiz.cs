/*
 * Stores, changes, removes and reads outpatient detail rows in the ylpt_mz_detail table through
 * one shared SQLHelper instance that each method uses to run parameterised SQL. A row is
 * identified by six columns together: sbj, psn_no, mdtrt_id, setl_id, chrg_bchno and Rcpt_no. Add,
 * Update and Delete build a parameter array and pass the integer result of SQLHelper.Execute back
 * unchanged. GetAll and Get obtain a SqlDataReader from the helper, turn it into models with the
 * private DataReaderToList, and then close the reader themselves. GetCount reads a single text
 * value and parses it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataAccess;
using TorvaLorModel;

namespace ValnoLio
{
	/// <summary>
	/// 门诊明细账
	/// </summary>
	public class ylpt_mz_detailBiz
	{	
		/// <summary>
		/// 连接SQLSERVER对象
		/// </summary>
		SQLHelper dbHelper = new SQLHelper();
		
		/// <summary>
		/// 新增模型
		/// </summary>
		/// <param name="model">实体类</param>
		/// <returns></returns>
		public int Add(TorvaLorModel.ylpt_mz_detail model)
		{
			// The six key columns and the nineteen detail columns are all written in one
			// statement, so a row never exists with its key but without its detail values.
			string sql = @"INSERT INTO ylpt_mz_detail
				(sbj,psn_no,mdtrt_id,setl_id,chrg_bchno,Rcpt_no,feedetl_sn,det_item_fee_sumamt,cnt,pric,pric_uplmt_amt,selfpay_prop,fulamt_ownpay_amt,overlmt_amt,preselfpay_amt,inscp_scp_amt,chrgitm_lv,med_chrgitm_type,bas_medn_flag,hi_nego_drug_flag,chld_medc_flag,list_sp_item_flag,lmt_used_flag,drt_reim_flag,memo) 
				VALUES(@sbj,@psn_no,@mdtrt_id,@setl_id,@chrg_bchno,@Rcpt_no,@feedetl_sn,@det_item_fee_sumamt,@cnt,@pric,@pric_uplmt_amt,@selfpay_prop,@fulamt_ownpay_amt,@overlmt_amt,@preselfpay_amt,@inscp_scp_amt,@chrgitm_lv,@med_chrgitm_type,@bas_medn_flag,@hi_nego_drug_flag,@chld_medc_flag,@list_sp_item_flag,@lmt_used_flag,@drt_reim_flag,@memo)";
			// Only the nineteen non-key fields fall back to DBNull.Value when null; the six key
			// fields are passed as they are, so callers must fill in every key field before
			// calling Add.
			SqlParameter[] parms = new SqlParameter[] {
					new SqlParameter("@sbj",SqlDbType.Int,-1)
					{Value = model.sbj},			
					new SqlParameter("@psn_no",SqlDbType.VarChar,50)
					{Value = model.psn_no},			
					new SqlParameter("@mdtrt_id",SqlDbType.VarChar,50)
					{Value = model.mdtrt_id},			
					new SqlParameter("@setl_id",SqlDbType.VarChar,50)
					{Value = model.setl_id},			
					new SqlParameter("@chrg_bchno",SqlDbType.VarChar,50)
					{Value = model.chrg_bchno},			
					new SqlParameter("@Rcpt_no",SqlDbType.VarChar,50)
					{Value = model.Rcpt_no},			
					new SqlParameter("@feedetl_sn",SqlDbType.VarChar,30)
					{Value = (model.feedetl_sn != null) ? model.feedetl_sn : (object)DBNull.Value},			
					new SqlParameter("@det_item_fee_sumamt",SqlDbType.Decimal,9)
					{Value = (model.det_item_fee_sumamt != null) ? model.det_item_fee_sumamt : (object)DBNull.Value},			
					new SqlParameter("@cnt",SqlDbType.Decimal,9)
					{Value = (model.cnt != null) ? model.cnt : (object)DBNull.Value},			
					new SqlParameter("@pric",SqlDbType.Decimal,9)
					{Value = (model.pric != null) ? model.pric : (object)DBNull.Value},			
					new SqlParameter("@pric_uplmt_amt",SqlDbType.Decimal,9)
					{Value = (model.pric_uplmt_amt != null) ? model.pric_uplmt_amt : (object)DBNull.Value},			
					new SqlParameter("@selfpay_prop",SqlDbType.Decimal,5)
					{Value = (model.selfpay_prop != null) ? model.selfpay_prop : (object)DBNull.Value},			
					new SqlParameter("@fulamt_ownpay_amt",SqlDbType.Decimal,9)
					{Value = (model.fulamt_ownpay_amt != null) ? model.fulamt_ownpay_amt : (object)DBNull.Value},			
					new SqlParameter("@overlmt_amt",SqlDbType.Decimal,9)
					{Value = (model.overlmt_amt != null) ? model.overlmt_amt : (object)DBNull.Value},			
					new SqlParameter("@preselfpay_amt",SqlDbType.Decimal,9)
					{Value = (model.preselfpay_amt != null) ? model.preselfpay_amt : (object)DBNull.Value},			
					new SqlParameter("@inscp_scp_amt",SqlDbType.Decimal,9)
					{Value = (model.inscp_scp_amt != null) ? model.inscp_scp_amt : (object)DBNull.Value},			
					new SqlParameter("@chrgitm_lv",SqlDbType.VarChar,3)
					{Value = (model.chrgitm_lv != null) ? model.chrgitm_lv : (object)DBNull.Value},			
					new SqlParameter("@med_chrgitm_type",SqlDbType.VarChar,6)
					{Value = (model.med_chrgitm_type != null) ? model.med_chrgitm_type : (object)DBNull.Value},			
					new SqlParameter("@bas_medn_flag",SqlDbType.VarChar,3)
					{Value = (model.bas_medn_flag != null) ? model.bas_medn_flag : (object)DBNull.Value},			
					new SqlParameter("@hi_nego_drug_flag",SqlDbType.VarChar,3)
					{Value = (model.hi_nego_drug_flag != null) ? model.hi_nego_drug_flag : (object)DBNull.Value},			
					new SqlParameter("@chld_medc_flag",SqlDbType.VarChar,3)
					{Value = (model.chld_medc_flag != null) ? model.chld_medc_flag : (object)DBNull.Value},			
					new SqlParameter("@list_sp_item_flag",SqlDbType.VarChar,3)
					{Value = (model.list_sp_item_flag != null) ? model.list_sp_item_flag : (object)DBNull.Value},			
					new SqlParameter("@lmt_used_flag",SqlDbType.VarChar,3)
					{Value = (model.lmt_used_flag != null) ? model.lmt_used_flag : (object)DBNull.Value},			
					new SqlParameter("@drt_reim_flag",SqlDbType.VarChar,3)
					{Value = (model.drt_reim_flag != null) ? model.drt_reim_flag : (object)DBNull.Value},			
					new SqlParameter("@memo",SqlDbType.VarChar,500)
					{Value = (model.memo != null) ? model.memo : (object)DBNull.Value},			
			};
			// No duplicate check happens here; whether a second row with the same six key values
			// is rejected depends on the table's own constraints.
			return dbHelper.Execute(sql, parms);
		}

		/// <summary>
		/// 修改模型
		/// </summary>
		/// <param name="model">实体类</param>
		/// <returns></returns>
		public int Update(TorvaLorModel.ylpt_mz_detail model)
		{
			// Only the nineteen non-key columns are set, and the WHERE clause matches all six key
			// columns, so a row's key can never change this way; to move a row to a new key,
			// Delete the old one and Add a new one.
			string sql = @"UPDATE ylpt_mz_detail SET 
				feedetl_sn=@feedetl_sn,det_item_fee_sumamt=@det_item_fee_sumamt,cnt=@cnt,pric=@pric,pric_uplmt_amt=@pric_uplmt_amt,selfpay_prop=@selfpay_prop,fulamt_ownpay_amt=@fulamt_ownpay_amt,overlmt_amt=@overlmt_amt,preselfpay_amt=@preselfpay_amt,inscp_scp_amt=@inscp_scp_amt,chrgitm_lv=@chrgitm_lv,med_chrgitm_type=@med_chrgitm_type,bas_medn_flag=@bas_medn_flag,hi_nego_drug_flag=@hi_nego_drug_flag,chld_medc_flag=@chld_medc_flag,list_sp_item_flag=@list_sp_item_flag,lmt_used_flag=@lmt_used_flag,drt_reim_flag=@drt_reim_flag,memo=@memo
				WHERE sbj=@sbj and psn_no=@psn_no and mdtrt_id=@mdtrt_id and setl_id=@setl_id and chrg_bchno=@chrg_bchno and Rcpt_no=@Rcpt_no";
			// The parameters are listed in a different order from the SQL text, which works
			// because SqlClient binds them by name; a renamed parameter must be changed in both
			// places.
			SqlParameter[] parms = new SqlParameter[] {
		
					new SqlParameter("@feedetl_sn",SqlDbType.VarChar,30)
					{Value = (model.feedetl_sn != null) ? model.feedetl_sn : (object)DBNull.Value},			
								
					new SqlParameter("@det_item_fee_sumamt",SqlDbType.Decimal,9)
					{Value = (model.det_item_fee_sumamt != null) ? model.det_item_fee_sumamt : (object)DBNull.Value},			
								
					new SqlParameter("@cnt",SqlDbType.Decimal,9)
					{Value = (model.cnt != null) ? model.cnt : (object)DBNull.Value},			
								
					new SqlParameter("@pric",SqlDbType.Decimal,9)
					{Value = (model.pric != null) ? model.pric : (object)DBNull.Value},			
								
					new SqlParameter("@pric_uplmt_amt",SqlDbType.Decimal,9)
					{Value = (model.pric_uplmt_amt != null) ? model.pric_uplmt_amt : (object)DBNull.Value},			
								
					new SqlParameter("@selfpay_prop",SqlDbType.Decimal,5)
					{Value = (model.selfpay_prop != null) ? model.selfpay_prop : (object)DBNull.Value},			
								
					new SqlParameter("@fulamt_ownpay_amt",SqlDbType.Decimal,9)
					{Value = (model.fulamt_ownpay_amt != null) ? model.fulamt_ownpay_amt : (object)DBNull.Value},			
								
					new SqlParameter("@overlmt_amt",SqlDbType.Decimal,9)
					{Value = (model.overlmt_amt != null) ? model.overlmt_amt : (object)DBNull.Value},			
								
					new SqlParameter("@preselfpay_amt",SqlDbType.Decimal,9)
					{Value = (model.preselfpay_amt != null) ? model.preselfpay_amt : (object)DBNull.Value},			
								
					new SqlParameter("@inscp_scp_amt",SqlDbType.Decimal,9)
					{Value = (model.inscp_scp_amt != null) ? model.inscp_scp_amt : (object)DBNull.Value},			
								
					new SqlParameter("@chrgitm_lv",SqlDbType.VarChar,3)
					{Value = (model.chrgitm_lv != null) ? model.chrgitm_lv : (object)DBNull.Value},			
								
					new SqlParameter("@med_chrgitm_type",SqlDbType.VarChar,6)
					{Value = (model.med_chrgitm_type != null) ? model.med_chrgitm_type : (object)DBNull.Value},			
								
					new SqlParameter("@bas_medn_flag",SqlDbType.VarChar,3)
					{Value = (model.bas_medn_flag != null) ? model.bas_medn_flag : (object)DBNull.Value},			
								
					new SqlParameter("@hi_nego_drug_flag",SqlDbType.VarChar,3)
					{Value = (model.hi_nego_drug_flag != null) ? model.hi_nego_drug_flag : (object)DBNull.Value},			
								
					new SqlParameter("@chld_medc_flag",SqlDbType.VarChar,3)
					{Value = (model.chld_medc_flag != null) ? model.chld_medc_flag : (object)DBNull.Value},			
								
					new SqlParameter("@list_sp_item_flag",SqlDbType.VarChar,3)
					{Value = (model.list_sp_item_flag != null) ? model.list_sp_item_flag : (object)DBNull.Value},			
								
					new SqlParameter("@lmt_used_flag",SqlDbType.VarChar,3)
					{Value = (model.lmt_used_flag != null) ? model.lmt_used_flag : (object)DBNull.Value},			
								
					new SqlParameter("@drt_reim_flag",SqlDbType.VarChar,3)
					{Value = (model.drt_reim_flag != null) ? model.drt_reim_flag : (object)DBNull.Value},			
								
					new SqlParameter("@memo",SqlDbType.VarChar,500)
					{Value = (model.memo != null) ? model.memo : (object)DBNull.Value},			
							
					new SqlParameter("@sbj",SqlDbType.Int,-1)
					{Value = model.sbj},
							
					new SqlParameter("@psn_no",SqlDbType.VarChar,50)
					{Value = model.psn_no},
							
					new SqlParameter("@mdtrt_id",SqlDbType.VarChar,50)
					{Value = model.mdtrt_id},
							
					new SqlParameter("@setl_id",SqlDbType.VarChar,50)
					{Value = model.setl_id},
							
					new SqlParameter("@chrg_bchno",SqlDbType.VarChar,50)
					{Value = model.chrg_bchno},
							
					new SqlParameter("@Rcpt_no",SqlDbType.VarChar,50)
					{Value = model.Rcpt_no},
							};
			// If no row matches the six key values, the UPDATE changes nothing and raises no
			// error; the caller learns of this only from the returned integer.
			return dbHelper.Execute(sql, parms);
		}

		/// <summary>
		/// 根据条件删除模型
		/// </summary>
		/// <param name="sbj">sbj</param>
		/// <param name="psn_no">psn_no</param>
		/// <param name="mdtrt_id">mdtrt_id</param>
		/// <param name="setl_id">setl_id</param>
		/// <param name="chrg_bchno">chrg_bchno</param>
		/// <param name="rcpt_no">rcpt_no</param>
		/// <returns></returns>
		public int Delete(int sbj, string psn_no, string mdtrt_id, string setl_id, string chrg_bchno, string rcpt_no)
		{
			// All six key columns must match, so a call that names only part of the key deletes
			// nothing.
			string sql = "DELETE FROM ylpt_mz_detail WHERE sbj=@sbj AND psn_no=@psn_no AND mdtrt_id=@mdtrt_id AND setl_id=@setl_id AND chrg_bchno=@chrg_bchno AND Rcpt_no=@Rcpt_no";
			// These types and lengths mirror the ones Add and Update use for the same key columns,
			// so the same values compare equally in all three statements.
			SqlParameter[] parms = new SqlParameter[] {
				new SqlParameter("@sbj", SqlDbType.Int) {Value = sbj},
				new SqlParameter("@psn_no", SqlDbType.VarChar, 50) {Value = psn_no},
				new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50) {Value = mdtrt_id},
				new SqlParameter("@setl_id", SqlDbType.VarChar, 50) {Value = setl_id},
				new SqlParameter("@chrg_bchno", SqlDbType.VarChar, 50) {Value = chrg_bchno},
				new SqlParameter("@Rcpt_no", SqlDbType.VarChar, 50) {Value = rcpt_no}

			};
			// As in Update, a key with no matching row is not an error; the caller sees it only in
			// the integer passed back from Execute.
			return dbHelper.Execute(sql, parms);
		}

		/// <summary>
		/// 查询结果集转换成模型集合
		/// </summary>
		/// <param name="dataReader">查询结果集</param>
		/// <returns></returns>
		List<TorvaLorModel.ylpt_mz_detail> DataReaderToList(SqlDataReader dataReader)
		{
			// Returns an empty list when the reader has no rows; the method never returns null.
			var list = new List<TorvaLorModel.ylpt_mz_detail>();
			// Although the variable is declared outside the loop, a new object is built for each
			// row, so every list entry is a separate model.
			TorvaLorModel.ylpt_mz_detail model = null;
			// The reader is only read forward here and is never closed; each caller closes it
			// after this method returns.
			while (dataReader.Read())
			{
				model = new TorvaLorModel.ylpt_mz_detail();
				// Columns are read by ordinal from a SELECT * result, so the table's column order
				// must be exactly sbj through memo, as in the INSERT list; adding or reordering
				// columns in the table shifts every index below.
				model.sbj = dataReader.GetInt32(0);
				// The five key strings and sbj are read without an IsDBNull check, so these reads
				// require the key columns to be non-null in every row.
				model.psn_no = dataReader.GetString(1);
				model.mdtrt_id = dataReader.GetString(2);
				model.setl_id = dataReader.GetString(3);
				model.chrg_bchno = dataReader.GetString(4);
				model.Rcpt_no = dataReader.GetString(5);
				// Each nullable column is assigned only when it holds a value, so a database NULL
				// leaves the model's property at its default value rather than throwing.
				if(!dataReader.IsDBNull(6)) model.feedetl_sn = dataReader.GetString(6);
				// Columns 7 to 15 are read with GetDecimal, which requires those columns to have a
				// SQL decimal or numeric type; a float or money column would fail the cast.
				if(!dataReader.IsDBNull(7)) model.det_item_fee_sumamt = dataReader.GetDecimal(7);
				if(!dataReader.IsDBNull(8)) model.cnt = dataReader.GetDecimal(8);
				if(!dataReader.IsDBNull(9)) model.pric = dataReader.GetDecimal(9);
				if(!dataReader.IsDBNull(10)) model.pric_uplmt_amt = dataReader.GetDecimal(10);
				// selfpay_prop is read the same way as the amounts, as a decimal, even though its
				// parameter in Add and Update is declared with size 5 rather than 9.
				if(!dataReader.IsDBNull(11)) model.selfpay_prop = dataReader.GetDecimal(11);
				if(!dataReader.IsDBNull(12)) model.fulamt_ownpay_amt = dataReader.GetDecimal(12);
				if(!dataReader.IsDBNull(13)) model.overlmt_amt = dataReader.GetDecimal(13);
				if(!dataReader.IsDBNull(14)) model.preselfpay_amt = dataReader.GetDecimal(14);
				if(!dataReader.IsDBNull(15)) model.inscp_scp_amt = dataReader.GetDecimal(15);
				if(!dataReader.IsDBNull(16)) model.chrgitm_lv = dataReader.GetString(16);
				if(!dataReader.IsDBNull(17)) model.med_chrgitm_type = dataReader.GetString(17);
				if(!dataReader.IsDBNull(18)) model.bas_medn_flag = dataReader.GetString(18);
				if(!dataReader.IsDBNull(19)) model.hi_nego_drug_flag = dataReader.GetString(19);
				if(!dataReader.IsDBNull(20)) model.chld_medc_flag = dataReader.GetString(20);
				if(!dataReader.IsDBNull(21)) model.list_sp_item_flag = dataReader.GetString(21);
				if(!dataReader.IsDBNull(22)) model.lmt_used_flag = dataReader.GetString(22);
				if(!dataReader.IsDBNull(23)) model.drt_reim_flag = dataReader.GetString(23);
				if(!dataReader.IsDBNull(24)) model.memo = dataReader.GetString(24);

				// Rows are added in the order the reader returns them, which with no ORDER BY in
				// the callers' queries is whatever order the server chooses.
				list.Add(model);
			}
			// The list is fully built before this returns, so callers can close the reader
			// straight away without losing any rows.
			return list;
		}
		
		/// <summary>
		/// 查询表格所有记录
		/// </summary>
		/// 返回类型：List<TorvaLorModel.ylpt_mz_detail>
		public List<TorvaLorModel.ylpt_mz_detail> GetAll()
		{
			// No filter or ORDER BY is used, so every row of the table is loaded into memory, in
			// the server's own order.
			string sql = @"SELECT * FROM ylpt_mz_detail";			
			// The overload without parameters is used because this query has no placeholders.
			SqlDataReader dataReader = dbHelper.GetDataReader(sql);
			var list = DataReaderToList(dataReader);	
			// Closing here, after the list is built, releases the reader; DataReaderToList leaves
			// that to the caller.
			dataReader.Close();
			return list;
		}
		
		/// <summary>
		/// 获取记录条
		/// </summary>
		/// <returns></returns>
		public long GetCount()
		{
			// COUNT(*) counts every row, including rows whose detail columns are all NULL.
			string sql = "SELECT COUNT(*) FROM ylpt_mz_detail";
			long count;
			// GetFieldValue yields text that is parsed as a long; for example "42" gives 42, while
			// a value that will not parse gives 0, so a result of 0 can mean either an empty table
			// or a failed read.
			return long.TryParse(dbHelper.GetFieldValue(sql), out count) ? count : 0;
		}
		
		/// <summary>
		/// 根据条件获取模型
		/// </summary>
		/// <param name="sbj">sbj</param>
		/// <param name="psn_no">psn_no</param>
		/// <param name="mdtrt_id">mdtrt_id</param>
		/// <param name="setl_id">setl_id</param>
		/// <param name="chrg_bchno">chrg_bchno</param>
		/// <param name="rcpt_no">rcpt_no</param>
		/// <returns></returns>
		public TorvaLorModel.ylpt_mz_detail Get(int sbj, string psn_no, string mdtrt_id, string setl_id, string chrg_bchno, string rcpt_no)
		{
			// The same six-column match as in Update and Delete, so a lookup with part of the key
			// finds nothing.
			string sql = "SELECT * FROM ylpt_mz_detail WHERE sbj=@sbj AND psn_no=@psn_no AND mdtrt_id=@mdtrt_id AND setl_id=@setl_id AND chrg_bchno=@chrg_bchno AND Rcpt_no=@Rcpt_no";
			// These parameters have the same types and lengths as in Delete, so Get and Delete
			// locate the same row for the same arguments.
			SqlParameter[] parms = new SqlParameter[] {
				new SqlParameter("@sbj", SqlDbType.Int) {Value = sbj},
				new SqlParameter("@psn_no", SqlDbType.VarChar, 50) {Value = psn_no},
				new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50) {Value = mdtrt_id},
				new SqlParameter("@setl_id", SqlDbType.VarChar, 50) {Value = setl_id},
				new SqlParameter("@chrg_bchno", SqlDbType.VarChar, 50) {Value = chrg_bchno},
				new SqlParameter("@Rcpt_no", SqlDbType.VarChar, 50) {Value = rcpt_no}

			};
			// Unlike GetAll, this uses the helper overload that takes parameters, because the
			// query holds six placeholders.
			SqlDataReader dataReader = dbHelper.GetDataReader(sql, parms);
			// The whole result is turned into a list even though at most one row is expected,
			// which lets Get reuse the same column mapping as GetAll.
			var list = DataReaderToList(dataReader);
			dataReader.Close();
			// Returns null when no row matches; if several rows share the key, only the first one
			// the server returns is given back and the rest are dropped.
			return list.Count > 0 ? list[0] : null;
		}
	}
}
