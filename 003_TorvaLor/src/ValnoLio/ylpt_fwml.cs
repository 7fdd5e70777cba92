/*
 * Reads and writes rows of the ylpt_fwml table through a per-instance SQLHelper, using
 * parameterized SQL throughout. Rows are identified by the pair SBJ and YLMLBM, and Update, Delete
 * and Get all match on both. Add and Update copy the 24 model properties into parameters, turning
 * null optional values into DBNull. GetAll, Get and GetByInput each run a SELECT * and hand the
 * reader to DataReaderToList, which maps columns by position. GetCount and GetByVerName instead
 * fetch a single value as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace ValnoLio
{
	/// <summary>
	/// ylpt_fwml
	/// </summary>
	public class ylpt_fwml
	{
		/// <summary>
		/// Each instance creates its own helper, and every query below goes through it; nothing
		/// else is kept between calls.
		/// </summary>
		private DataAccess.SQLHelper dbHelper=new DataAccess.SQLHelper();
		public ylpt_fwml()
		{}
		#region  BasicMethod



		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(TorvaLorModel.Model.ylpt_fwml model)
		{
			StringBuilder strSql=new StringBuilder();
			// The column list follows the same order as the ordinals DataReaderToList reads, from
			// SBJ at 0 to InputCode at 23.
			strSql.Append("INSERT INTO ylpt_fwml\r\n");
			strSql.Append("\t\t\t\t(SBJ,BBMC,YLMLBM,JJCWMC,JJCW,ZLXMSM,ZLCWNR,ZLXMNH,YXBZ,BZ,FWXMLB,YLFWXMMC,XMSM,KSRJ,JSRJ,SJWYJLH,SJCJSJ,SJGXSJ,CJJGBH,BBH,YBOH,SZDO,YWYXX,InputCode) \r\n");
			strSql.Append("\t\t\t\tVALUES(@SBJ,@BBMC,@YLMLBM,@JJCWMC,@JJCW,@ZLXMSM,@ZLCWNR,@ZLXMNH,@YXBZ,@BZ,@FWXMLB,@YLFWXMMC,@XMSM,@KSRJ,@JSRJ,@SJWYJLH,@SJCJSJ,@SJGXSJ,@CJJGBH,@BBH,@YBOH,@SZDO,@YWYXX,@InputCode)");
			// The assignments below address parameters by their index in this array, so adding or
			// moving one means renumbering them.
			SqlParameter[] parameters = {
					new SqlParameter("@SBJ", SqlDbType.Int,-1),
					new SqlParameter("@BBMC", SqlDbType.VarChar,30),
					new SqlParameter("@YLMLBM", SqlDbType.VarChar,50),
					new SqlParameter("@JJCWMC", SqlDbType.VarChar,20),
					new SqlParameter("@JJCW", SqlDbType.VarChar,100),
					new SqlParameter("@ZLXMSM", SqlDbType.VarChar,500),
					new SqlParameter("@ZLCWNR", SqlDbType.VarChar,500),
					new SqlParameter("@ZLXMNH", SqlDbType.VarChar,1024),
					new SqlParameter("@YXBZ", SqlDbType.VarChar,3),
					new SqlParameter("@BZ", SqlDbType.Text,-1),
					new SqlParameter("@FWXMLB", SqlDbType.VarChar,15),
					new SqlParameter("@YLFWXMMC", SqlDbType.VarChar,255),
					new SqlParameter("@XMSM", SqlDbType.VarChar,500),
					new SqlParameter("@KSRJ", SqlDbType.Date,-1),
					new SqlParameter("@JSRJ", SqlDbType.Date,-1),
					new SqlParameter("@SJWYJLH", SqlDbType.VarChar,40),
					new SqlParameter("@SJCJSJ", SqlDbType.DateTime,8),
					new SqlParameter("@SJGXSJ", SqlDbType.DateTime,8),
					new SqlParameter("@CJJGBH", SqlDbType.VarChar,20),
					new SqlParameter("@BBH", SqlDbType.VarChar,30),
					new SqlParameter("@YBOH", SqlDbType.VarChar,6),
					new SqlParameter("@SZDO", SqlDbType.VarChar,6),
					new SqlParameter("@YWYXX", SqlDbType.Int,-1),
					new SqlParameter("@InputCode", SqlDbType.VarChar,50)};
			// SBJ, YLMLBM, YXBZ and SJWYJLH through SZDO are assigned without a DBNull fallback,
			// so the caller must fill them; only the other fields may be left null.
			parameters[0].Value = model.SBJ;
			parameters[1].Value = (object)model.BBMC ?? DBNull.Value;
			parameters[2].Value = model.YLMLBM;
			parameters[3].Value = (object)model.JJCWMC ?? DBNull.Value;
			parameters[4].Value = (object)model.JJCW ?? DBNull.Value;
			parameters[5].Value = (object)model.ZLXMSM ?? DBNull.Value;
			parameters[6].Value = (object)model.ZLCWNR ?? DBNull.Value;
			parameters[7].Value = (object)model.ZLXMNH ?? DBNull.Value;
			parameters[8].Value = model.YXBZ;
			parameters[9].Value = (object)model.BZ ?? DBNull.Value;
			parameters[10].Value = (object)model.FWXMLB ?? DBNull.Value;
			parameters[11].Value = (object)model.YLFWXMMC ?? DBNull.Value;
			parameters[12].Value = (object)model.XMSM ?? DBNull.Value;
			// KSRJ and JSRJ pass through the null check, so a model with no date stores SQL NULL
			// for them.
			parameters[13].Value = (object)model.KSRJ ?? DBNull.Value;
			parameters[14].Value = (object)model.JSRJ ?? DBNull.Value;
			parameters[15].Value = model.SJWYJLH;
			parameters[16].Value = model.SJCJSJ;
			parameters[17].Value = model.SJGXSJ;
			parameters[18].Value = model.CJJGBH;
			parameters[19].Value = model.BBH;
			parameters[20].Value = model.YBOH;
			parameters[21].Value = model.SZDO;
			parameters[22].Value = (object)model.YWYXX ?? DBNull.Value;
			parameters[23].Value = (object)model.InputCode ?? DBNull.Value;

			// Returns whatever the helper's Execute reports for the statement.
			return dbHelper.Execute(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(TorvaLorModel.Model.ylpt_fwml model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE ylpt_fwml SET \r\n");
			// The SET list leaves out SBJ and YLMLBM, so Update cannot change a row's key, and a
			// model whose key matches no row changes nothing.
			strSql.Append("\t\t\t\tBBMC=@BBMC,JJCWMC=@JJCWMC,JJCW=@JJCW,ZLXMSM=@ZLXMSM,ZLCWNR=@ZLCWNR,ZLXMNH=@ZLXMNH,YXBZ=@YXBZ,BZ=@BZ,FWXMLB=@FWXMLB,YLFWXMMC=@YLFWXMMC,XMSM=@XMSM,KSRJ=@KSRJ,JSRJ=@JSRJ,SJWYJLH=@SJWYJLH,SJCJSJ=@SJCJSJ,SJGXSJ=@SJGXSJ,CJJGBH=@CJJGBH,BBH=@BBH,YBOH=@YBOH,SZDO=@SZDO,YWYXX=@YWYXX,InputCode=@InputCode\r\n");
			strSql.Append("\t\t\t\tWHERE SBJ=@SBJ and YLMLBM=@YLMLBM");
			// Here the two key parameters come last, so indices differ from Add's; SqlClient binds
			// by name, so only the pairing of index and value below has to stay consistent.
			SqlParameter[] parameters = {
					new SqlParameter("@BBMC", SqlDbType.VarChar,30),
					new SqlParameter("@JJCWMC", SqlDbType.VarChar,20),
					new SqlParameter("@JJCW", SqlDbType.VarChar,100),
					new SqlParameter("@ZLXMSM", SqlDbType.VarChar,500),
					new SqlParameter("@ZLCWNR", SqlDbType.VarChar,500),
					new SqlParameter("@ZLXMNH", SqlDbType.VarChar,1024),
					new SqlParameter("@YXBZ", SqlDbType.VarChar,3),
					new SqlParameter("@BZ", SqlDbType.Text,-1),
					new SqlParameter("@FWXMLB", SqlDbType.VarChar,15),
					new SqlParameter("@YLFWXMMC", SqlDbType.VarChar,255),
					new SqlParameter("@XMSM", SqlDbType.VarChar,500),
					new SqlParameter("@KSRJ", SqlDbType.Date,-1),
					new SqlParameter("@JSRJ", SqlDbType.Date,-1),
					new SqlParameter("@SJWYJLH", SqlDbType.VarChar,40),
					new SqlParameter("@SJCJSJ", SqlDbType.DateTime,8),
					new SqlParameter("@SJGXSJ", SqlDbType.DateTime,8),
					new SqlParameter("@CJJGBH", SqlDbType.VarChar,20),
					new SqlParameter("@BBH", SqlDbType.VarChar,20),
					new SqlParameter("@YBOH", SqlDbType.VarChar,6),
					new SqlParameter("@SZDO", SqlDbType.VarChar,6),
					new SqlParameter("@YWYXX", SqlDbType.Int,-1),
					new SqlParameter("@InputCode", SqlDbType.VarChar,50),
					new SqlParameter("@SBJ", SqlDbType.Int,-1),
					new SqlParameter("@YLMLBM", SqlDbType.VarChar,50)};
			parameters[0].Value = (object)model.BBMC ?? DBNull.Value;
			parameters[1].Value = (object)model.JJCWMC ?? DBNull.Value;
			parameters[2].Value = (object)model.JJCW ?? DBNull.Value;
			parameters[3].Value = (object)model.ZLXMSM ?? DBNull.Value;
			parameters[4].Value = (object)model.ZLCWNR ?? DBNull.Value;
			parameters[5].Value = (object)model.ZLXMNH ?? DBNull.Value;
			parameters[6].Value = model.YXBZ;
			parameters[7].Value = (object)model.BZ ?? DBNull.Value;
			parameters[8].Value = (object)model.FWXMLB ?? DBNull.Value;
			parameters[9].Value = (object)model.YLFWXMMC ?? DBNull.Value;
			parameters[10].Value = (object)model.XMSM ?? DBNull.Value;
			parameters[11].Value = (object)model.KSRJ ?? DBNull.Value;
			parameters[12].Value = (object)model.JSRJ ?? DBNull.Value;
			parameters[13].Value = model.SJWYJLH;
			parameters[14].Value = model.SJCJSJ;
			parameters[15].Value = model.SJGXSJ;
			parameters[16].Value = model.CJJGBH;
			parameters[17].Value = model.BBH;
			parameters[18].Value = model.YBOH;
			parameters[19].Value = model.SZDO;
			parameters[20].Value = (object)model.YWYXX ?? DBNull.Value;
			parameters[21].Value = (object)model.InputCode ?? DBNull.Value;
			// The key values feed only the WHERE clause.
			parameters[22].Value = model.SBJ;
			parameters[23].Value = model.YLMLBM;

			return dbHelper.Execute(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public int Delete(int sbj,string ylmlbm)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Both key parts must match; a pair with no row deletes nothing.
			strSql.Append("DELETE FROM ylpt_fwml WHERE SBJ=@SBJ AND YLMLBM=@YLMLBM");
			SqlParameter[] parameters = {
					new SqlParameter("@SBJ", SqlDbType.Int),
					new SqlParameter("@YLMLBM", SqlDbType.VarChar,50)			};
			parameters[0].Value = sbj;
			parameters[1].Value = ylmlbm;

			return dbHelper.Execute(strSql.ToString(),parameters);
		}


		#endregion  BasicMethod
		#region  ExtensionMethod

		/// <summary>
		/// 将对象转换实体
		/// </summary>
		private List<TorvaLorModel.Model.ylpt_fwml> DataReaderToList(SqlDataReader dataReader)
		{
			List<TorvaLorModel.Model.ylpt_fwml> list = new List<TorvaLorModel.Model.ylpt_fwml>();
			TorvaLorModel.Model.ylpt_fwml model=null;
			// Columns are read by ordinal, so the table's column order must match positions 0 to
			// 23 used here, which follow the INSERT column list.
			while (dataReader.Read())
			{
				// A fresh model per row, so no two list entries share an instance.
				model = new TorvaLorModel.Model.ylpt_fwml();
				// Columns read without an IsDBNull check (SBJ, YLMLBM, YXBZ and 15 to 21) must be
				// non-null, since a typed getter throws on a NULL value.
				model.SBJ=dataReader.GetInt32(0);
				if(!dataReader.IsDBNull(1))model.BBMC=dataReader.GetString(1);
				model.YLMLBM=dataReader.GetString(2);
				if(!dataReader.IsDBNull(3))model.JJCWMC=dataReader.GetString(3);
				if(!dataReader.IsDBNull(4))model.JJCW=dataReader.GetString(4);
				if(!dataReader.IsDBNull(5))model.ZLXMSM=dataReader.GetString(5);
				if(!dataReader.IsDBNull(6))model.ZLCWNR=dataReader.GetString(6);
				if(!dataReader.IsDBNull(7))model.ZLXMNH=dataReader.GetString(7);
				model.YXBZ=dataReader.GetString(8);
				if(!dataReader.IsDBNull(9))model.BZ=dataReader.GetString(9);
				if(!dataReader.IsDBNull(10))model.FWXMLB=dataReader.GetString(10);
				if(!dataReader.IsDBNull(11))model.YLFWXMMC=dataReader.GetString(11);
				if(!dataReader.IsDBNull(12))model.XMSM=dataReader.GetString(12);
				if(!dataReader.IsDBNull(13))model.KSRJ=dataReader.GetDateTime(13);
				if(!dataReader.IsDBNull(14))model.JSRJ=dataReader.GetDateTime(14);
				model.SJWYJLH=dataReader.GetString(15);
				model.SJCJSJ=dataReader.GetDateTime(16);
				model.SJGXSJ=dataReader.GetDateTime(17);
				model.CJJGBH=dataReader.GetString(18);
				model.BBH=dataReader.GetString(19);
				model.YBOH=dataReader.GetString(20);
				model.SZDO=dataReader.GetString(21);
				if(!dataReader.IsDBNull(22))model.YWYXX=dataReader.GetInt32(22);
				if(!dataReader.IsDBNull(23))model.InputCode=dataReader.GetString(23);
				list.Add(model);
			}
			// A result with no rows yields an empty list, not null.
			return list;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<TorvaLorModel.Model.ylpt_fwml> GetAll()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM ylpt_fwml");
			// The reader is closed only after DataReaderToList has consumed every row, since the
			// list is built by reading it to the end.
			SqlDataReader dataReader = dbHelper.GetDataReader(strSql.ToString());
			List<TorvaLorModel.Model.ylpt_fwml> list=DataReaderToList(dataReader);
			dataReader.Close();
			return list;   
		}


		/// <summary>
		/// 获取记录总数
		/// </summary>
		public long GetCount()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT COUNT(*) FROM ylpt_fwml");
			long n=0;
			// The count arrives as text; anything that does not parse as a long, null included,
			// gives 0.
			if( long.TryParse( dbHelper.GetFieldValue(strSql.ToString()),out n))
			{
				return n;
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public TorvaLorModel.Model.ylpt_fwml Get(int sbj,string ylmlbm)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM ylpt_fwml ");
			strSql.Append("WHERE SBJ=@SBJ AND YLMLBM=@YLMLBM");
			SqlParameter[] parameters = {
					new SqlParameter("@SBJ", SqlDbType.Int),
					new SqlParameter("@YLMLBM", SqlDbType.VarChar,50)			};
			parameters[0].Value = sbj;
			parameters[1].Value = ylmlbm;

			// Reuses the same position-based mapping as GetAll, so the same column-order rule
			// applies.
			SqlDataReader dataReader = dbHelper.GetDataReader(strSql.ToString(),parameters);
			List<TorvaLorModel.Model.ylpt_fwml> list=DataReaderToList(dataReader);
			dataReader.Close();
			// Returns the first mapped row, or null when no row matches the key pair.
			return (list.Count>0) ? list[0] : null;
		}

		/// <summary>
		/// Returns, as text, the largest BBH among rows of the given SBJ where both BBH and YLMLBM
		/// are set.
		/// </summary>
		public string GetByVerName(string sbj)
		{
			StringBuilder strSql=new StringBuilder();
			// max compares bbh as text, so '9' ranks above '10'; when no row qualifies, isnull
			// replaces the NULL result with 0, which comes back as '0'.
			strSql.Append("SELECT isnull( max(bbh),0)  ver_name FROM ylpt_fwml ");
			strSql.Append("WHERE sbj=@SBJ and bbh is not null and YLMLBM is not null ");
			SqlParameter[] parameters = {
					new SqlParameter("@SBJ", SqlDbType.Int)			};
			// The string argument goes into an Int parameter, so it has to hold an integer for the
			// command to execute.
			parameters[0].Value = sbj;

            // The helper returns the single value as a string, leaving any interpretation to the
            // caller.
            return dbHelper.GetFieldValue(strSql.ToString(), parameters);
		}

        public List<TorvaLorModel.Model.ylpt_fwml> GetByInput(int sbj, string input)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ylpt_fwml ");
            // The input is wrapped in % on the server, so it matches anywhere inside YLFWXMMC or
            // InputCode; any % or _ typed by the user also acts as a wildcard.
            strSql.Append("WHERE SBJ=@SBJ AND  (ylfwxmmc like '%' + @Input + '%' or inputcode like '%' + @Input + '%'    )");
            SqlParameter[] parameters = {
					new SqlParameter("@Input", SqlDbType.VarChar),
					new SqlParameter("@SBJ", SqlDbType.Int)			};
            // A null input becomes the empty string, giving the pattern '%%', which matches every
            // row of that SBJ whose YLFWXMMC or InputCode is non-null.
            parameters[0].Value = input ?? string.Empty;
            parameters[1].Value = sbj;

            // Matching rows go through DataReaderToList like the other reads, so an input with no
            // match returns an empty list.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql.ToString(), parameters);
            List<TorvaLorModel.Model.ylpt_fwml> list = DataReaderToList(dataReader);
            dataReader.Close();
            return list;
        }
		#endregion  ExtensionMethod
	}
}
