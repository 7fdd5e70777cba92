/*
 * Reads and writes rows of the ylpt_opspdiseinfo table as TorvaLorModel.ylpt_opspdiseinfo objects,
 * using a SQLHelper held by each instance. Writes build parameterised SQL and return the int from
 * dbHelper.Execute. Reads open a reader with dbHelper.GetDataReader, map its rows in
 * DataReaderToList and then close it. Single rows are matched on sbj, psn_no, setl_id and
 * oprn_oprt_code, while the group methods use only the first three.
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
	public class ylpt_opspdiseinfo
	{
		private SQLHelper dbHelper = new SQLHelper();

		public ylpt_opspdiseinfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// Inserts one row. oprn_oprt_name and oprn_oprt_code become DBNull.Value when null, while
		/// the three group fields are bound as given.
		/// </summary>
		public int Add(TorvaLorModel.ylpt_opspdiseinfo model)
		{
			string sql = 
			@"INSERT INTO ylpt_opspdiseinfo
				(sbj,psn_no,setl_id,oprn_oprt_name,oprn_oprt_code) 
				VALUES(@sbj,@psn_no,@setl_id,@oprn_oprt_name,@oprn_oprt_code)";

			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=model.sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=model.psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=model.setl_id},
					new SqlParameter("@oprn_oprt_name", SqlDbType.VarChar,500){Value= model.oprn_oprt_name==null ? (object)DBNull.Value:model.oprn_oprt_name},
					new SqlParameter("@oprn_oprt_code", SqlDbType.VarChar,30){Value= model.oprn_oprt_code==null ? (object)DBNull.Value:model.oprn_oprt_code}};

			return dbHelper.Execute(sql, parameters);
		}

		/// <summary>
		/// Only oprn_oprt_name can change. When it is null, the SET clause assigns the column to
		/// itself, so the statement is still valid and runs against the matching row without
		/// changing its value.
		/// </summary>
		public int Update(TorvaLorModel.ylpt_opspdiseinfo model)
		{
			string strSql = @"UPDATE ylpt_opspdiseinfo SET  ";
			if(model.oprn_oprt_name!=null)
			{
				strSql += @"oprn_oprt_name=@oprn_oprt_name";
			}
			else
			{
				strSql += @"oprn_oprt_name=oprn_oprt_name";
			}

			if (strSql.TrimEnd().EndsWith(",")) strSql = strSql.TrimEnd().Substring(0, strSql.TrimEnd().Length - 1);

			// oprn_oprt_code is part of the row key here, so it selects the row and is never
			// changed by this method.
			strSql += @"  WHERE sbj=@sbj and psn_no=@psn_no and setl_id=@setl_id and oprn_oprt_code=@oprn_oprt_code";

			List<SqlParameter> parameters = new List<SqlParameter>();
			// The name parameter is added only when the SQL refers to @oprn_oprt_name. In the
			// self-assignment case there is no such placeholder, so no parameter is needed.
			if(model.oprn_oprt_name!=null)
			{
				parameters.Add(new SqlParameter("@oprn_oprt_name", SqlDbType.VarChar,500){Value=model.oprn_oprt_name});
			}
			parameters.Add(new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=model.sbj});
			parameters.Add(new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=model.psn_no});
			parameters.Add(new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=model.setl_id});
			parameters.Add(new SqlParameter("@oprn_oprt_code", SqlDbType.VarChar,30){Value=model.oprn_oprt_code});

			return dbHelper.Execute(strSql, parameters.ToArray());
		}

		/// <summary>
		/// Removes every row that shares sbj, psn_no and setl_id, whatever its code.
		/// </summary>
		public int DeleteList(string sbj ,string psn_no ,string setl_id )
		{
			string sql = @"DELETE FROM ylpt_opspdiseinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id";

			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id}};

			return dbHelper.Execute(sql, parameters);
		}

		/// <summary>
		/// Removes the rows matching all four key values, the same key that Update and Get use.
		/// </summary>
		public int Delete(string sbj ,string psn_no ,string setl_id ,string oprn_oprt_code )
		{
			string sql = @"DELETE FROM ylpt_opspdiseinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id AND oprn_oprt_code=@oprn_oprt_code";

			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id},
					new SqlParameter("@oprn_oprt_code", SqlDbType.VarChar,30){Value=oprn_oprt_code}};

			return dbHelper.Execute(sql, parameters);
		}

		/// <summary>
		/// 将读取的对象列表转换为泛型列表
		/// </summary>
		/// <param name="dataReader"></param>
		/// <returns></returns>
		private List<TorvaLorModel.ylpt_opspdiseinfo> DataReaderToList(SqlDataReader dataReader)
		{
			List<TorvaLorModel.ylpt_opspdiseinfo> infoList = new List<TorvaLorModel.ylpt_opspdiseinfo>();
			TorvaLorModel.ylpt_opspdiseinfo info = null;

			// Builds one model per row, and no rows gives an empty list. sbj, psn_no and setl_id
			// are read with GetString, which throws on NULL. Name and code stay null on the model
			// when their column is NULL.
			while (dataReader.Read())
			{
				info = new TorvaLorModel.ylpt_opspdiseinfo();

				info.sbj = dataReader.GetString(dataReader.GetOrdinal("sbj"));
				info.psn_no = dataReader.GetString(dataReader.GetOrdinal("psn_no"));
				info.setl_id = dataReader.GetString(dataReader.GetOrdinal("setl_id"));
				if(!dataReader.IsDBNull(dataReader.GetOrdinal("oprn_oprt_name")))
				    		info.oprn_oprt_name = dataReader.GetString(dataReader.GetOrdinal("oprn_oprt_name"));
				if(!dataReader.IsDBNull(dataReader.GetOrdinal("oprn_oprt_code")))
				    		info.oprn_oprt_code = dataReader.GetString(dataReader.GetOrdinal("oprn_oprt_code"));

				infoList.Add(info);
			}
			return infoList;
		}

		/// <summary>
		/// 获取所有数据列表
		/// </summary>
		public List<TorvaLorModel.ylpt_opspdiseinfo> GetAll()
		{
			string strSql = @"SELECT * FROM ylpt_opspdiseinfo";

			// The caller opens the reader and closes it after mapping. DataReaderToList only reads
			// from it.
			SqlDataReader dataReader = dbHelper.GetDataReader(strSql);
			List<TorvaLorModel.ylpt_opspdiseinfo> infoList = DataReaderToList(dataReader);
			dataReader.Close();

			return infoList;
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public long GetCount()
		{
			string strSql = @"SELECT COUNT(*) FROM ylpt_opspdiseinfo";
			long counts;
			// Falls back to 0 when the value from GetFieldValue cannot be parsed as a long,
			// including when it is null.
			return long.TryParse(dbHelper.GetFieldValue(strSql), out counts) ? counts : 0;
		}

		public List<TorvaLorModel.ylpt_opspdiseinfo> GetList(string sbj ,string psn_no ,string setl_id )
		{
			string strSql = @"SELECT * FROM ylpt_opspdiseinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id";

			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id}};
			// Returns every row of the three-value group that DeleteList also uses.
			SqlDataReader dataReader = dbHelper.GetDataReader(strSql, parameters);
			List<TorvaLorModel.ylpt_opspdiseinfo> infoList = DataReaderToList(dataReader);
			dataReader.Close();

			return infoList;
		}

		public TorvaLorModel.ylpt_opspdiseinfo Get(string sbj ,string psn_no ,string setl_id ,string oprn_oprt_code )
		{
			string strSql = @"SELECT * FROM ylpt_opspdiseinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id AND oprn_oprt_code=@oprn_oprt_code";

			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id},
					new SqlParameter("@oprn_oprt_code", SqlDbType.VarChar,30){Value=oprn_oprt_code}};
			SqlDataReader dataReader = dbHelper.GetDataReader(strSql, parameters);
			List<TorvaLorModel.ylpt_opspdiseinfo> infoList = DataReaderToList(dataReader);
			dataReader.Close();

			// Keeps the first mapped row, or gives null when nothing matched.
			return infoList.Count > 0 ? infoList[0] : null;
		}
		#endregion  BasicMethod
	}
}
