/*
 * Reads and writes rows of the YLPT_VS_His table through parameterized SQL, and maps each row to a
 * TorvaLorModel.YLPT_VS_His object. A row is identified by the combination of sbj, YYCode and
 * YYSpec. Update, Delete, Get, GetListByYycodeYYspec and UpdateFLag all locate their row by that
 * key, and Update never changes it. Add, Update and Delete run through the sqlHandler field. Every
 * read and UpdateFLag use the SQLHelper field instead. Every reader-based query sends its
 * SqlDataReader to the shared DataReaderToList mapper, which reads columns by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DataAccess;
using TorvaLorModel;

namespace ValnoLio
{
	/// <summary>
    /// 医疗平台维护历史表
    /// </summary>
    public class YLPT_VS_His
    {
        /// <summary>
        /// Used by every SELECT, by the paged DataTable query and by UpdateFLag; each call passes
        /// the SQL text and, where there is one, the parameter array.
        /// </summary>
        private SQLHelper dbHelper = new SQLHelper();
        /// <summary>
        /// Used only by Add, Update and Delete, which all return whatever its ExecuteSQL reports.
        /// </summary>
        private sqlHandler sh = new sqlHandler();

        /// <summary>
        /// 构造函数
        /// </summary>
        public YLPT_VS_His()
        { }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(TorvaLorModel.YLPT_VS_His model)
        {
			// The column list order matters beyond this statement: DataReaderToList reads SELECT *
			// results by ordinal 0 to 23 in this same sequence.
			string sql=@"INSERT INTO YLPT_VS_His
				(sbj,DClass,YYCode,YYSCCode,YYName,YYSpec,YYPackSpec,YYUnit,YYJX,YYJXName,Factory,PZWH,YBCode,YBName,YBSpec,BZ,ExctCont,ItemCont,StartTime,EndTime,Upload,SHBZ,SQR,XMZUSE) 
				VALUES(@sbj,@DClass,@YYCode,@YYSCCode,@YYName,@YYSpec,@YYPackSpec,@YYUnit,@YYJX,@YYJXName,@Factory,@PZWH,@YBCode,@YBName,@YBSpec,@BZ,@ExctCont,@ItemCont,@StartTime,@EndTime,@Upload,@SHBZ,@SQR,@XMZUSE)";
			// Values are assigned by array index below, so the index of each parameter must stay
			// aligned with its position in this initializer; inserting a parameter in the middle
			// shifts every later index.
			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.Int, 4),
					new SqlParameter("@DClass", SqlDbType.VarChar,10),
					new SqlParameter("@YYCode", SqlDbType.VarChar,50),
					new SqlParameter("@YYSCCode", SqlDbType.VarChar,50),
					new SqlParameter("@YYName", SqlDbType.VarChar,100),
					new SqlParameter("@YYSpec", SqlDbType.VarChar,50),
					new SqlParameter("@YYPackSpec", SqlDbType.VarChar,50),
					new SqlParameter("@YYUnit", SqlDbType.VarChar,50),
					new SqlParameter("@YYJX", SqlDbType.VarChar,50),
					new SqlParameter("@YYJXName", SqlDbType.VarChar,100),
					new SqlParameter("@Factory", SqlDbType.VarChar,200),
					new SqlParameter("@PZWH", SqlDbType.VarChar,50),
					new SqlParameter("@YBCode", SqlDbType.VarChar,50),
					new SqlParameter("@YBName", SqlDbType.VarChar,100),
					new SqlParameter("@YBSpec", SqlDbType.VarChar,500),
					new SqlParameter("@BZ", SqlDbType.VarChar,500),
					new SqlParameter("@ExctCont", SqlDbType.VarChar,500),
					new SqlParameter("@ItemCont", SqlDbType.VarChar,500),
					new SqlParameter("@StartTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@Upload", SqlDbType.VarChar,50),
					new SqlParameter("@SHBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SQR", SqlDbType.VarChar,50),
					new SqlParameter("@XMZUSE", SqlDbType.VarChar,10)};
			// sbj, DClass, YYCode, YYSCCode and YYSpec are assigned as they are, while every other
			// column goes through the null-to-DBNull.Value step below.
			parameters[0].Value = model.sbj;
			parameters[1].Value = model.DClass;
			parameters[2].Value = model.YYCode;
			parameters[3].Value = model.YYSCCode;
			// Each optional column follows the same pattern: a null model property is sent as
			// DBNull.Value, so the stored column becomes SQL NULL.
			if (	model.YYName != null)
			{
				parameters[4].Value = model.YYName;
			}
			else
			{
				parameters[4].Value = DBNull.Value;
			}
			parameters[5].Value = model.YYSpec;
			if (	model.YYPackSpec != null)
			{
				parameters[6].Value = model.YYPackSpec;
			}
			else
			{
				parameters[6].Value = DBNull.Value;
			}
			if (	model.YYUnit != null)
			{
				parameters[7].Value = model.YYUnit;
			}
			else
			{
				parameters[7].Value = DBNull.Value;
			}
			if (	model.YYJX != null)
			{
				parameters[8].Value = model.YYJX;
			}
			else
			{
				parameters[8].Value = DBNull.Value;
			}
			if (	model.YYJXName != null)
			{
				parameters[9].Value = model.YYJXName;
			}
			else
			{
				parameters[9].Value = DBNull.Value;
			}
			if (	model.Factory != null)
			{
				parameters[10].Value = model.Factory;
			}
			else
			{
				parameters[10].Value = DBNull.Value;
			}
			if (	model.PZWH != null)
			{
				parameters[11].Value = model.PZWH;
			}
			else
			{
				parameters[11].Value = DBNull.Value;
			}
			if (	model.YBCode != null)
			{
				parameters[12].Value = model.YBCode;
			}
			else
			{
				parameters[12].Value = DBNull.Value;
			}
			if (	model.YBName != null)
			{
				parameters[13].Value = model.YBName;
			}
			else
			{
				parameters[13].Value = DBNull.Value;
			}
			if (	model.YBSpec != null)
			{
				parameters[14].Value = model.YBSpec;
			}
			else
			{
				parameters[14].Value = DBNull.Value;
			}
			if (	model.BZ != null)
			{
				parameters[15].Value = model.BZ;
			}
			else
			{
				parameters[15].Value = DBNull.Value;
			}
			if (	model.ExctCont != null)
			{
				parameters[16].Value = model.ExctCont;
			}
			else
			{
				parameters[16].Value = DBNull.Value;
			}
			if (	model.ItemCont != null)
			{
				parameters[17].Value = model.ItemCont;
			}
			else
			{
				parameters[17].Value = DBNull.Value;
			}
			// StartTime and EndTime use the same null test as the string columns and are bound as
			// SqlDbType.DateTime.
			if (	model.StartTime != null)
			{
				parameters[18].Value = model.StartTime;
			}
			else
			{
				parameters[18].Value = DBNull.Value;
			}
			if (	model.EndTime != null)
			{
				parameters[19].Value = model.EndTime;
			}
			else
			{
				parameters[19].Value = DBNull.Value;
			}
			if (	model.Upload != null)
			{
				parameters[20].Value = model.Upload;
			}
			else
			{
				parameters[20].Value = DBNull.Value;
			}
			if (	model.SHBZ != null)
			{
				parameters[21].Value = model.SHBZ;
			}
			else
			{
				parameters[21].Value = DBNull.Value;
			}
			if (	model.SQR != null)
			{
				parameters[22].Value = model.SQR;
			}
			else
			{
				parameters[22].Value = DBNull.Value;
			}
			if (	model.XMZUSE != null)
			{
				parameters[23].Value = model.XMZUSE;
			}
			else
			{
				parameters[23].Value = DBNull.Value;
			}

			 // Returns the value from sqlHandler.ExecuteSQL as is; this method does not check it.
			 return sh.ExecuteSQL(sql,parameters );
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(TorvaLorModel.YLPT_VS_His model)
        {
			// The SET list leaves out sbj, YYCode and YYSpec because those three columns form the
			// WHERE key. Changing any of them on the model therefore targets a different row
			// instead of renaming this one.
			string sql=@"UPDATE YLPT_VS_His SET 
				DClass=@DClass,YYSCCode=@YYSCCode,YYName=@YYName,YYPackSpec=@YYPackSpec,
YYUnit=@YYUnit,YYJX=@YYJX,YYJXName=@YYJXName,Factory=@Factory,PZWH=@PZWH,YBCode=@YBCode,
YBName=@YBName,YBSpec=@YBSpec,BZ=@BZ,ExctCont=@ExctCont,ItemCont=@ItemCont,StartTime=@StartTime,
EndTime=@EndTime,Upload=@Upload,SHBZ=@SHBZ,SQR=@SQR,XMZUSE=@XMZUSE
				WHERE sbj=@sbj and YYCode=@YYCode and YYSpec=@YYSpec";
			// The order differs from Add: the 21 SET parameters come first and the three key
			// parameters sit last, at indexes 21 to 23. The index numbers below follow this
			// layout, not Add's.
			SqlParameter[] parameters = {
					new SqlParameter("@DClass", SqlDbType.VarChar,10),
					new SqlParameter("@YYSCCode", SqlDbType.VarChar,50),
					new SqlParameter("@YYName", SqlDbType.VarChar,100),
					new SqlParameter("@YYPackSpec", SqlDbType.VarChar,50),
					new SqlParameter("@YYUnit", SqlDbType.VarChar,50),
					new SqlParameter("@YYJX", SqlDbType.VarChar,50),
					new SqlParameter("@YYJXName", SqlDbType.VarChar,100),
					new SqlParameter("@Factory", SqlDbType.VarChar,200),
					new SqlParameter("@PZWH", SqlDbType.VarChar,50),
					new SqlParameter("@YBCode", SqlDbType.VarChar,50),
					new SqlParameter("@YBName", SqlDbType.VarChar,100),
					new SqlParameter("@YBSpec", SqlDbType.VarChar,500),
					new SqlParameter("@BZ", SqlDbType.VarChar,500),
					new SqlParameter("@ExctCont", SqlDbType.VarChar,500),
					new SqlParameter("@ItemCont", SqlDbType.VarChar,500),
					new SqlParameter("@StartTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@Upload", SqlDbType.VarChar,50),
					new SqlParameter("@SHBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SQR", SqlDbType.VarChar,50),
					new SqlParameter("@XMZUSE", SqlDbType.VarChar,10),
					new SqlParameter("@sbj", SqlDbType.Int,4),
					new SqlParameter("@YYCode", SqlDbType.VarChar,50),
					new SqlParameter("@YYSpec", SqlDbType.VarChar,50)};
			// As in Add, DClass and YYSCCode are assigned directly, and the nullable columns after
			// them are mapped to DBNull.Value when null.
			parameters[0].Value = model.DClass;
			parameters[1].Value = model.YYSCCode;
			if (	model.YYName != null)
			{
				parameters[2].Value = model.YYName;
			}
			else
			{
				parameters[2].Value = DBNull.Value;
			}
			if (	model.YYPackSpec != null)
			{
				parameters[3].Value = model.YYPackSpec;
			}
			else
			{
				parameters[3].Value = DBNull.Value;
			}
			if (	model.YYUnit != null)
			{
				parameters[4].Value = model.YYUnit;
			}
			else
			{
				parameters[4].Value = DBNull.Value;
			}
			if (	model.YYJX != null)
			{
				parameters[5].Value = model.YYJX;
			}
			else
			{
				parameters[5].Value = DBNull.Value;
			}
			if (	model.YYJXName != null)
			{
				parameters[6].Value = model.YYJXName;
			}
			else
			{
				parameters[6].Value = DBNull.Value;
			}
			if (	model.Factory != null)
			{
				parameters[7].Value = model.Factory;
			}
			else
			{
				parameters[7].Value = DBNull.Value;
			}
			if (	model.PZWH != null)
			{
				parameters[8].Value = model.PZWH;
			}
			else
			{
				parameters[8].Value = DBNull.Value;
			}
			if (	model.YBCode != null)
			{
				parameters[9].Value = model.YBCode;
			}
			else
			{
				parameters[9].Value = DBNull.Value;
			}
			if (	model.YBName != null)
			{
				parameters[10].Value = model.YBName;
			}
			else
			{
				parameters[10].Value = DBNull.Value;
			}
			if (	model.YBSpec != null)
			{
				parameters[11].Value = model.YBSpec;
			}
			else
			{
				parameters[11].Value = DBNull.Value;
			}
			if (	model.BZ != null)
			{
				parameters[12].Value = model.BZ;
			}
			else
			{
				parameters[12].Value = DBNull.Value;
			}
			if (	model.ExctCont != null)
			{
				parameters[13].Value = model.ExctCont;
			}
			else
			{
				parameters[13].Value = DBNull.Value;
			}
			if (	model.ItemCont != null)
			{
				parameters[14].Value = model.ItemCont;
			}
			else
			{
				parameters[14].Value = DBNull.Value;
			}
			if (	model.StartTime != null)
			{
				parameters[15].Value = model.StartTime;
			}
			else
			{
				parameters[15].Value = DBNull.Value;
			}
			if (	model.EndTime != null)
			{
				parameters[16].Value = model.EndTime;
			}
			else
			{
				parameters[16].Value = DBNull.Value;
			}
			if (	model.Upload != null)
			{
				parameters[17].Value = model.Upload;
			}
			else
			{
				parameters[17].Value = DBNull.Value;
			}
			if (	model.SHBZ != null)
			{
				parameters[18].Value = model.SHBZ;
			}
			else
			{
				parameters[18].Value = DBNull.Value;
			}
			if (	model.SQR != null)
			{
				parameters[19].Value = model.SQR;
			}
			else
			{
				parameters[19].Value = DBNull.Value;
			}
			if (	model.XMZUSE != null)
			{
				parameters[20].Value = model.XMZUSE;
			}
			else
			{
				parameters[20].Value = DBNull.Value;
			}
			// Key values bound last; these decide which row, if any, the UPDATE touches.
			parameters[21].Value = model.sbj;
			parameters[22].Value = model.YYCode;
			parameters[23].Value = model.YYSpec;

			 return sh.ExecuteSQL(sql,parameters );
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int sbj,string yycode,string yyspec)
        {
			// Deletes by the same three-part key used by Update and Get.
			string sql=@"DELETE FROM YLPT_VS_His WHERE sbj=@sbj AND YYCode=@YYCode AND YYSpec=@YYSpec";
			SqlParameter[] parameters = {
					new SqlParameter("@sbj",SqlDbType.Int),
					new SqlParameter("@YYCode",SqlDbType.VarChar,50),
					new SqlParameter("@YYSpec",SqlDbType.VarChar,50)
			};
			// sbj is bound as SqlDbType.Int here, unlike the string-typed sbj used by several of
			// the read methods.
			parameters[0].Value = sbj;
			parameters[1].Value = yycode;
			parameters[2].Value = yyspec;

			return sh.ExecuteSQL(sql,parameters);
        }
		/// <summary>
		/// Turns every remaining row of the reader into a new model instance, relying on SELECT *
		/// returning columns in the order sbj, DClass, YYCode, YYSCCode, YYName, YYSpec and so on,
		/// as listed in Add. Columns 0, 1, 2, 3 and 5 are read without an IsDBNull check, so a NULL
		/// in any of them makes the typed getter throw. The other columns leave the model property
		/// at its default when NULL. The caller owns the reader and must close it.
		/// </summary>
		private List<TorvaLorModel.YLPT_VS_His> DataReaderToList(SqlDataReader dataReader)
		{
			List<TorvaLorModel.YLPT_VS_His> list = new List<TorvaLorModel.YLPT_VS_His>();
			TorvaLorModel.YLPT_VS_His model = null;
			// A fresh model is created for each row, so list entries never share an instance; with
			// no rows the method returns an empty list rather than null.
			while (dataReader.Read())
			{
				model = new TorvaLorModel.YLPT_VS_His();
				model.sbj= dataReader.GetInt32(0);
				model.DClass= dataReader.GetString(1);
				model.YYCode= dataReader.GetString(2);
				model.YYSCCode= dataReader.GetString(3);
				if (!dataReader.IsDBNull(4))
				model.YYName= dataReader.GetString(4);
				model.YYSpec= dataReader.GetString(5);
				if (!dataReader.IsDBNull(6))
				model.YYPackSpec= dataReader.GetString(6);
				if (!dataReader.IsDBNull(7))
				model.YYUnit= dataReader.GetString(7);
				if (!dataReader.IsDBNull(8))
				model.YYJX= dataReader.GetString(8);
				if (!dataReader.IsDBNull(9))
				model.YYJXName= dataReader.GetString(9);
				if (!dataReader.IsDBNull(10))
				model.Factory= dataReader.GetString(10);
				if (!dataReader.IsDBNull(11))
				model.PZWH= dataReader.GetString(11);
				if (!dataReader.IsDBNull(12))
				model.YBCode= dataReader.GetString(12);
				if (!dataReader.IsDBNull(13))
				model.YBName= dataReader.GetString(13);
				if (!dataReader.IsDBNull(14))
				model.YBSpec= dataReader.GetString(14);
				if (!dataReader.IsDBNull(15))
				model.BZ= dataReader.GetString(15);
				if (!dataReader.IsDBNull(16))
				model.ExctCont= dataReader.GetString(16);
				if (!dataReader.IsDBNull(17))
				model.ItemCont= dataReader.GetString(17);
				if (!dataReader.IsDBNull(18))
				model.StartTime= dataReader.GetDateTime(18);
				if (!dataReader.IsDBNull(19))
				model.EndTime= dataReader.GetDateTime(19);
				if (!dataReader.IsDBNull(20))
				model.Upload= dataReader.GetString(20);
				if (!dataReader.IsDBNull(21))
				model.SHBZ= dataReader.GetString(21);
				if (!dataReader.IsDBNull(22))
				model.SQR= dataReader.GetString(22);
				if (!dataReader.IsDBNull(23))
				model.XMZUSE= dataReader.GetString(23);
				list.Add(model);
			}
			return list;
		}

		/// <summary>
		/// Loads the whole table with no filter and closes the reader once mapping has finished.
		/// </summary>
		public List<TorvaLorModel.YLPT_VS_His> GetAll()
		{
			string sql = "SELECT * FROM YLPT_VS_His";
			SqlDataReader dataReader = dbHelper.GetDataReader(sql);
			List<TorvaLorModel.YLPT_VS_His> l = DataReaderToList(dataReader);
			dataReader.Close();
			return l;
		}

        			/// <summary>
        			/// sbj arrives as a string and is bound as VarChar(50), not Int. A null
        			/// argument is sent as an empty string rather than DBNull.
        			/// </summary>
        			public List<TorvaLorModel.YLPT_VS_His> GetAllBySbj(string sbj)
		{
			string sql = "SELECT * FROM YLPT_VS_His where sbj=@sbj";
			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,50)
			};
			parameters[0].Value = sbj ?? string.Empty;
			SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
			List<TorvaLorModel.YLPT_VS_His> l = DataReaderToList(dataReader);
			dataReader.Close();
			return l;
		}

        /// <summary>
        /// Counts the rows for one sbj. When sbj does not parse as an int, including null or "abc",
        /// it returns 0 without querying.
        /// </summary>
        public long GetCount(string sbj)
        {
			int sbjValue;
			if (!int.TryParse(sbj, out sbjValue))
			{
				return 0;
			}
			// Only the parsed integer is concatenated into the SQL, never the raw string. Example:
			// the input " 12 " parses (int.TryParse accepts surrounding whitespace by default) and
			// produces "...where sbj=12".
			string sql = "SELECT COUNT(*) FROM YLPT_VS_His where sbj="+sbjValue;

			long count;
			// The helper's result is parsed as a long; if it cannot be parsed, 0 is returned, so a
			// failed parse and a real count of zero look the same to the caller.
			return long.TryParse(dbHelper.GetFieldValue(sql), out count)? count : 0;
        }

		/// <summary>
		/// Returns the first row matching the full key, or null when none matches; any further
		/// matches are mapped and then discarded.
		/// </summary>
		public TorvaLorModel.YLPT_VS_His Get(int sbj,string yycode,string yyspec)
		{
			string sql = "SELECT * FROM YLPT_VS_His WHERE sbj=@sbj AND YYCode=@YYCode AND YYSpec=@YYSpec";
			SqlParameter[] parameters = {
					new SqlParameter("@sbj",SqlDbType.Int),
					new SqlParameter("@YYCode",SqlDbType.VarChar,50),
					new SqlParameter("@YYSpec",SqlDbType.VarChar,50)
			};
			parameters[0].Value = sbj;
			parameters[1].Value = yycode;
			parameters[2].Value = yyspec;


			SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
			List<TorvaLorModel.YLPT_VS_His> l = DataReaderToList(dataReader);
			dataReader.Close();
			return l.Count > 0? l[0]: null;
		}

		/// <summary>
		/// Returns one page of rows for sbj as a DataTable; start and Max are passed straight to
		/// SQLHelper.GetDataTable_Page.
		/// </summary>
		public DataTable GetDataTable_Page(int sbj, int start, int Max, string UploadFlag = "")
        {
            string sql = "SELECT * FROM YLPT_VS_His WHERE sbj=@sbj ";
            // An empty or whitespace-only UploadFlag selects rows whose upload is NULL or empty.
            // Any other value selects an exact upload match.
            if (string.IsNullOrWhiteSpace(UploadFlag))
            {
                sql += "and  (upload is null or upload='' )";
            }
            else
            {
                sql += "and   upload=@Upload ";
            }


            // @Upload is always supplied, even in the branch whose SQL does not reference it; the
            // array shape stays fixed either way.
            SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.Int),
					new SqlParameter("@Upload", SqlDbType.VarChar,50)
			};
            parameters[0].Value = sbj;
            parameters[1].Value = UploadFlag ?? string.Empty;
            return dbHelper.GetDataTable_Page(sql, start, Max, parameters);
        }

		/// <summary>
		/// Changes only upload and YYSCCode on the row matching sbj, YYCode and YYSpec; all other
		/// columns are left as they are.
		/// </summary>
		public int UpdateFLag(TorvaLorModel.YLPT_VS_His model)
		{
			string sql = @"update YLPT_VS_His set upload=@Upload,YYSCCode=@YYSCCode WHERE sbj=@sbj AND YYCode=@YYCode AND YYSpec=@YYSpec";
			SqlParameter[] parameters = {
					new SqlParameter("@Upload", SqlDbType.VarChar,50),
					new SqlParameter("@YYSCCode", SqlDbType.VarChar,50),
					new SqlParameter("@sbj", SqlDbType.Int,4),
					new SqlParameter("@YYCode", SqlDbType.VarChar,50),
					new SqlParameter("@YYSpec", SqlDbType.VarChar,50)
			};
			// Unlike Add and Update, these values are assigned without mapping null to
			// DBNull.Value.
			parameters[0].Value = model.Upload;
			parameters[1].Value = model.YYSCCode;
			parameters[2].Value = model.sbj;
			parameters[3].Value = model.YYCode;
			parameters[4].Value = model.YYSpec;

			// Runs through SQLHelper.Execute rather than the sqlHandler used by the other write
			// methods.
			return dbHelper.Execute(sql, parameters);
		}


		/// <summary>
		/// Same lookup as Get, but all three key parts arrive as strings and are bound as
		/// VarChar(50); itemCode is the value matched against the yycode column. Null arguments
		/// become empty strings, and the method returns the first match or null.
		/// </summary>
		public TorvaLorModel.YLPT_VS_His GetListByYycodeYYspec(string sbj, string itemCode, string yyspec)
		{
			string sql = "SELECT * FROM YLPT_VS_His where sbj=@sbj and  yycode=@YYCode and  yyspec= @YYSpec";
			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,50),
					new SqlParameter("@YYCode", SqlDbType.VarChar,50),
					new SqlParameter("@YYSpec", SqlDbType.VarChar,50)
			};
			parameters[0].Value = sbj ?? string.Empty;
			parameters[1].Value = itemCode ?? string.Empty;
			parameters[2].Value = yyspec ?? string.Empty;
			SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
			List<TorvaLorModel.YLPT_VS_His> l = DataReaderToList(dataReader);
			dataReader.Close();
			return l.Count > 0 ? l[0] : null;
		}

		/// <summary>
		/// Lists all rows for sbj filtered by upload state, using the same rule as
		/// GetDataTable_Page but without paging. Example: flag "  " counts as no flag and returns
		/// rows with NULL or empty upload, while flag "1" returns only rows whose upload equals
		/// "1".
		/// </summary>
		public List<TorvaLorModel.YLPT_VS_His> GetAllbyFLag(string sbj, string flag)
		{
			string sql = "";
			if (string.IsNullOrWhiteSpace(flag))
			{
				sql = "SELECT * FROM YLPT_VS_His where (upload='' or upload is null) and sbj=@sbj";
			}
			else
			{
				sql = "SELECT * FROM YLPT_VS_His where upload=@Upload and sbj=@sbj";
			}
			// Both parameters are supplied in either branch; @Upload simply goes unused when the
			// first SQL text is chosen.
			SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.VarChar,50),
					new SqlParameter("@Upload", SqlDbType.VarChar,50)
			};
			parameters[0].Value = sbj ?? string.Empty;
			parameters[1].Value = flag ?? string.Empty;
			
			SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
			List<TorvaLorModel.YLPT_VS_His> l = DataReaderToList(dataReader);
			dataReader.Close();
			return l;
		}
	}
}
