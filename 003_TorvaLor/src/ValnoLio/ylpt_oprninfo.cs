/*
 * Reads and writes rows of the ylpt_oprninfo table as TorvaLorModel.ylpt_oprninfo objects, using
 * one SQLHelper held by each instance. Add, Update and the two deletes build parameterised SQL and
 * pass the int from dbHelper.Execute back unchanged. The read methods open a reader with
 * dbHelper.GetDataReader, hand it to DataReaderToList to map the rows, and then close the reader
 * themselves. Single rows are matched on five values: sbj, psn_no, setl_id, oprn_oprt_type and
 * oprn_oprt_code. DeleteList and GetList match on only the first three, so they may touch several
 * rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using DataAccess;
using TorvaLorModel;


namespace ValnoLio
{
	public class ylpt_oprninfo
	{
		/// <summary>
		/// Each instance gets its own helper. No reader is kept in a field, so each read method
		/// opens and closes its own.
		/// </summary>
		private SQLHelper dbHelper = new SQLHelper();

		public ylpt_oprninfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// Inserts one row with all thirteen columns. The first seven values are bound as they are.
		/// anst_way, anst_dr_code and the four times are sent as DBNull.Value when null, so those
		/// columns are stored as NULL.
		/// </summary>
		public int Add(TorvaLorModel.ylpt_oprninfo model)
		{
			string sql = 
			@"INSERT INTO ylpt_oprninfo
				(sbj,psn_no,setl_id,oprn_oprt_type,oprn_oprt_name,oprn_oprt_code,oper_dr_code,anst_way,anst_dr_code,oprn_oprt_begntime,oprn_oprt_endtime,anst_begntime,anst_endtime) 
				VALUES(@sbj,@psn_no,@setl_id,@oprn_oprt_type,@oprn_oprt_name,@oprn_oprt_code,@oper_dr_code,@anst_way,@anst_dr_code,@oprn_oprt_begntime,@oprn_oprt_endtime,@anst_begntime,@anst_endtime)";

			// Parameter sizes set the widths sent for each value, for example sbj VarChar(10),
			// oprn_oprt_type VarChar(3) and oprn_oprt_name VarChar(500). The (object) casts give
			// both branches of each ternary a common type.
			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=model.sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=model.psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=model.setl_id},
					new SqlParameter("@oprn_oprt_type", SqlDbType.VarChar,3){Value=model.oprn_oprt_type},
					new SqlParameter("@oprn_oprt_name", SqlDbType.VarChar,500){Value=model.oprn_oprt_name},
					new SqlParameter("@oprn_oprt_code", SqlDbType.VarChar,30){Value=model.oprn_oprt_code},
					new SqlParameter("@oper_dr_code", SqlDbType.VarChar,20){Value=model.oper_dr_code},
					new SqlParameter("@anst_way", SqlDbType.VarChar,6){Value= model.anst_way==null ? (object)DBNull.Value:model.anst_way},
					new SqlParameter("@anst_dr_code", SqlDbType.VarChar,20){Value= model.anst_dr_code==null ? (object)DBNull.Value:model.anst_dr_code},
					new SqlParameter("@oprn_oprt_begntime", SqlDbType.DateTime){Value= model.oprn_oprt_begntime==null ? (object)DBNull.Value:model.oprn_oprt_begntime},
					new SqlParameter("@oprn_oprt_endtime", SqlDbType.DateTime){Value= model.oprn_oprt_endtime==null ? (object)DBNull.Value:model.oprn_oprt_endtime},
					new SqlParameter("@anst_begntime", SqlDbType.DateTime){Value= model.anst_begntime==null ? (object)DBNull.Value:model.anst_begntime},
					new SqlParameter("@anst_endtime", SqlDbType.DateTime){Value= model.anst_endtime==null ? (object)DBNull.Value:model.anst_endtime}};

			return dbHelper.Execute(sql, parameters);
		}

		/// <summary>
		/// Changes only the fields that are non-null on the model, so a null property leaves its
		/// column as it is. A column cannot be set to NULL through this method. The five key fields
		/// are never changed; they select the row in the WHERE clause.
		/// </summary>
		public int Update(TorvaLorModel.ylpt_oprninfo model)
		{
			string strSql = @"UPDATE ylpt_oprninfo SET  ";
			// Each non-null field appends "col=@col,", except anst_endtime, the last one, which
			// has no comma. Example: with only oper_dr_code and anst_way set, the text becomes
			// "SET  oper_dr_code=@oper_dr_code,anst_way=@anst_way," before the trim below.
			if(model.oprn_oprt_name!=null)
			{
				strSql += @"oprn_oprt_name=@oprn_oprt_name,";
			}
			if(model.oper_dr_code!=null)
			{
				strSql += @"oper_dr_code=@oper_dr_code,";
			}
			if(model.anst_way!=null)
			{
				strSql += @"anst_way=@anst_way,";
			}
			if(model.anst_dr_code!=null)
			{
				strSql += @"anst_dr_code=@anst_dr_code,";
			}
			if(model.oprn_oprt_begntime!=null)
			{
				strSql += @"oprn_oprt_begntime=@oprn_oprt_begntime,";
			}
			if(model.oprn_oprt_endtime!=null)
			{
				strSql += @"oprn_oprt_endtime=@oprn_oprt_endtime,";
			}
			if(model.anst_begntime!=null)
			{
				strSql += @"anst_begntime=@anst_begntime,";
			}
			if(model.anst_endtime!=null)
			{
				strSql += @"anst_endtime=@anst_endtime";
			}

			// Drops the single trailing comma left whenever anst_endtime was not appended. In the
			// example above, the clause then ends with "anst_way=@anst_way" and is followed
			// directly by WHERE.
			if (strSql.TrimEnd().EndsWith(",")) strSql = strSql.TrimEnd().Substring(0, strSql.TrimEnd().Length - 1);

			strSql += @"  WHERE sbj=@sbj and psn_no=@psn_no and setl_id=@setl_id and oprn_oprt_type=@oprn_oprt_type and oprn_oprt_code=@oprn_oprt_code";

			// Parameters are added under the same null tests as the SET fragments, so every
			// placeholder in the SQL has one matching parameter and none is extra. The five key
			// parameters are added last, for the WHERE clause.
			List<SqlParameter> parameters = new List<SqlParameter>();
			if(model.oprn_oprt_name!=null)
			{
				parameters.Add(new SqlParameter("@oprn_oprt_name", SqlDbType.VarChar,500){Value=model.oprn_oprt_name});
			}
			if(model.oper_dr_code!=null)
			{
				parameters.Add(new SqlParameter("@oper_dr_code", SqlDbType.VarChar,20){Value=model.oper_dr_code});
			}
			if(model.anst_way!=null)
			{
				parameters.Add(new SqlParameter("@anst_way", SqlDbType.VarChar,6){Value=model.anst_way});
			}
			if(model.anst_dr_code!=null)
			{
				parameters.Add(new SqlParameter("@anst_dr_code", SqlDbType.VarChar,20){Value=model.anst_dr_code});
			}
			if(model.oprn_oprt_begntime!=null)
			{
				parameters.Add(new SqlParameter("@oprn_oprt_begntime", SqlDbType.DateTime){Value=model.oprn_oprt_begntime});
			}
			if(model.oprn_oprt_endtime!=null)
			{
				parameters.Add(new SqlParameter("@oprn_oprt_endtime", SqlDbType.DateTime){Value=model.oprn_oprt_endtime});
			}
			if(model.anst_begntime!=null)
			{
				parameters.Add(new SqlParameter("@anst_begntime", SqlDbType.DateTime){Value=model.anst_begntime});
			}
			if(model.anst_endtime!=null)
			{
				parameters.Add(new SqlParameter("@anst_endtime", SqlDbType.DateTime){Value=model.anst_endtime});
			}
			parameters.Add(new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=model.sbj});
			parameters.Add(new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=model.psn_no});
			parameters.Add(new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=model.setl_id});
			parameters.Add(new SqlParameter("@oprn_oprt_type", SqlDbType.VarChar,3){Value=model.oprn_oprt_type});
			parameters.Add(new SqlParameter("@oprn_oprt_code", SqlDbType.VarChar,30){Value=model.oprn_oprt_code});

			return dbHelper.Execute(strSql, parameters.ToArray());
		}

		/// <summary>
		/// Removes every row that shares sbj, psn_no and setl_id, whatever its type and code.
		/// </summary>
		public int DeleteList(string sbj ,string psn_no ,string setl_id )
		{
			string sql = @"DELETE FROM ylpt_oprninfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id";

			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id}};

			return dbHelper.Execute(sql, parameters);
		}

		/// <summary>
		/// Removes the rows matching all five key values, the same key that Update and Get use.
		/// </summary>
		public int Delete(string sbj ,string psn_no ,string setl_id ,string oprn_oprt_type ,string oprn_oprt_code )
		{
			string sql = @"DELETE FROM ylpt_oprninfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id AND oprn_oprt_type=@oprn_oprt_type AND oprn_oprt_code=@oprn_oprt_code";

			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id},
					new SqlParameter("@oprn_oprt_type", SqlDbType.VarChar,3){Value=oprn_oprt_type},
					new SqlParameter("@oprn_oprt_code", SqlDbType.VarChar,30){Value=oprn_oprt_code}};

			return dbHelper.Execute(sql, parameters);
		}

		/// <summary>
		/// 将读取的对象列表转换为泛型列表
		/// </summary>
		/// <param name="dataReader"></param>
		/// <returns></returns>
		private List<TorvaLorModel.ylpt_oprninfo> DataReaderToList(SqlDataReader dataReader)
		{
			// Reads forward until Read returns false and builds one new model per row. A query
			// with no rows gives an empty list, not null. The caller owns the reader and closes it
			// afterwards.
			List<TorvaLorModel.ylpt_oprninfo> infoList = new List<TorvaLorModel.ylpt_oprninfo>();
			TorvaLorModel.ylpt_oprninfo info = null;

			while (dataReader.Read())
			{
				info = new TorvaLorModel.ylpt_oprninfo();

				// These seven columns are read with GetString without a NULL check. GetString
				// throws on a NULL, so a NULL in any of them stops the whole mapping.
				info.sbj = dataReader.GetString(dataReader.GetOrdinal("sbj"));
				info.psn_no = dataReader.GetString(dataReader.GetOrdinal("psn_no"));
				info.setl_id = dataReader.GetString(dataReader.GetOrdinal("setl_id"));
				info.oprn_oprt_type = dataReader.GetString(dataReader.GetOrdinal("oprn_oprt_type"));
				info.oprn_oprt_name = dataReader.GetString(dataReader.GetOrdinal("oprn_oprt_name"));
				info.oprn_oprt_code = dataReader.GetString(dataReader.GetOrdinal("oprn_oprt_code"));
				info.oper_dr_code = dataReader.GetString(dataReader.GetOrdinal("oper_dr_code"));
				// The six optional columns are tested with IsDBNull first. When a column is NULL,
				// the property keeps the value a new model starts with.
				if(!dataReader.IsDBNull(dataReader.GetOrdinal("anst_way")))
				    		info.anst_way = dataReader.GetString(dataReader.GetOrdinal("anst_way"));
				if(!dataReader.IsDBNull(dataReader.GetOrdinal("anst_dr_code")))
				    		info.anst_dr_code = dataReader.GetString(dataReader.GetOrdinal("anst_dr_code"));
				if(!dataReader.IsDBNull(dataReader.GetOrdinal("oprn_oprt_begntime")))
				    		info.oprn_oprt_begntime = dataReader.GetDateTime(dataReader.GetOrdinal("oprn_oprt_begntime"));
				if(!dataReader.IsDBNull(dataReader.GetOrdinal("oprn_oprt_endtime")))
				    		info.oprn_oprt_endtime = dataReader.GetDateTime(dataReader.GetOrdinal("oprn_oprt_endtime"));
				if(!dataReader.IsDBNull(dataReader.GetOrdinal("anst_begntime")))
				    		info.anst_begntime = dataReader.GetDateTime(dataReader.GetOrdinal("anst_begntime"));
				if(!dataReader.IsDBNull(dataReader.GetOrdinal("anst_endtime")))
				    		info.anst_endtime = dataReader.GetDateTime(dataReader.GetOrdinal("anst_endtime"));

				infoList.Add(info);
			}
			return infoList;
		}

		/// <summary>
		/// 获取所有数据列表
		/// </summary>
		public List<TorvaLorModel.ylpt_oprninfo> GetAll()
		{
			// Loads the whole table into one list in memory.
			string strSql = @"SELECT * FROM ylpt_oprninfo";

			SqlDataReader dataReader = dbHelper.GetDataReader(strSql);
			List<TorvaLorModel.ylpt_oprninfo> infoList = DataReaderToList(dataReader);
			// The reader is closed only after DataReaderToList has consumed every row.
			dataReader.Close();

			return infoList;
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public long GetCount()
		{
			string strSql = @"SELECT COUNT(*) FROM ylpt_oprninfo";
			long counts;
			// The text from GetFieldValue is parsed as a long. If it cannot be parsed, including
			// when it is null, the result falls back to 0, so 0 can mean an empty table or a
			// failed parse.
			return long.TryParse(dbHelper.GetFieldValue(strSql), out counts) ? counts : 0;
		}

		/// <summary>
		/// Returns all rows in the three-value group that DeleteList also uses, in whatever order
		/// the database returns them.
		/// </summary>
		public List<TorvaLorModel.ylpt_oprninfo> GetList(string sbj ,string psn_no ,string setl_id )
		{
			string strSql = @"SELECT * FROM ylpt_oprninfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id";

			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id}};
			SqlDataReader dataReader = dbHelper.GetDataReader(strSql, parameters);
			List<TorvaLorModel.ylpt_oprninfo> infoList = DataReaderToList(dataReader);
			dataReader.Close();

			return infoList;
		}

		public TorvaLorModel.ylpt_oprninfo Get(string sbj ,string psn_no ,string setl_id ,string oprn_oprt_type ,string oprn_oprt_code )
		{
			string strSql = @"SELECT * FROM ylpt_oprninfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id AND oprn_oprt_type=@oprn_oprt_type AND oprn_oprt_code=@oprn_oprt_code";

			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id},
					new SqlParameter("@oprn_oprt_type", SqlDbType.VarChar,3){Value=oprn_oprt_type},
					new SqlParameter("@oprn_oprt_code", SqlDbType.VarChar,30){Value=oprn_oprt_code}};
			SqlDataReader dataReader = dbHelper.GetDataReader(strSql, parameters);
			List<TorvaLorModel.ylpt_oprninfo> infoList = DataReaderToList(dataReader);
			dataReader.Close();

			// No match gives null. If several rows match, only the first one read is returned.
			return infoList.Count > 0 ? infoList[0] : null;
		}
		#endregion  BasicMethod
	}
}
