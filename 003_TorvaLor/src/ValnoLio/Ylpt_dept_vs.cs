/*
 * Reads and writes rows of the Ylpt_dept_vs table, where each row pairs a hospital department code
 * (hosp_dept_codg, the key) with a caty value and the department's details. Add, Update and Delete
 * build parameterized SQL from a YlptDeptVs model or a key and pass it to one shared SQLHelper.
 * GetAll, Get and GetCaty open a data reader through that helper and turn its rows into models
 * with DataReaderToList, which maps columns by position. They then close the reader. GetCount
 * reads a single value back as text and parses it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DataAccess;
using TorvaLorModel;

namespace ValnoLio
{
    /// <summary>
    /// 医联普通_科室对照 
    /// </summary>
    public class Ylpt_dept_vs
    {
        /// <summary>
        /// One helper per instance, shared by every method here. Each method passes it a complete
        /// command text and its parameters.
        /// </summary>
        private SQLHelper dbHelper = new SQLHelper();

        public Ylpt_dept_vs()
        {
        }

        /// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(TorvaLorModel.YlptDeptVs model)
		{
            // Lists all 19 columns explicitly, so the insert does not depend on the table's column
            // order.
            string commandText = @"INSERT INTO Ylpt_dept_vs
				(hosp_dept_codg,caty,hosp_dept_name,begntime,endtime,itro,dept_resper_name,dept_resper_tel,dept_med_serv_scp,dept_estbdat,aprv_bed_cnt,hi_crtf_bed_cnt,poolarea_no,dr_psncnt,phar_psncnt,nurs_psncnt,tecn_psncnt,memo,upload) 
				VALUES(@hosp_dept_codg,@caty,@hosp_dept_name,@begntime,@endtime,@itro,@dept_resper_name,@dept_resper_tel,@dept_med_serv_scp,@dept_estbdat,@aprv_bed_cnt,@hi_crtf_bed_cnt,@poolarea_no,@dr_psncnt,@phar_psncnt,@nurs_psncnt,@tecn_psncnt,@memo,@upload)";

			// Any null model property is sent as DBNull.Value, so its column is stored as NULL.
			// The (object) cast gives both branches of each conditional a common type. The key
			// parameter has no such substitution and passes hosp_dept_codg as it is.
			SqlParameter[] CmdParms = new SqlParameter[]{
			    new SqlParameter("@hosp_dept_codg", SqlDbType.VarChar,20){Value = model.hosp_dept_codg },
					new SqlParameter("@caty", SqlDbType.VarChar,6){Value = (model.caty!=null)?model.caty:(object)DBNull.Value },
					new SqlParameter("@hosp_dept_name", SqlDbType.VarChar,100){Value = (model.hosp_dept_name!=null)?model.hosp_dept_name:(object)DBNull.Value },
					new SqlParameter("@begntime", SqlDbType.DateTime){Value = (model.begntime!=null)?model.begntime:(object)DBNull.Value },
					new SqlParameter("@endtime", SqlDbType.DateTime){Value = (model.endtime!=null)?model.endtime:(object)DBNull.Value },
					new SqlParameter("@itro", SqlDbType.VarChar,500){Value = (model.itro!=null)?model.itro:(object)DBNull.Value },
					new SqlParameter("@dept_resper_name", SqlDbType.VarChar,50){Value = (model.dept_resper_name!=null)?model.dept_resper_name:(object)DBNull.Value },
					new SqlParameter("@dept_resper_tel", SqlDbType.VarChar,50){Value = (model.dept_resper_tel!=null)?model.dept_resper_tel:(object)DBNull.Value },
					new SqlParameter("@dept_med_serv_scp", SqlDbType.VarChar,500){Value = (model.dept_med_serv_scp!=null)?model.dept_med_serv_scp:(object)DBNull.Value },
					new SqlParameter("@dept_estbdat", SqlDbType.DateTime){Value = (model.dept_estbdat!=null)?model.dept_estbdat:(object)DBNull.Value },
					new SqlParameter("@aprv_bed_cnt", SqlDbType.Decimal,9){Value = (model.aprv_bed_cnt!=null)?model.aprv_bed_cnt:(object)DBNull.Value },
					new SqlParameter("@hi_crtf_bed_cnt", SqlDbType.Decimal,9){Value = (model.hi_crtf_bed_cnt!=null)?model.hi_crtf_bed_cnt:(object)DBNull.Value },
					new SqlParameter("@poolarea_no", SqlDbType.VarChar,6){Value = (model.poolarea_no!=null)?model.poolarea_no:(object)DBNull.Value },
					new SqlParameter("@dr_psncnt", SqlDbType.Decimal,5){Value = (model.dr_psncnt!=null)?model.dr_psncnt:(object)DBNull.Value },
					new SqlParameter("@phar_psncnt", SqlDbType.Decimal,5){Value = (model.phar_psncnt!=null)?model.phar_psncnt:(object)DBNull.Value },
					new SqlParameter("@nurs_psncnt", SqlDbType.Decimal,5){Value = (model.nurs_psncnt!=null)?model.nurs_psncnt:(object)DBNull.Value },
					new SqlParameter("@tecn_psncnt", SqlDbType.Decimal,5){Value = (model.tecn_psncnt!=null)?model.tecn_psncnt:(object)DBNull.Value },
					new SqlParameter("@memo", SqlDbType.VarChar,500){Value = (model.memo!=null)?model.memo:(object)DBNull.Value },
					new SqlParameter("@upload", SqlDbType.Int){Value = (model.upload!=null)?model.upload:(object)DBNull.Value }};

			// Returns whatever dbHelper.Execute reports for the insert, unchanged.
			return dbHelper.Execute(commandText,CmdParms);
		}

        /// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(TorvaLorModel.YlptDeptVs model)
		{
            // Overwrites every non-key column of the row whose key matches. Fields left null on
            // the model therefore become NULL in the table rather than keeping their old values.
            string commandText = @"UPDATE Ylpt_dept_vs SET 
				caty=@caty,hosp_dept_name=@hosp_dept_name,begntime=@begntime,endtime=@endtime,itro=@itro,dept_resper_name=@dept_resper_name,dept_resper_tel=@dept_resper_tel,dept_med_serv_scp=@dept_med_serv_scp,dept_estbdat=@dept_estbdat,aprv_bed_cnt=@aprv_bed_cnt,hi_crtf_bed_cnt=@hi_crtf_bed_cnt,poolarea_no=@poolarea_no,dr_psncnt=@dr_psncnt,phar_psncnt=@phar_psncnt,nurs_psncnt=@nurs_psncnt,tecn_psncnt=@tecn_psncnt,memo=@memo,upload=@upload
				WHERE hosp_dept_codg=@hosp_dept_codg";

			// SqlClient binds these by name, not by position. The key can sit last in the array
			// even though it is used in the WHERE clause.
			SqlParameter[] CmdParms = new SqlParameter[]{
				new SqlParameter("@caty", SqlDbType.VarChar,6){Value = (model.caty!=null)?model.caty:(object)DBNull.Value },
				new SqlParameter("@hosp_dept_name", SqlDbType.VarChar,100){Value = (model.hosp_dept_name!=null)?model.hosp_dept_name:(object)DBNull.Value },
				new SqlParameter("@begntime", SqlDbType.DateTime){Value = (model.begntime!=null)?model.begntime:(object)DBNull.Value },
				new SqlParameter("@endtime", SqlDbType.DateTime){Value = (model.endtime!=null)?model.endtime:(object)DBNull.Value },
				new SqlParameter("@itro", SqlDbType.VarChar,500){Value = (model.itro!=null)?model.itro:(object)DBNull.Value },
				new SqlParameter("@dept_resper_name", SqlDbType.VarChar,50){Value = (model.dept_resper_name!=null)?model.dept_resper_name:(object)DBNull.Value },
				new SqlParameter("@dept_resper_tel", SqlDbType.VarChar,50){Value = (model.dept_resper_tel!=null)?model.dept_resper_tel:(object)DBNull.Value },
				new SqlParameter("@dept_med_serv_scp", SqlDbType.VarChar,500){Value = (model.dept_med_serv_scp!=null)?model.dept_med_serv_scp:(object)DBNull.Value },
				new SqlParameter("@dept_estbdat", SqlDbType.DateTime){Value = (model.dept_estbdat!=null)?model.dept_estbdat:(object)DBNull.Value },
				new SqlParameter("@aprv_bed_cnt", SqlDbType.Decimal,9){Value = (model.aprv_bed_cnt!=null)?model.aprv_bed_cnt:(object)DBNull.Value },
				new SqlParameter("@hi_crtf_bed_cnt", SqlDbType.Decimal,9){Value = (model.hi_crtf_bed_cnt!=null)?model.hi_crtf_bed_cnt:(object)DBNull.Value },
				new SqlParameter("@poolarea_no", SqlDbType.VarChar,6){Value = (model.poolarea_no!=null)?model.poolarea_no:(object)DBNull.Value },
				new SqlParameter("@dr_psncnt", SqlDbType.Decimal,5){Value = (model.dr_psncnt!=null)?model.dr_psncnt:(object)DBNull.Value },
				new SqlParameter("@phar_psncnt", SqlDbType.Decimal,5){Value = (model.phar_psncnt!=null)?model.phar_psncnt:(object)DBNull.Value },
				new SqlParameter("@nurs_psncnt", SqlDbType.Decimal,5){Value = (model.nurs_psncnt!=null)?model.nurs_psncnt:(object)DBNull.Value },
				new SqlParameter("@tecn_psncnt", SqlDbType.Decimal,5){Value = (model.tecn_psncnt!=null)?model.tecn_psncnt:(object)DBNull.Value },
				new SqlParameter("@memo", SqlDbType.VarChar,500){Value = (model.memo!=null)?model.memo:(object)DBNull.Value },
				new SqlParameter("@upload", SqlDbType.Int){Value = (model.upload!=null)?model.upload:(object)DBNull.Value },
				new SqlParameter("@hosp_dept_codg", SqlDbType.VarChar,20){Value = model.hosp_dept_codg }};

			// Returns the helper's result. A key that matches no row still runs without error.
			return dbHelper.Execute(commandText,CmdParms);	
		}

		/// <summary>
		/// 根据一个键id来删除某个表的数据
		/// </summary>
		public int Delete(string hosp_dept_codg)
		{
            // Removes the row or rows that match the given code.
            string commandText = @"DELETE FROM Ylpt_dept_vs WHERE hosp_dept_codg=@hosp_dept_codg";

			SqlParameter[] CmdParms = new SqlParameter[]{
			
			    new SqlParameter("@hosp_dept_codg", SqlDbType.VarChar,20){Value = hosp_dept_codg }};

			// The result comes straight from dbHelper.Execute.
			return dbHelper.Execute(commandText,CmdParms);		
		}

		/// 从dataReader中返回list型数据
		private List<TorvaLorModel.YlptDeptVs> DataReaderToList(SqlDataReader dataReader)
		{
            // Starts as an empty list, so a reader with no rows gives an empty list rather than
            // null.
            List<TorvaLorModel.YlptDeptVs> modelList = new List<TorvaLorModel.YlptDeptVs>(); 
            TorvaLorModel.YlptDeptVs model = null;
            // Each Read advances one row, and each row becomes a new model appended in reader
            // order.
            while (dataReader.Read())
			{
				model = new TorvaLorModel.YlptDeptVs();
					// Ordinals 0 to 18 assume the reader's columns come in this order: key, caty,
					// name, begin and end times, and so on through upload. The callers' SELECT *
					// returns the table's own column order, so reordering table columns would
					// misassign these fields. The key column is read without a NULL check.
					model.hosp_dept_codg = dataReader.GetString(0); 
				// For a NULL column the property is simply not assigned and keeps whatever value a
				// new YlptDeptVs starts with. Every column after the key follows this guard
				// pattern.
				if(!dataReader.IsDBNull(1))model.caty = dataReader.GetString(1);
				if(!dataReader.IsDBNull(2))model.hosp_dept_name = dataReader.GetString(2);
				if(!dataReader.IsDBNull(3))model.begntime = dataReader.GetDateTime(3);
				if(!dataReader.IsDBNull(4))model.endtime = dataReader.GetDateTime(4);
				if(!dataReader.IsDBNull(5))model.itro = dataReader.GetString(5);
				if(!dataReader.IsDBNull(6))model.dept_resper_name = dataReader.GetString(6);
				if(!dataReader.IsDBNull(7))model.dept_resper_tel = dataReader.GetString(7);
				if(!dataReader.IsDBNull(8))model.dept_med_serv_scp = dataReader.GetString(8);
				if(!dataReader.IsDBNull(9))model.dept_estbdat = dataReader.GetDateTime(9);
				if(!dataReader.IsDBNull(10))model.aprv_bed_cnt = dataReader.GetDecimal(10);
				if(!dataReader.IsDBNull(11))model.hi_crtf_bed_cnt = dataReader.GetDecimal(11);
				if(!dataReader.IsDBNull(12))model.poolarea_no = dataReader.GetString(12);
				if(!dataReader.IsDBNull(13))model.dr_psncnt = dataReader.GetDecimal(13);
				if(!dataReader.IsDBNull(14))model.phar_psncnt = dataReader.GetDecimal(14);
				if(!dataReader.IsDBNull(15))model.nurs_psncnt = dataReader.GetDecimal(15);
				if(!dataReader.IsDBNull(16))model.tecn_psncnt = dataReader.GetDecimal(16);
				if(!dataReader.IsDBNull(17))model.memo = dataReader.GetString(17);
				if(!dataReader.IsDBNull(18))model.upload = dataReader.GetInt32(18);
					
				// The model is added only after all 19 columns have been read.
				modelList.Add(model);
			}
			return modelList;
		}
		
		/// <summary>
		/// 得到所有记录
		/// </summary>
		public List<TorvaLorModel.YlptDeptVs> GetAll()
		{
             // This query has no filter or ORDER BY, so every row is returned in whatever order
             // the server produces.
             string commandText = @"SELECT * FROM Ylpt_dept_vs";

            SqlDataReader dataReader = dbHelper.GetDataReader(commandText);
            List<TorvaLorModel.YlptDeptVs> modelList = DataReaderToList(dataReader); 

			// The list is fully built before the reader is closed, so the returned models do not
			// depend on the reader staying open.
			dataReader.Close();
			return modelList;
		}
		
		/// <summary>
		/// 得到表中的记录数
		/// </summary>
		public long GetCount()
		{
			string commandText = @"SELECT COUNT(*) FROM Ylpt_dept_vs";
            long count;

			// If the helper's text is not a valid Int64, the method returns 0 instead of throwing.
			// For example, the text "42" yields 42, while an empty string yields 0.
			return Int64.TryParse(dbHelper.GetFieldValue(commandText), out count) ? count : 0;
		}

		/// <summary>
		/// 根据一个键字段id来得到某个表的一条数据
		/// </summary>
		public TorvaLorModel.YlptDeptVs Get(string hosp_dept_codg)
		{
			// The same SELECT * as GetAll, narrowed to one key, so DataReaderToList's positional
			// mapping still applies.
			string commandText = @"SELECT * FROM Ylpt_dept_vs WHERE hosp_dept_codg=@hosp_dept_codg";

			SqlParameter[] CmdParms = new SqlParameter[]{
                new SqlParameter("@hosp_dept_codg", SqlDbType.VarChar,20){Value = hosp_dept_codg}

            };

            SqlDataReader dataReader = dbHelper.GetDataReader(commandText, CmdParms);
            List<TorvaLorModel.YlptDeptVs> modelList = DataReaderToList(dataReader); 
			dataReader.Close();
			// Only the first row is returned if several match. If none match, the method returns
			// null.
			return (modelList.Count > 0) ? modelList[0] : null;
		}

        /// <summary>
        /// 根据一个键字段科室编码来得到对应平台的科室类型
        /// </summary>
        public string GetCaty(string hosp_dept_codg)
        {
            // This runs the same query as Get, but the method returns only the caty value.
            string commandText = @"SELECT * FROM Ylpt_dept_vs WHERE hosp_dept_codg=@hosp_dept_codg";

            SqlParameter[] CmdParms = new SqlParameter[]{
                new SqlParameter("@hosp_dept_codg", SqlDbType.VarChar,20){Value = hosp_dept_codg}

                };

            SqlDataReader dataReader = dbHelper.GetDataReader(commandText, CmdParms);
            // The default when no row passes the check below, so callers get "" rather than null
            // for an unknown code.
            string caty = "";
            List<TorvaLorModel.YlptDeptVs> modelList = DataReaderToList(dataReader);
            foreach (TorvaLorModel.YlptDeptVs model in modelList)
            {
                // Compares in memory after lowercasing and trimming both sides. For example, a
                // stored "AB01 " matches an argument "ab01". If several rows pass, the last one's
                // caty wins. A passing row with a NULL caty makes the result null, not "".
                if (model.hosp_dept_codg.ToLower().Trim() == hosp_dept_codg.ToLower().Trim())
                {
                    caty = model.caty;

                }
                
            }
            
            // The reader is closed only after every row has been compared.
            dataReader.Close();
            return caty;
        }



    }
}
