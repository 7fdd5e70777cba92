/*
 * Maps rows of the ylpt_zyba table to and from TorvaLorModel.ylpt_zyba objects, using
 * parameterized SQL that is run through one SQLHelper per instance. Add and Update bind the same
 * 21 column parameters, and Update also binds @id so that only one row changes. The read methods
 * get a SqlDataReader from the helper and pass it to DataReaderToList, which copies the rows into
 * models by column position. Each caller then closes the reader itself. Write results come back as
 * ints, and reads return an empty list or null when nothing matches.
 */
using TorvaLorModel;
using DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
namespace ValnoLio
{
    /// <summary>
    /// Holds no state apart from the helper, so every call builds and runs its own statement.
    /// </summary>
    public class ylpt_zyba
    {
		/// <summary>
		/// All methods share this helper, and the connection handling is left to SQLHelper.
		/// </summary>
		private SQLHelper dbHelper = new SQLHelper();
        public ylpt_zyba() { }

		/// <returns>0没有影响；-1有错误；大于0新建的ID</returns>
        public int Add(TorvaLorModel.ylpt_zyba model)
        {
			// The INSERT and SCOPE_IDENTITY run as one batch on one command, so the scalar
			// returned is the identity created by this insert and not one from another session.
			string sql = @"INSERT INTO ylpt_zyba
				(sbj,psn_no,insutype,tel,addr,insu_optins,diag_code,diag_name,dise_cond_dscr,reflin_medins_no,reflin_medins_name,mdtrtarea_admdvs,hosp_agre_refl_flag,refl_type,refl_date,refl_rea,refl_opnn,begndate,enddate,trt_dcla_detl_sn,refl_used_flag) 
				VALUES(@sbj,@psn_no,@insutype,@tel,@addr,@insu_optins,@diag_code,@diag_name,@dise_cond_dscr,@reflin_medins_no,@reflin_medins_name,@mdtrtarea_admdvs,@hosp_agre_refl_flag,@refl_type,@refl_date,@refl_rea,@refl_opnn,@begndate,@enddate,@trt_dcla_detl_sn,@refl_used_flag);
				SELECT SCOPE_IDENTITY();";
			// Each nullable property is sent as DBNull.Value rather than null, because an ADO.NET
			// parameter whose Value is null counts as not supplied. With DBNull.Value the column
			// gets SQL NULL instead.
			SqlParameter[] sqlPars = 
			{
				new SqlParameter("@sbj", SqlDbType.VarChar,50){ Value = model.sbj},
				model.psn_no != null ? new SqlParameter("@psn_no", SqlDbType.VarChar, 30){ Value = model.psn_no} : new SqlParameter("@psn_no", SqlDbType.VarChar, 30){ Value = DBNull.Value},
				model.insutype != null ? new SqlParameter("@insutype", SqlDbType.VarChar, 6){ Value = model.insutype} : new SqlParameter("@insutype", SqlDbType.VarChar, 6){ Value = DBNull.Value},
				model.tel != null ? new SqlParameter("@tel", SqlDbType.VarChar, 50){ Value = model.tel} : new SqlParameter("@tel", SqlDbType.VarChar, 50){ Value = DBNull.Value},
				model.addr != null ? new SqlParameter("@addr", SqlDbType.VarChar, 200){ Value = model.addr} : new SqlParameter("@addr", SqlDbType.VarChar, 200){ Value = DBNull.Value},
				model.insu_optins != null ? new SqlParameter("@insu_optins", SqlDbType.VarChar, 6){ Value = model.insu_optins} : new SqlParameter("@insu_optins", SqlDbType.VarChar, 6){ Value = DBNull.Value},
				model.diag_code != null ? new SqlParameter("@diag_code", SqlDbType.VarChar, 20){ Value = model.diag_code} : new SqlParameter("@diag_code", SqlDbType.VarChar, 20){ Value = DBNull.Value},
				model.diag_name != null ? new SqlParameter("@diag_name", SqlDbType.VarChar, 100){ Value = model.diag_name} : new SqlParameter("@diag_name", SqlDbType.VarChar, 100){ Value = DBNull.Value},
				model.dise_cond_dscr != null ? new SqlParameter("@dise_cond_dscr", SqlDbType.VarChar, 2000){ Value = model.dise_cond_dscr} : new SqlParameter("@dise_cond_dscr", SqlDbType.VarChar, 2000){ Value = DBNull.Value},
				model.reflin_medins_no != null ? new SqlParameter("@reflin_medins_no", SqlDbType.VarChar, 12){ Value = model.reflin_medins_no} : new SqlParameter("@reflin_medins_no", SqlDbType.VarChar, 12){ Value = DBNull.Value},
				model.reflin_medins_name != null ? new SqlParameter("@reflin_medins_name", SqlDbType.VarChar, 200){ Value = model.reflin_medins_name} : new SqlParameter("@reflin_medins_name", SqlDbType.VarChar, 200){ Value = DBNull.Value},
				model.mdtrtarea_admdvs != null ? new SqlParameter("@mdtrtarea_admdvs", SqlDbType.VarChar, 6){ Value = model.mdtrtarea_admdvs} : new SqlParameter("@mdtrtarea_admdvs", SqlDbType.VarChar, 6){ Value = DBNull.Value},
				model.hosp_agre_refl_flag != null ? new SqlParameter("@hosp_agre_refl_flag", SqlDbType.VarChar, 3){ Value = model.hosp_agre_refl_flag} : new SqlParameter("@hosp_agre_refl_flag", SqlDbType.VarChar, 3){ Value = DBNull.Value},
				model.refl_type != null ? new SqlParameter("@refl_type", SqlDbType.VarChar, 30){ Value = model.refl_type} : new SqlParameter("@refl_type", SqlDbType.VarChar, 30){ Value = DBNull.Value},
				model.refl_date != null ? new SqlParameter("@refl_date", SqlDbType.DateTime, 8){ Value = model.refl_date} : new SqlParameter("@refl_date", SqlDbType.DateTime, 8){ Value = DBNull.Value},
				model.refl_rea != null ? new SqlParameter("@refl_rea", SqlDbType.VarChar, 100){ Value = model.refl_rea} : new SqlParameter("@refl_rea", SqlDbType.VarChar, 100){ Value = DBNull.Value},
				model.refl_opnn != null ? new SqlParameter("@refl_opnn", SqlDbType.VarChar, 200){ Value = model.refl_opnn} : new SqlParameter("@refl_opnn", SqlDbType.VarChar, 200){ Value = DBNull.Value},
				model.begndate != null ? new SqlParameter("@begndate", SqlDbType.DateTime, 8){ Value = model.begndate} : new SqlParameter("@begndate", SqlDbType.DateTime, 8){ Value = DBNull.Value},
				model.enddate != null ? new SqlParameter("@enddate", SqlDbType.DateTime, 8){ Value = model.enddate} : new SqlParameter("@enddate", SqlDbType.DateTime, 8){ Value = DBNull.Value},
				model.trt_dcla_detl_sn != null ? new SqlParameter("@trt_dcla_detl_sn", SqlDbType.VarChar, 30){ Value = model.trt_dcla_detl_sn} : new SqlParameter("@trt_dcla_detl_sn", SqlDbType.VarChar, 30){ Value = DBNull.Value},
				model.refl_used_flag != null ? new SqlParameter("@refl_used_flag", SqlDbType.VarChar, 3){ Value = model.refl_used_flag} : new SqlParameter("@refl_used_flag", SqlDbType.VarChar, 3){ Value = DBNull.Value}			};
			// The variable exists only as the out target for TryParse, and its initial 0 is never
			// returned.
			int newID = 0;
			// If the scalar text parses as an int, the new ID is returned. If parsing fails for
			// any reason, the method returns -1, so a result of -1 cannot tell a database failure
			// apart from an unexpected scalar format.
			return int.TryParse(dbHelper.ExecuteScalar(sql, sqlPars), out newID) ? newID : -1;
        }

		/// <returns>0没有影响；-1有错误；大于0成功</returns>
        public int Update(TorvaLorModel.ylpt_zyba model)
        {
			// Every column is overwritten, so a property left null in the model clears that column
			// in the row. A caller that wants a partial change should load the row with Get first,
			// edit it and then pass it back.
			string sql = @"UPDATE ylpt_zyba SET 
				sbj=@sbj,psn_no=@psn_no,insutype=@insutype,tel=@tel,addr=@addr,insu_optins=@insu_optins,diag_code=@diag_code,diag_name=@diag_name,dise_cond_dscr=@dise_cond_dscr,reflin_medins_no=@reflin_medins_no,reflin_medins_name=@reflin_medins_name,mdtrtarea_admdvs=@mdtrtarea_admdvs,hosp_agre_refl_flag=@hosp_agre_refl_flag,refl_type=@refl_type,refl_date=@refl_date,refl_rea=@refl_rea,refl_opnn=@refl_opnn,begndate=@begndate,enddate=@enddate,trt_dcla_detl_sn=@trt_dcla_detl_sn,refl_used_flag=@refl_used_flag
				WHERE id=@id";
			// The parameters match the Add list field for field and differ only in the trailing
			// @id. A column added to one list therefore has to be added to the other, and to
			// DataReaderToList as well.
			SqlParameter[] sqlPars = 
			{
				new SqlParameter("@sbj", SqlDbType.VarChar,50){ Value = model.sbj},
				model.psn_no != null ? new SqlParameter("@psn_no", SqlDbType.VarChar, 30){ Value = model.psn_no} : new SqlParameter("@psn_no", SqlDbType.VarChar, 30){ Value = DBNull.Value},
				model.insutype != null ? new SqlParameter("@insutype", SqlDbType.VarChar, 6){ Value = model.insutype} : new SqlParameter("@insutype", SqlDbType.VarChar, 6){ Value = DBNull.Value},
				model.tel != null ? new SqlParameter("@tel", SqlDbType.VarChar, 50){ Value = model.tel} : new SqlParameter("@tel", SqlDbType.VarChar, 50){ Value = DBNull.Value},
				model.addr != null ? new SqlParameter("@addr", SqlDbType.VarChar, 200){ Value = model.addr} : new SqlParameter("@addr", SqlDbType.VarChar, 200){ Value = DBNull.Value},
				model.insu_optins != null ? new SqlParameter("@insu_optins", SqlDbType.VarChar, 6){ Value = model.insu_optins} : new SqlParameter("@insu_optins", SqlDbType.VarChar, 6){ Value = DBNull.Value},
				model.diag_code != null ? new SqlParameter("@diag_code", SqlDbType.VarChar, 20){ Value = model.diag_code} : new SqlParameter("@diag_code", SqlDbType.VarChar, 20){ Value = DBNull.Value},
				model.diag_name != null ? new SqlParameter("@diag_name", SqlDbType.VarChar, 100){ Value = model.diag_name} : new SqlParameter("@diag_name", SqlDbType.VarChar, 100){ Value = DBNull.Value},
				model.dise_cond_dscr != null ? new SqlParameter("@dise_cond_dscr", SqlDbType.VarChar, 2000){ Value = model.dise_cond_dscr} : new SqlParameter("@dise_cond_dscr", SqlDbType.VarChar, 2000){ Value = DBNull.Value},
				model.reflin_medins_no != null ? new SqlParameter("@reflin_medins_no", SqlDbType.VarChar, 12){ Value = model.reflin_medins_no} : new SqlParameter("@reflin_medins_no", SqlDbType.VarChar, 12){ Value = DBNull.Value},
				model.reflin_medins_name != null ? new SqlParameter("@reflin_medins_name", SqlDbType.VarChar, 200){ Value = model.reflin_medins_name} : new SqlParameter("@reflin_medins_name", SqlDbType.VarChar, 200){ Value = DBNull.Value},
				model.mdtrtarea_admdvs != null ? new SqlParameter("@mdtrtarea_admdvs", SqlDbType.VarChar, 6){ Value = model.mdtrtarea_admdvs} : new SqlParameter("@mdtrtarea_admdvs", SqlDbType.VarChar, 6){ Value = DBNull.Value},
				model.hosp_agre_refl_flag != null ? new SqlParameter("@hosp_agre_refl_flag", SqlDbType.VarChar, 3){ Value = model.hosp_agre_refl_flag} : new SqlParameter("@hosp_agre_refl_flag", SqlDbType.VarChar, 3){ Value = DBNull.Value},
				model.refl_type != null ? new SqlParameter("@refl_type", SqlDbType.VarChar, 30){ Value = model.refl_type} : new SqlParameter("@refl_type", SqlDbType.VarChar, 30){ Value = DBNull.Value},
				model.refl_date != null ? new SqlParameter("@refl_date", SqlDbType.DateTime, 8){ Value = model.refl_date} : new SqlParameter("@refl_date", SqlDbType.DateTime, 8){ Value = DBNull.Value},
				model.refl_rea != null ? new SqlParameter("@refl_rea", SqlDbType.VarChar, 100){ Value = model.refl_rea} : new SqlParameter("@refl_rea", SqlDbType.VarChar, 100){ Value = DBNull.Value},
				model.refl_opnn != null ? new SqlParameter("@refl_opnn", SqlDbType.VarChar, 200){ Value = model.refl_opnn} : new SqlParameter("@refl_opnn", SqlDbType.VarChar, 200){ Value = DBNull.Value},
				model.begndate != null ? new SqlParameter("@begndate", SqlDbType.DateTime, 8){ Value = model.begndate} : new SqlParameter("@begndate", SqlDbType.DateTime, 8){ Value = DBNull.Value},
				model.enddate != null ? new SqlParameter("@enddate", SqlDbType.DateTime, 8){ Value = model.enddate} : new SqlParameter("@enddate", SqlDbType.DateTime, 8){ Value = DBNull.Value},
				model.trt_dcla_detl_sn != null ? new SqlParameter("@trt_dcla_detl_sn", SqlDbType.VarChar, 30){ Value = model.trt_dcla_detl_sn} : new SqlParameter("@trt_dcla_detl_sn", SqlDbType.VarChar, 30){ Value = DBNull.Value},
				model.refl_used_flag != null ? new SqlParameter("@refl_used_flag", SqlDbType.VarChar, 3){ Value = model.refl_used_flag} : new SqlParameter("@refl_used_flag", SqlDbType.VarChar, 3){ Value = DBNull.Value},
				new SqlParameter("@id", SqlDbType.Int,-1){ Value = model.id}			};
			// The value from the helper is returned unchanged. Going by the doc comment, an id
			// with no matching row gives 0 rather than an error.
			return dbHelper.Execute(sql, sqlPars);
        }

		/// <returns>0没有影响；-1有错误；大于0影响条数</returns>
        public int Delete(int id)
        {
			// The filter is on the key, so at most one row is removed for a given id.
			string sql = "DELETE FROM ylpt_zyba WHERE id=@id";
			SqlParameter[] sqlPars = { new SqlParameter("@id", SqlDbType.Int){ Value = id} };
			// A result of 0 means no row had that id, which callers can tell apart from -1.
			return dbHelper.Execute(sql, sqlPars);
        }

        /// <summary>结果集转换成列表，注意：SqlDataReader复制到内存，但本函数未关闭它</summary>
        private List<TorvaLorModel.ylpt_zyba> DataReaderToList(SqlDataReader dataReader)
        {
			// If the reader yields no rows, this empty list is returned as is, never null.
			List<TorvaLorModel.ylpt_zyba> modelList = new List<TorvaLorModel.ylpt_zyba>();
			TorvaLorModel.ylpt_zyba model = null;
			// Each Read moves the reader forward for good, so the reader is used up after this
			// loop and cannot be read a second time.
			while (dataReader.Read())
			{
               // A new model is made for each row so that list entries never share an instance.
               model = new TorvaLorModel.ylpt_zyba();
                // Reads go by ordinal, which ties this code to SELECT * returning id first and
                // then the 21 columns in the INSERT order. Reordering or adding table columns
                // would shift every index below.
                model.id = dataReader.GetInt32(0);
                // sbj is read with no IsDBNull check, unlike the other columns, so this code
                // expects the column to always hold a value.
                model.sbj = dataReader.GetString(1);
                // When a column is NULL its property keeps the default from the model constructor
                // and is not set to anything here.
                if (!dataReader.IsDBNull(2)) model.psn_no = dataReader.GetString(2);
                if (!dataReader.IsDBNull(3)) model.insutype = dataReader.GetString(3);
                if (!dataReader.IsDBNull(4)) model.tel = dataReader.GetString(4);
                if (!dataReader.IsDBNull(5)) model.addr = dataReader.GetString(5);
                if (!dataReader.IsDBNull(6)) model.insu_optins = dataReader.GetString(6);
                if (!dataReader.IsDBNull(7)) model.diag_code = dataReader.GetString(7);
                if (!dataReader.IsDBNull(8)) model.diag_name = dataReader.GetString(8);
                if (!dataReader.IsDBNull(9)) model.dise_cond_dscr = dataReader.GetString(9);
                if (!dataReader.IsDBNull(10)) model.reflin_medins_no = dataReader.GetString(10);
                if (!dataReader.IsDBNull(11)) model.reflin_medins_name = dataReader.GetString(11);
                if (!dataReader.IsDBNull(12)) model.mdtrtarea_admdvs = dataReader.GetString(12);
                if (!dataReader.IsDBNull(13)) model.hosp_agre_refl_flag = dataReader.GetString(13);
                if (!dataReader.IsDBNull(14)) model.refl_type = dataReader.GetString(14);
                // Ordinals 15, 18 and 19 hold the datetime columns refl_date, begndate and
                // enddate, so they use GetDateTime. Every other ordinal after 0 is read as a
                // string.
                if (!dataReader.IsDBNull(15)) model.refl_date = dataReader.GetDateTime(15);
                if (!dataReader.IsDBNull(16)) model.refl_rea = dataReader.GetString(16);
                if (!dataReader.IsDBNull(17)) model.refl_opnn = dataReader.GetString(17);
                if (!dataReader.IsDBNull(18)) model.begndate = dataReader.GetDateTime(18);
                if (!dataReader.IsDBNull(19)) model.enddate = dataReader.GetDateTime(19);
                if (!dataReader.IsDBNull(20)) model.trt_dcla_detl_sn = dataReader.GetString(20);
                if (!dataReader.IsDBNull(21)) model.refl_used_flag = dataReader.GetString(21);
				// The model is added only after all 22 fields are filled in.
				modelList.Add(model);
			}
			return modelList;
        }

		/// <returns>返回列表，没有则长度为0</returns>
        public List<TorvaLorModel.ylpt_zyba> GetAll()
        {
			// There is no WHERE or paging, so the whole table is loaded into memory at once.
			string sql = "SELECT * FROM ylpt_zyba";
			SqlDataReader reader = dbHelper.GetDataReader(sql);
			List<TorvaLorModel.ylpt_zyba> modelList = DataReaderToList(reader);
			// The reader is closed here because DataReaderToList leaves it open. An exception
			// thrown during the copy skips this line.
			reader.Close();
			return modelList;
        }

		/// <returns>大于0成功</returns>
        public long GetCount()
        {
			// COUNT(*) includes every row, whatever NULLs its columns hold.
			string sql = "SELECT COUNT(*) FROM ylpt_zyba";
			long count;
			// Both an empty table and a value that does not parse come back as 0, so the doc
			// comment's "greater than 0" is the only unambiguous success.
			return long.TryParse(dbHelper.GetFieldValue(sql), out count) ? count : 0;
        }

		/// <returns>返回对象，没有则为null</returns>
        public TorvaLorModel.ylpt_zyba Get(int id)
        {
			// The id filter matches at most one row, which is why only the first list entry is
			// used below.
			string sql = "SELECT * FROM ylpt_zyba WHERE id=@id";
			SqlParameter[] sqlPars = { new SqlParameter("@id", SqlDbType.Int){ Value = id} };
			SqlDataReader reader = dbHelper.GetDataReader(sql, sqlPars);
			List<TorvaLorModel.ylpt_zyba> modelList = DataReaderToList(reader);
			// The reader is closed before the result is picked, so the model returned no longer
			// depends on it.
			reader.Close();
			// For example, when no row has the id the list has length 0 and the result is null, so
			// callers must check for null before use.
			return modelList.Count > 0 ? modelList[0] : null;
        }

		/// <summary>
		/// Returns every row with both the given psn_no and the given sbj. Because the two are not
		/// required to be unique, there can be several results.
		/// </summary>
		public List<TorvaLorModel.ylpt_zyba> Get(string PsnNo, string sbj)
        {
			// Both conditions must hold, and a SQL equality test never matches NULL, so rows whose
			// psn_no is NULL are never returned.
			string sql = "SELECT * FROM ylpt_zyba WHERE Psn_No=@PsnNo and sbj=@sbj";
			// The parameters are bound by name, so their order in the array differs from the SQL
			// without effect. Their types and sizes match the ones Add uses for these columns.
			SqlParameter[] sqlPars = { new SqlParameter("@sbj", SqlDbType.VarChar, 50){ Value = sbj}, new SqlParameter("@PsnNo", SqlDbType.VarChar, 30){ Value = PsnNo} };
			SqlDataReader reader = dbHelper.GetDataReader(sql, sqlPars);
			List<TorvaLorModel.ylpt_zyba> modelList = DataReaderToList(reader);
			// As in GetAll, the reader is closed after the copy because DataReaderToList does not
			// close it.
			reader.Close();
			// An empty list, never null, means no row matched the pair.
			return modelList;
        }
    }
}
