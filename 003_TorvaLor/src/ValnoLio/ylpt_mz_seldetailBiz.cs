/*
 * Stores and reads rows of ylpt_mz_seldetail, where each row is identified by the five-part key
 * sbj, mdtrt_id, setl_id, psn_no and rcpt_no. Each row also carries a fund pay type, three decimal
 * amounts, a type name and a processing text. Add, Update, Delete and Get each build a
 * parameterized statement over that key and run it through the shared SQLHelper. GetAll and Get
 * turn the returned reader into models with DataReaderToList and then close it. There is no Save
 * here, so callers must choose Add or Update themselves.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataAccess;
using TorvaLorModel;
using System.Data.SqlClient;
using System.Data;

namespace ValnoLio
{
	public class ylpt_mz_seldetailBiz
	{
        /// <summary>
        /// Every method of this instance runs its statements and readers through this one helper.
        /// </summary>
        SQLHelper dbHelper = new SQLHelper();
		
         public ylpt_mz_seldetailBiz()
        {
		}
		
		public int Add(ylpt_mz_seldetail model)
        {
			string sql = @"INSERT INTO ylpt_mz_seldetail
				(sbj,mdtrt_id,setl_id,psn_no,rcpt_no,fund_pay_type,inscp_scp_amt,crt_payb_lmt_amt,fund_payamt,fund_pay_type_name,setl_proc_info) 
				VALUES(@sbj,@mdtrt_id,@setl_id,@psn_no,@rcpt_no,@fund_pay_type,@inscp_scp_amt,@crt_payb_lmt_amt,@fund_payamt,@fund_pay_type_name,@setl_proc_info)";
			// The five key columns are sent as given, with no null check, and null optional
			// strings become SQL NULL. The amounts are handled differently from each other: a null
			// inscp_scp_amt or crt_payb_lmt_amt is stored as 0, while a null fund_payamt is stored
			// as NULL. For example, a model with only fund_payamt unset inserts 0, 0 and NULL if
			// the other two are also unset.
			var paras = new[] {
					new SqlParameter("@sbj", SqlDbType.Int, -1){ Value = model.sbj }
                    , new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50){ Value = model.mdtrt_id }
                    , new SqlParameter("@setl_id", SqlDbType.VarChar, 50){ Value = model.setl_id }
                    , new SqlParameter("@psn_no", SqlDbType.VarChar, 50){ Value = model.psn_no }
                    , new SqlParameter("@rcpt_no", SqlDbType.VarChar, 50){ Value = model.rcpt_no }
                    , (null!=model.fund_pay_type ? new SqlParameter("@fund_pay_type", SqlDbType.VarChar, 6) { Value = model.fund_pay_type } : new SqlParameter("@fund_pay_type", SqlDbType.VarChar, 6) { Value = DBNull.Value })
                    , (model.inscp_scp_amt!=null ? new SqlParameter("@inscp_scp_amt", SqlDbType.Decimal, 9) { Value = model.inscp_scp_amt } : new SqlParameter("@inscp_scp_amt", SqlDbType.Decimal, 9) { Value = 0 })
                    , (model.crt_payb_lmt_amt!=null ? new SqlParameter("@crt_payb_lmt_amt", SqlDbType.Decimal, 9) { Value = model.crt_payb_lmt_amt } : new SqlParameter("@crt_payb_lmt_amt", SqlDbType.Decimal, 9) { Value = 0 })
                    , (model.fund_payamt!=null ? new SqlParameter("@fund_payamt", SqlDbType.Decimal, 9) { Value = model.fund_payamt } : new SqlParameter("@fund_payamt", SqlDbType.Decimal, 9) { Value = DBNull.Value })
                    , (null!=model.fund_pay_type_name ? new SqlParameter("@fund_pay_type_name", SqlDbType.VarChar, 200) { Value = model.fund_pay_type_name } : new SqlParameter("@fund_pay_type_name", SqlDbType.VarChar, 200) { Value = DBNull.Value })
                    , (null!=model.setl_proc_info ? new SqlParameter("@setl_proc_info", SqlDbType.VarChar, 4000) { Value = model.setl_proc_info } : new SqlParameter("@setl_proc_info", SqlDbType.VarChar, 4000) { Value = DBNull.Value })
            
			};
            return dbHelper.Execute(sql, paras);
		}
		
		public int Update(ylpt_mz_seldetail model)
        {
			// Only the six non-key columns are written, and the row is matched on all five key
			// parts, so the key itself cannot be changed here. Unlike Add, every null amount is
			// written as NULL. Updating a model that has no amounts therefore blanks them rather
			// than storing 0.
			string sql = @"UPDATE ylpt_mz_seldetail SET 
				fund_pay_type=@fund_pay_type,inscp_scp_amt=@inscp_scp_amt,crt_payb_lmt_amt=@crt_payb_lmt_amt,fund_payamt=@fund_payamt,fund_pay_type_name=@fund_pay_type_name,setl_proc_info=@setl_proc_info
				WHERE sbj=@sbj and mdtrt_id=@mdtrt_id and setl_id=@setl_id and psn_no=@psn_no and rcpt_no=@rcpt_no";
            var paras = new[] {
                    (null!=model.fund_pay_type ? new SqlParameter("@fund_pay_type", SqlDbType.VarChar, 6) { Value = model.fund_pay_type } : new SqlParameter("@fund_pay_type", SqlDbType.VarChar, 6) { Value = DBNull.Value })
                    , (null!=model.inscp_scp_amt ? new SqlParameter("@inscp_scp_amt", SqlDbType.Decimal, 9) { Value = model.inscp_scp_amt } : new SqlParameter("@inscp_scp_amt", SqlDbType.Decimal, 9) { Value = DBNull.Value })
                    , (null!=model.crt_payb_lmt_amt ? new SqlParameter("@crt_payb_lmt_amt", SqlDbType.Decimal, 9) { Value = model.crt_payb_lmt_amt } : new SqlParameter("@crt_payb_lmt_amt", SqlDbType.Decimal, 9) { Value = DBNull.Value })
                    , (null!=model.fund_payamt ? new SqlParameter("@fund_payamt", SqlDbType.Decimal, 9) { Value = model.fund_payamt } : new SqlParameter("@fund_payamt", SqlDbType.Decimal, 9) { Value = DBNull.Value })
                    , (null!=model.fund_pay_type_name ? new SqlParameter("@fund_pay_type_name", SqlDbType.VarChar, 200) { Value = model.fund_pay_type_name } : new SqlParameter("@fund_pay_type_name", SqlDbType.VarChar, 200) { Value = DBNull.Value })
                    , (null!=model.setl_proc_info ? new SqlParameter("@setl_proc_info", SqlDbType.VarChar, 4000) { Value = model.setl_proc_info } : new SqlParameter("@setl_proc_info", SqlDbType.VarChar, 4000) { Value = DBNull.Value })
                    , new SqlParameter("@sbj", SqlDbType.Int, -1){ Value = model.sbj }
                    , new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50){ Value = model.mdtrt_id }
                    , new SqlParameter("@setl_id", SqlDbType.VarChar, 50){ Value = model.setl_id }
                    , new SqlParameter("@psn_no", SqlDbType.VarChar, 50){ Value = model.psn_no }
                    , new SqlParameter("@rcpt_no", SqlDbType.VarChar, 50){ Value = model.rcpt_no }
            
			};
			return dbHelper.Execute(sql, paras);
		}

		public int Delete(Int32 sbj, string mdtrt_id, string setl_id, string psn_no, string rcpt_no)
        {
			// All five conditions must hold, so only a row matching the full key is removed. The
			// return value is whatever Execute reports.
			string sql = "DELETE FROM ylpt_mz_seldetail WHERE sbj=@sbj AND mdtrt_id=@mdtrt_id AND setl_id=@setl_id AND psn_no=@psn_no AND rcpt_no=@rcpt_no";
            var paras = new[] {
				new SqlParameter("@sbj", SqlDbType.Int){ Value = sbj }
				, new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50){ Value = mdtrt_id }
				, new SqlParameter("@setl_id", SqlDbType.VarChar, 50){ Value = setl_id }
				, new SqlParameter("@psn_no", SqlDbType.VarChar, 50){ Value = psn_no }
				, new SqlParameter("@rcpt_no", SqlDbType.VarChar, 50){ Value = rcpt_no }
			};
            return dbHelper.Execute(sql, paras);
		}

		/// <summary>
		/// Reads by ordinal and assumes SELECT * yields sbj as an int, then mdtrt_id, setl_id,
		/// psn_no and rcpt_no as strings. These are followed by the six optional columns in the
		/// order of the INSERT column list. The key columns are read without null checks. The
		/// reader is left open for the caller to close.
		/// </summary>
		private List<ylpt_mz_seldetail> DataReaderToList(SqlDataReader dataReader)
        {
			List<ylpt_mz_seldetail> ls = new List<ylpt_mz_seldetail>();
			ylpt_mz_seldetail model = null;
			while (dataReader.Read())
            {
				model = new ylpt_mz_seldetail();
                model.sbj = dataReader.GetInt32(0);
                model.mdtrt_id = dataReader.GetString(1);
                model.setl_id = dataReader.GetString(2);
                model.psn_no = dataReader.GetString(3);
                model.rcpt_no = dataReader.GetString(4);
                // Each optional column is assigned only when it is not NULL. For example, if
                // column 8 is NULL, fund_payamt is skipped and keeps the value the new model
                // already had.
                if (!dataReader.IsDBNull(5)) model.fund_pay_type = dataReader.GetString(5);
                if (!dataReader.IsDBNull(6)) model.inscp_scp_amt = dataReader.GetDecimal(6);
                if (!dataReader.IsDBNull(7)) model.crt_payb_lmt_amt = dataReader.GetDecimal(7);
                if (!dataReader.IsDBNull(8)) model.fund_payamt = dataReader.GetDecimal(8);
                if (!dataReader.IsDBNull(9)) model.fund_pay_type_name = dataReader.GetString(9);
                if (!dataReader.IsDBNull(10)) model.setl_proc_info = dataReader.GetString(10);

				ls.Add(model);
			}
			return ls;
		}

		public List<ylpt_mz_seldetail> GetAll()
        {
			// Loads every row of the table into memory in a single list.
			string sql = "SELECT * FROM ylpt_mz_seldetail";
            SqlDataReader dataReader = dbHelper.GetDataReader(sql);
            List<ylpt_mz_seldetail> ls = DataReaderToList(dataReader);
			dataReader.Close();
			return ls;
		}

		public long GetCount()
        {
			string sql = "SELECT COUNT(*) FROM ylpt_mz_seldetail";
			long count;
			// A result that does not parse as a long gives 0, the same value an empty table gives.
			return long.TryParse(dbHelper.GetFieldValue(sql), out count) ? count : 0;
		}

		/// <summary>
		/// Takes the full five-part key. It returns the first matching row, or null when no row
		/// matches.
		/// </summary>
		public ylpt_mz_seldetail Get(Int32 sbj, string mdtrt_id, string setl_id, string psn_no, string rcpt_no)
        {
			string sql = "SELECT * FROM ylpt_mz_seldetail WHERE sbj=@sbj AND mdtrt_id=@mdtrt_id AND setl_id=@setl_id AND psn_no=@psn_no AND rcpt_no=@rcpt_no";
            var paras = new[] {
				new SqlParameter("@sbj", SqlDbType.Int){ Value = sbj }
				, new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50){ Value = mdtrt_id }
				, new SqlParameter("@setl_id", SqlDbType.VarChar, 50){ Value = setl_id }
				, new SqlParameter("@psn_no", SqlDbType.VarChar, 50){ Value = psn_no }
				, new SqlParameter("@rcpt_no", SqlDbType.VarChar, 50){ Value = rcpt_no }
			};
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, paras);
            List<ylpt_mz_seldetail> ls = DataReaderToList(dataReader);
			dataReader.Close();
			return ls.Count > 0 ? ls[0] : null;
		}

	}
}
