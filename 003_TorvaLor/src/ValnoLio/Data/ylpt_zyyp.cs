/*
 * Reads and writes rows of the ylpt_zyyp table through one SQLHelper instance, converting between
 * table rows and TorvaLorModel.Model.ylpt_zyyp objects. Add and Update bind every column as a
 * typed SqlParameter, turning null optional properties into DBNull. Delete, Get and Update pick
 * out a row by the pair SBJ and YLMLBM. Every read method runs a query for a SqlDataReader, hands
 * it to DataReaderToList, and then closes it. DataReaderToList reads columns by position, so the
 * physical column order of the table must match the order used in the INSERT column list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using TorvaLorModel.Model;
using DataAccess;

namespace ValnoLio.Data
{
	/// <summary>
	/// 数据访问类
	/// </summary>
	public class ylpt_zyyp	   
	{
		 /// <summary>
		 /// A single helper is created per instance and is shared by every method, so all
		 /// statements from one ylpt_zyyp object go through the same SQLHelper.
		 /// </summary>
		 private SQLHelper dbHelper = new SQLHelper();
		public ylpt_zyyp()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(TorvaLorModel.Model.ylpt_zyyp model)
		{
			// Builds a parameterized INSERT, so values never enter the SQL text and only the 31
			// parameters carry data.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO ylpt_zyyp");
            // The order of this column list, the VALUES list, the parameters array and the index
            // assignments below must all stay aligned. DataReaderToList also assumes this same
            // order for the table's physical columns.
            strSql.Append("(SBJ,YLMLBM,ZCYMC,CFFBZ,ZLDJ,ZCYNF,YYBW,AQJL,CGYF,XW,GJ,PC,KSRJ,JSRJ,YXBZ,SJWYJLH,SJCJSJ,SJGXSJ,BBH,BBMC,YCMC,GNZZ,BZFF,GXFL,YCCLY,GGYBZFZC,SJYBZFZC,BZMC,BZXM,BZDZDA,InputCode)");
			strSql.Append(" VALUES (@SBJ,@YLMLBM,@ZCYMC,@CFFBZ,@ZLDJ,@ZCYNF,@YYBW,@AQJL,@CGYF,@XW,@GJ,@PC,@KSRJ,@JSRJ,@YXBZ,@SJWYJLH,@SJCJSJ,@SJGXSJ,@BBH,@BBMC,@YCMC,@GNZZ,@BZFF,@GXFL,@YCCLY,@GGYBZFZC,@SJYBZFZC,@BZMC,@BZXM,@BZDZDA,@InputCode)");
			// Each parameter's position in this array is the index used below. For example, @ZCYMC
			// is at index 2, so it is filled from model.ZCYMC. Sizes on Int, Date and DateTime
			// parameters do not affect how the fixed-size types are sent.
			SqlParameter[] parameters = {
					new SqlParameter("@SBJ", SqlDbType.Int,-1),
					new SqlParameter("@YLMLBM", SqlDbType.VarChar,50),
					new SqlParameter("@ZCYMC", SqlDbType.VarChar,30),
					new SqlParameter("@CFFBZ", SqlDbType.VarChar,3),
					new SqlParameter("@ZLDJ", SqlDbType.VarChar,6),
					new SqlParameter("@ZCYNF", SqlDbType.Int,-1),
					new SqlParameter("@YYBW", SqlDbType.VarChar,255),
					new SqlParameter("@AQJL", SqlDbType.VarChar,100),
					new SqlParameter("@CGYF", SqlDbType.VarChar,2048),
					new SqlParameter("@XW", SqlDbType.VarChar,2048),
					new SqlParameter("@GJ", SqlDbType.VarChar,30),
					new SqlParameter("@PC", SqlDbType.VarChar,500),
					new SqlParameter("@KSRJ", SqlDbType.Date,-1),
					new SqlParameter("@JSRJ", SqlDbType.Date,-1),
					new SqlParameter("@YXBZ", SqlDbType.VarChar,3),
					new SqlParameter("@SJWYJLH", SqlDbType.VarChar,40),
					new SqlParameter("@SJCJSJ", SqlDbType.DateTime,8),
					new SqlParameter("@SJGXSJ", SqlDbType.DateTime,8),
					new SqlParameter("@BBH", SqlDbType.VarChar,20),
					new SqlParameter("@BBMC", SqlDbType.VarChar,30),
					new SqlParameter("@YCMC", SqlDbType.VarChar,255),
					new SqlParameter("@GNZZ", SqlDbType.Text,-1),
					new SqlParameter("@BZFF", SqlDbType.VarChar,255),
					new SqlParameter("@GXFL", SqlDbType.VarChar,255),
					new SqlParameter("@YCCLY", SqlDbType.VarChar,255),
					new SqlParameter("@GGYBZFZC", SqlDbType.VarChar,255),
					new SqlParameter("@SJYBZFZC", SqlDbType.VarChar,255),
					new SqlParameter("@BZMC", SqlDbType.VarChar,200),
					new SqlParameter("@BZXM", SqlDbType.VarChar,255),
					new SqlParameter("@BZDZDA", SqlDbType.VarChar,500),
					new SqlParameter("@InputCode", SqlDbType.VarChar,50),
                                                            };
			
			// SBJ and YLMLBM make up the row key and get no DBNull fallback. The caller must set
			// both.
			parameters[0].Value = model.SBJ;
			parameters[1].Value = model.YLMLBM;
			
			// From here on, each optional property that is null is sent as DBNull.Value, so the
			// column is stored as SQL NULL instead of the parameter being left without a value.
			if(model.ZCYMC!=null)
				parameters[2].Value = model.ZCYMC;
                else
                    parameters[2].Value = System.DBNull.Value;
			if(model.CFFBZ!=null)
				parameters[3].Value = model.CFFBZ;
                else
                    parameters[3].Value = System.DBNull.Value;
			if(model.ZLDJ!=null)
				parameters[4].Value = model.ZLDJ;
                else
                    parameters[4].Value = System.DBNull.Value;
			if (model.ZCYNF!= null)
				parameters[5].Value = model.ZCYNF;
                else
				    parameters[5].Value =System.DBNull.Value;
			if(model.YYBW!=null)
				parameters[6].Value = model.YYBW;
                else
				    parameters[6].Value =System.DBNull.Value;
			if(model.AQJL!=null)
				parameters[7].Value = model.AQJL;
                else
				    parameters[7].Value =System.DBNull.Value;
			if(model.CGYF!=null)
				parameters[8].Value = model.CGYF;
                else
				    parameters[8].Value =System.DBNull.Value;
			if(model.XW!=null)
				parameters[9].Value = model.XW;
                else
				    parameters[9].Value =System.DBNull.Value;
			if(model.GJ!=null)
				parameters[10].Value = model.GJ;
                else
				    parameters[10].Value =System.DBNull.Value;
			if(model.PC!=null)
				parameters[11].Value = model.PC;
                else
				    parameters[11].Value =System.DBNull.Value;
			if (model.KSRJ!= null)
				parameters[12].Value = model.KSRJ;
                else
				    parameters[12].Value =System.DBNull.Value;
			if (model.JSRJ!= null)
				parameters[13].Value = model.JSRJ;
                else
				    parameters[13].Value =System.DBNull.Value;
			
			// YXBZ, SJWYJLH, SJCJSJ and SJGXSJ are assigned directly with no DBNull mapping.
			// DataReaderToList also reads them without a null check, so they are treated as
			// required columns.
			parameters[14].Value = model.YXBZ;
			parameters[15].Value = model.SJWYJLH;
			parameters[16].Value = model.SJCJSJ;
			parameters[17].Value = model.SJGXSJ;
			if(model.BBH!=null)
				parameters[18].Value = model.BBH;
                else
				    parameters[18].Value =System.DBNull.Value;
			if(model.BBMC!=null)
				parameters[19].Value = model.BBMC;
                else
				    parameters[19].Value =System.DBNull.Value;
			if(model.YCMC!=null)
				parameters[20].Value = model.YCMC;
                else
				    parameters[20].Value =System.DBNull.Value;
			if(model.GNZZ!=null)
				parameters[21].Value = model.GNZZ;
                else
				    parameters[21].Value =System.DBNull.Value;
			if(model.BZFF!=null)
				parameters[22].Value = model.BZFF;
                else
				    parameters[22].Value =System.DBNull.Value;
			if(model.GXFL!=null)
				parameters[23].Value = model.GXFL;
                else
				    parameters[23].Value =System.DBNull.Value;
			if(model.YCCLY!=null)
				parameters[24].Value = model.YCCLY;
                else
				    parameters[24].Value =System.DBNull.Value;
			if(model.GGYBZFZC!=null)
				parameters[25].Value = model.GGYBZFZC;
                else
				    parameters[25].Value =System.DBNull.Value;
			if(model.SJYBZFZC!=null)
				parameters[26].Value = model.SJYBZFZC;
                else
				    parameters[26].Value =System.DBNull.Value;
			if(model.BZMC!=null)
				parameters[27].Value = model.BZMC;
                else
				    parameters[27].Value =System.DBNull.Value;
			if(model.BZXM!=null)
				parameters[28].Value = model.BZXM;
                else
				    parameters[28].Value =System.DBNull.Value;
			if(model.BZDZDA!=null)
				parameters[29].Value = model.BZDZDA;
                else
				    parameters[29].Value =System.DBNull.Value;
			if(model.InputCode!=null)
				parameters[30].Value = model.InputCode;
                else
				    parameters[30].Value =System.DBNull.Value;
			
                // Hands the SQL and parameters to the shared helper and returns whatever integer
                // it reports for the INSERT.
                return dbHelper.Execute(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(TorvaLorModel.Model.ylpt_zyyp model)
		{
			// Rewrites every non-key column of a single row. The key columns SBJ and YLMLBM appear
			// only in the WHERE clause, so this method cannot change a row's key.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE ylpt_zyyp SET ");
			strSql.Append("ZCYMC=@ZCYMC,CFFBZ=@CFFBZ,ZLDJ=@ZLDJ,ZCYNF=@ZCYNF,YYBW=@YYBW,AQJL=@AQJL,CGYF=@CGYF,XW=@XW,GJ=@GJ,PC=@PC,KSRJ=@KSRJ,JSRJ=@JSRJ,YXBZ=@YXBZ,SJWYJLH=@SJWYJLH,SJCJSJ=@SJCJSJ,SJGXSJ=@SJGXSJ,BBH=@BBH,BBMC=@BBMC,YCMC=@YCMC,GNZZ=@GNZZ,BZFF=@BZFF,GXFL=@GXFL,YCCLY=@YCCLY,GGYBZFZC=@GGYBZFZC,SJYBZFZC=@SJYBZFZC,BZMC=@BZMC,BZXM=@BZXM,BZDZDA=@BZDZDA,InputCode=@InputCode");
			// Both key parts must match. If no row has this SBJ and YLMLBM pair, the statement
			// changes nothing.
			strSql.Append(" WHERE SBJ=@SBJ and YLMLBM=@YLMLBM ");
			// This array lists the SET columns first and the two key parameters last (indices 29
			// and 30). Its indices therefore differ from those in Add: ZCYMC is index 0 here but
			// index 2 there.
			SqlParameter[] parameters = {
					
					new SqlParameter("@ZCYMC", SqlDbType.VarChar,30),
					new SqlParameter("@CFFBZ", SqlDbType.VarChar,3),
					new SqlParameter("@ZLDJ", SqlDbType.VarChar,6),
					new SqlParameter("@ZCYNF", SqlDbType.Int,-1),
					new SqlParameter("@YYBW", SqlDbType.VarChar,255),
					new SqlParameter("@AQJL", SqlDbType.VarChar,100),
					new SqlParameter("@CGYF", SqlDbType.VarChar,2048),
					new SqlParameter("@XW", SqlDbType.VarChar,2048),
					new SqlParameter("@GJ", SqlDbType.VarChar,30),
					new SqlParameter("@PC", SqlDbType.VarChar,500),
					new SqlParameter("@KSRJ", SqlDbType.Date,-1),
					new SqlParameter("@JSRJ", SqlDbType.Date,-1),
					new SqlParameter("@YXBZ", SqlDbType.VarChar,3),
					new SqlParameter("@SJWYJLH", SqlDbType.VarChar,40),
					new SqlParameter("@SJCJSJ", SqlDbType.DateTime,8),
					new SqlParameter("@SJGXSJ", SqlDbType.DateTime,8),
					new SqlParameter("@BBH", SqlDbType.VarChar,20),
					new SqlParameter("@BBMC", SqlDbType.VarChar,30),
					new SqlParameter("@YCMC", SqlDbType.VarChar,255),
					new SqlParameter("@GNZZ", SqlDbType.Text,-1),
					new SqlParameter("@BZFF", SqlDbType.VarChar,255),
					new SqlParameter("@GXFL", SqlDbType.VarChar,255),
					new SqlParameter("@YCCLY", SqlDbType.VarChar,255),
					new SqlParameter("@GGYBZFZC", SqlDbType.VarChar,255),
					new SqlParameter("@SJYBZFZC", SqlDbType.VarChar,255),
					new SqlParameter("@BZMC", SqlDbType.VarChar,200),
					new SqlParameter("@BZXM", SqlDbType.VarChar,255),
					new SqlParameter("@BZDZDA", SqlDbType.VarChar,500),
					new SqlParameter("@InputCode", SqlDbType.VarChar,50),
					new SqlParameter("@SBJ", SqlDbType.Int,-1),
					new SqlParameter("@YLMLBM", SqlDbType.VarChar,50)};
			
			
			// Optional values follow the same rule as in Add: a null property becomes
			// DBNull.Value, so the column is cleared to SQL NULL rather than left unchanged.
			if(model.ZCYMC!=null)
				parameters[0].Value = model.ZCYMC;
                else
                    parameters[0].Value = System.DBNull.Value;
			if(model.CFFBZ!=null)
				parameters[1].Value = model.CFFBZ;
                else
                    parameters[1].Value = System.DBNull.Value;
			if(model.ZLDJ!=null)
				parameters[2].Value = model.ZLDJ;
                else
                    parameters[2].Value = System.DBNull.Value;
			if (model.ZCYNF!= null)
				parameters[3].Value = model.ZCYNF;
                else
				    parameters[3].Value =System.DBNull.Value;
			if(model.YYBW!=null)
				parameters[4].Value = model.YYBW;
                else
				    parameters[4].Value =System.DBNull.Value;
			if(model.AQJL!=null)
				parameters[5].Value = model.AQJL;
                else
				    parameters[5].Value =System.DBNull.Value;
			if(model.CGYF!=null)
				parameters[6].Value = model.CGYF;
                else
				    parameters[6].Value =System.DBNull.Value;
			if(model.XW!=null)
				parameters[7].Value = model.XW;
                else
				    parameters[7].Value =System.DBNull.Value;
			if(model.GJ!=null)
				parameters[8].Value = model.GJ;
                else
				    parameters[8].Value =System.DBNull.Value;
			if(model.PC!=null)
				parameters[9].Value = model.PC;
                else
				    parameters[9].Value =System.DBNull.Value;
			if (model.KSRJ!= null)
				parameters[10].Value = model.KSRJ;
                else
				    parameters[10].Value =System.DBNull.Value;
			if (model.JSRJ!= null)
				parameters[11].Value = model.JSRJ;
                else
				    parameters[11].Value =System.DBNull.Value;
			
			// These four required values are passed as-is, just as in Add.
			parameters[12].Value = model.YXBZ;
			parameters[13].Value = model.SJWYJLH;
			parameters[14].Value = model.SJCJSJ;
			parameters[15].Value = model.SJGXSJ;
			if(model.BBH!=null)
				parameters[16].Value = model.BBH;
                else
				    parameters[16].Value =System.DBNull.Value;
			if(model.BBMC!=null)
				parameters[17].Value = model.BBMC;
                else
				    parameters[17].Value =System.DBNull.Value;
			if(model.YCMC!=null)
				parameters[18].Value = model.YCMC;
                else
				    parameters[18].Value =System.DBNull.Value;
			if(model.GNZZ!=null)
				parameters[19].Value = model.GNZZ;
                else
				    parameters[19].Value =System.DBNull.Value;
			if(model.BZFF!=null)
				parameters[20].Value = model.BZFF;
                else
				    parameters[20].Value =System.DBNull.Value;
			if(model.GXFL!=null)
				parameters[21].Value = model.GXFL;
                else
				    parameters[21].Value =System.DBNull.Value;
			if(model.YCCLY!=null)
				parameters[22].Value = model.YCCLY;
                else
				    parameters[22].Value =System.DBNull.Value;
			if(model.GGYBZFZC!=null)
				parameters[23].Value = model.GGYBZFZC;
                else
				    parameters[23].Value =System.DBNull.Value;
			if(model.SJYBZFZC!=null)
				parameters[24].Value = model.SJYBZFZC;
                else
				    parameters[24].Value =System.DBNull.Value;
			if(model.BZMC!=null)
				parameters[25].Value = model.BZMC;
                else
				    parameters[25].Value =System.DBNull.Value;
			if(model.BZXM!=null)
				parameters[26].Value = model.BZXM;
                else
				    parameters[26].Value =System.DBNull.Value;
			if(model.BZDZDA!=null)
				parameters[27].Value = model.BZDZDA;
                else
				    parameters[27].Value =System.DBNull.Value;
			if(model.InputCode!=null)
				parameters[28].Value = model.InputCode;
                else
				    parameters[28].Value =System.DBNull.Value;
			
			// The key values fill the last two slots, which bind to the WHERE clause.
			parameters[29].Value = model.SBJ;
			parameters[30].Value = model.YLMLBM;

            // Returns the integer the helper reports for the UPDATE.
            return dbHelper.Execute(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int sbj,string ylmlbm)
		{
			
			// Removes the row, if any, that matches both parts of the key.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("DELETE FROM ylpt_zyyp ");
			// Both conditions are required. Because SBJ alone is not enough, rows with the same
			// SBJ but a different YLMLBM are kept.
			strSql.Append(" WHERE SBJ=@SBJ AND YLMLBM=@YLMLBM");
			SqlParameter[] parameters = {
					new SqlParameter("@SBJ", SqlDbType.Int,-1),
					new SqlParameter("@YLMLBM", SqlDbType.VarChar,50)
			};
			// ylmlbm is passed unchanged. A null here would leave the parameter without a usable
			// value.
			parameters[0].Value = sbj;
			parameters[1].Value = ylmlbm;
			// Returns the integer the helper reports for the DELETE.
			return dbHelper.Execute(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 将数据读取器中的记录转换为列表
		/// </summary>
        private List<TorvaLorModel.Model.ylpt_zyyp> DataReaderToList(SqlDataReader dataReader)
		{
			// Advances the reader row by row and builds one model per row. An empty reader yields
			// an empty list. The reader is not closed here; each caller closes it after this
			// returns.
			List<TorvaLorModel.Model.ylpt_zyyp> models = new List<TorvaLorModel.Model.ylpt_zyyp>();
			TorvaLorModel.Model.ylpt_zyyp model = null;
			while (dataReader.Read())
			{
				// A fresh model is created for each row, so list entries never share state even
				// though the variable is reused.
				model = new TorvaLorModel.Model.ylpt_zyyp();
				 // Columns are read by ordinal, not by name. Ordinals 0 to 30 must follow the
				 // INSERT column order, for example 0 is SBJ, 12 is KSRJ and 30 is InputCode.
				 model.SBJ=dataReader.GetInt32(0);
                 model.YLMLBM = dataReader.GetString(1);
				// Nullable columns are checked with IsDBNull first. When the column is NULL, the
				// property keeps the default value the model constructor gave it.
				if(!dataReader.IsDBNull(2)) model.ZCYMC=dataReader.GetString(2);
				if(!dataReader.IsDBNull(3)) model.CFFBZ=dataReader.GetString(3);
				if(!dataReader.IsDBNull(4)) model.ZLDJ=dataReader.GetString(4);
				if(!dataReader.IsDBNull(5)) model.ZCYNF=dataReader.GetInt32(5);
				if(!dataReader.IsDBNull(6)) model.YYBW=dataReader.GetString(6);
				if(!dataReader.IsDBNull(7)) model.AQJL=dataReader.GetString(7);
				if(!dataReader.IsDBNull(8)) model.CGYF=dataReader.GetString(8);
				if(!dataReader.IsDBNull(9)) model.XW=dataReader.GetString(9);
				if(!dataReader.IsDBNull(10)) model.GJ=dataReader.GetString(10);
				if(!dataReader.IsDBNull(11)) model.PC=dataReader.GetString(11);
                if (!dataReader.IsDBNull(12)) model.KSRJ = dataReader.GetDateTime(12);
                if (!dataReader.IsDBNull(13)) model.JSRJ = dataReader.GetDateTime(13);
				 // Ordinals 14 to 17 (and 0 and 1 above) are read without an IsDBNull check. A
				 // NULL in any of them makes the typed getter throw and stops the whole read.
				 model.YXBZ=dataReader.GetString(14);
				 model.SJWYJLH=dataReader.GetString(15);
				 model.SJCJSJ=dataReader.GetDateTime(16);
				 model.SJGXSJ=dataReader.GetDateTime(17);
				if(!dataReader.IsDBNull(18)) model.BBH=dataReader.GetString(18);
				if(!dataReader.IsDBNull(19)) model.BBMC=dataReader.GetString(19);
				if(!dataReader.IsDBNull(20)) model.YCMC=dataReader.GetString(20);
				if(!dataReader.IsDBNull(21)) model.GNZZ=dataReader.GetString(21);
				if(!dataReader.IsDBNull(22)) model.BZFF=dataReader.GetString(22);
				if(!dataReader.IsDBNull(23)) model.GXFL=dataReader.GetString(23);
				if(!dataReader.IsDBNull(24)) model.YCCLY=dataReader.GetString(24);
				if(!dataReader.IsDBNull(25)) model.GGYBZFZC=dataReader.GetString(25);
				if(!dataReader.IsDBNull(26)) model.SJYBZFZC=dataReader.GetString(26);
				if(!dataReader.IsDBNull(27)) model.BZMC=dataReader.GetString(27);
				if(!dataReader.IsDBNull(28)) model.BZXM=dataReader.GetString(28);
				if(!dataReader.IsDBNull(29)) model.BZDZDA=dataReader.GetString(29);
				if(!dataReader.IsDBNull(30)) model.InputCode=dataReader.GetString(30);
				
				models.Add(model);
			}
			return models;
			
		}


		/// <summary>
		/// Loads every row of the table with no filter or paging, so the list size grows with the
		/// table.
		/// </summary>
		public List<TorvaLorModel.Model.ylpt_zyyp> GetAll()
		{
			string sql = "SELECT * FROM ylpt_zyyp";
			// The reader comes from the shared helper and is closed only after DataReaderToList
			// has consumed all rows.
			SqlDataReader dataReader = dbHelper.GetDataReader(sql);
            List<TorvaLorModel.Model.ylpt_zyyp> models = DataReaderToList(dataReader);
 			//关闭数据读取器
			dataReader.Close();

            return models;
		}
        /// <summary>
        /// Searches the rows of one SBJ for text contained in the input code, ZCYMC or YCMC
        /// columns.
        /// </summary>
        public List<TorvaLorModel.Model.ylpt_zyyp> GetByInput(string sbj, string input)
        {
            // Each LIKE wraps the input in % on both sides, so it matches anywhere in the column.
            // For example, input "ab" matches "xaby". A % or _ inside the input acts as a
            // wildcard, not as literal text.
            string sql = "SELECT * FROM ylpt_zyyp WHERE SBJ=@SBJ AND ( inputcode like '%' + @Input + '%' or zcymc like '%' + @Input + '%' or ycmc like '%' + @Input + '%')";
            SqlParameter[] parameters ={
                new SqlParameter("@Input",SqlDbType.VarChar,-1),
                new SqlParameter("@SBJ",SqlDbType.Int)
            };
            // A null input becomes an empty string, which gives the pattern '%%'. This matches
            // every row of that SBJ where at least one of the three columns is not NULL.
            parameters[0].Value = input ?? "";
            // sbj arrives as a string but is bound to an Int parameter, so it must hold integer
            // text for the conversion to succeed when the command runs.
            parameters[1].Value = sbj;
            // Unlike GetAll, this call passes parameters to the helper's reader overload.
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
            List<TorvaLorModel.Model.ylpt_zyyp> models = DataReaderToList(dataReader);
            //关闭数据读取器
            dataReader.Close();

            return models;
        }

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public long GetCount()
		{
			// Counts every row of the table.
			string sql="SELECT COUNT(*) FROM ylpt_zyyp";
			long count;
			//取得返回的Count
			bool isLong = long.TryParse(dbHelper.GetFieldValue(sql), out count);

			// If the helper's text value cannot be parsed as a long, including when it is null or
			// empty, the method reports 0 instead of throwing.
			return isLong ? count : 0;
		}
		#endregion  BasicMethod
		
		

		/// <summary>
		/// 根据id和编码
		/// </summary>
		public TorvaLorModel.Model.ylpt_zyyp Get(int sbj,string ylmlbm)
		{
			// Looks up a single row by the full key pair.
			string sql = "SELECT * FROM ylpt_zyyp WHERE SBJ=@SBJ AND YLMLBM=@YLMLBM";
			SqlParameter[] parameters ={
				new SqlParameter("@SBJ",SqlDbType.Int),
				new SqlParameter("@YLMLBM",SqlDbType.VarChar,50)
			};
			parameters[0].Value = sbj;
			parameters[1].Value = ylmlbm;
			// Reuses the list mapper even though at most one match is expected, so ordinal-based
			// reading and the required-column rules apply here too.
			SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
			List<TorvaLorModel.Model.ylpt_zyyp> models = DataReaderToList(dataReader);
			dataReader.Close();

            // Returns null when no row matches. If several rows matched, only the first one read
            // would be returned.
            return models.Count > 0 ? models[0] : null;
		}

	}
}
