/*
 * Stores and reads rows of the opsp_dise_list_b table as opspdiselistb models, sending every
 * statement through one shared SQLHelper instance. A row is addressed by the pair sbj plus
 * OPSP_DISE_CODE, which Update, Delete and Get all put in their WHERE clause. Add and Update build
 * typed parameter arrays in which optional columns become DBNull when the model value is null.
 * Each full-row read goes through DataReaderToList, which maps columns by position rather than by
 * name. Two lookups return narrower results: the highest VER_NAME for a subject, and a name or
 * input-code search that returns a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using DataAccess;
using TorvaLorModel;
using System.Data;

namespace ValnoLio
{
    /// <summary>
    /// 门诊慢特病病种目录业务逻辑类
    /// </summary>
    public class OpspdiselistbBiz
    {
        /// <summary>
        /// 数据库辅助操作类
        /// </summary>
        private SQLHelper dbHelper = new SQLHelper();
        /// <summary>
        /// 构造函数
        /// </summary>
        public OpspdiselistbBiz()
        { }

        #region 增删改操作
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(opspdiselistb model)
        {
            // All 25 columns are listed explicitly, so this insert does not depend on the table's
            // column order, unlike the SELECT * reads below.
            string strSql = @"INSERT INTO opsp_dise_list_b
				(OPSP_DISE_CODE,OPSP_DISE_MAJCLS_NAME,OPSP_DISE_SUBD_CLSS_NAME,ADMDVS,MEMO,VALI_FLAG,RID,CRTE_TIME,UPDT_TIME,CRTER_ID,CRTER_NAME,CRTE_OPTINS_NO,OPTER_ID,OPTER_NAME,OPT_TIME,OPTINS_NO,VER,DISE_CONT,VER_NAME,TRT_GUIDE_PAGEN,TRT_GUIDE_ELECACS,OPSP_DISE_NAME,OPSP_DISE_MAJCLS_CODE,inputCode,sbj) 
				VALUES(@OPSP_DISE_CODE,@OPSP_DISE_MAJCLS_NAME,@OPSP_DISE_SUBD_CLSS_NAME,@ADMDVS,@MEMO,@VALI_FLAG,@RID,@CRTE_TIME,@UPDT_TIME,@CRTER_ID,@CRTER_NAME,@CRTE_OPTINS_NO,@OPTER_ID,@OPTER_NAME,@OPT_TIME,@OPTINS_NO,@VER,@DISE_CONT,@VER_NAME,@TRT_GUIDE_PAGEN,@TRT_GUIDE_ELECACS,@OPSP_DISE_NAME,@OPSP_DISE_MAJCLS_CODE,@inputCode,@sbj);
				";

            // Optional columns use the pattern model.X != null ? value : DBNull.Value so the
            // database stores NULL instead of the parameter being left without a value. Columns
            // passed without that check, such as VALI_FLAG, RID and the creator and operator
            // fields, are expected to be filled on the model. Size -1 on MEMO and DISE_CONT makes
            // them NVARCHAR(MAX).
            SqlParameter[] parameters = new SqlParameter[] {
					new SqlParameter("@OPSP_DISE_CODE", SqlDbType.NVarChar,60)			{ Value = model.OPSP_DISE_CODE },
					model.OPSP_DISE_MAJCLS_NAME != null ? new SqlParameter("@OPSP_DISE_MAJCLS_NAME", SqlDbType.NVarChar,1000) { Value = model.OPSP_DISE_MAJCLS_NAME  }: new SqlParameter("@OPSP_DISE_MAJCLS_NAME", SqlDbType.NVarChar,1000) { Value = DBNull.Value }, 
					model.OPSP_DISE_SUBD_CLSS_NAME != null ? new SqlParameter("@OPSP_DISE_SUBD_CLSS_NAME", SqlDbType.NVarChar,1000) { Value = model.OPSP_DISE_SUBD_CLSS_NAME  }: new SqlParameter("@OPSP_DISE_SUBD_CLSS_NAME", SqlDbType.NVarChar,1000) { Value = DBNull.Value }, 
					model.ADMDVS!=null?new SqlParameter("@ADMDVS", SqlDbType.NVarChar,12){Value= model.ADMDVS}:new SqlParameter("@ADMDVS", SqlDbType.NVarChar,12){Value = DBNull.Value},
					model.MEMO!=null?new SqlParameter("@MEMO", SqlDbType.NVarChar,-1)			{ Value = model.MEMO }:new SqlParameter("@MEMO", SqlDbType.NVarChar,-1){Value = DBNull.Value}, 
					new SqlParameter("@VALI_FLAG", SqlDbType.NVarChar,6)			{ Value = model.VALI_FLAG },
					new SqlParameter("@RID", SqlDbType.NVarChar,80)			{ Value = model.RID },
					new SqlParameter("@CRTE_TIME", SqlDbType.DateTime2,-1)			{ Value = model.CRTE_TIME },
					new SqlParameter("@UPDT_TIME", SqlDbType.DateTime2,-1)			{ Value = model.UPDT_TIME },
					new SqlParameter("@CRTER_ID", SqlDbType.NVarChar,40)			{ Value = model.CRTER_ID },
					new SqlParameter("@CRTER_NAME", SqlDbType.NVarChar,100)			{ Value = model.CRTER_NAME },
					new SqlParameter("@CRTE_OPTINS_NO", SqlDbType.NVarChar,40)			{ Value = model.CRTE_OPTINS_NO },
					new SqlParameter("@OPTER_ID", SqlDbType.NVarChar,40)			{ Value = model.OPTER_ID },
					new SqlParameter("@OPTER_NAME", SqlDbType.NVarChar,100)			{ Value = model.OPTER_NAME },
					model.OPT_TIME!=null? new SqlParameter("@OPT_TIME", SqlDbType.DateTime2,-1)			{ Value = model.OPT_TIME } : new SqlParameter("@OPT_TIME", SqlDbType.DateTime2,-1)			{ Value =DBNull.Value },
					new SqlParameter("@OPTINS_NO", SqlDbType.NVarChar,40)			{ Value = model.OPTINS_NO },
					new SqlParameter("@VER", SqlDbType.NVarChar,40)			{ Value = model.VER },
					model.DISE_CONT!=null?new SqlParameter("@DISE_CONT", SqlDbType.NVarChar,-1)			{ Value = model.DISE_CONT }:new SqlParameter("@DISE_CONT", SqlDbType.NVarChar,-1){Value = DBNull.Value},
					model.VER_NAME!=null?new SqlParameter("@VER_NAME", SqlDbType.NVarChar,60)			{ Value = model.VER_NAME }:new SqlParameter("@VER_NAME", SqlDbType.NVarChar,60)			{Value = DBNull.Value},
					model.TRT_GUIDE_PAGEN!=null? new SqlParameter("@TRT_GUIDE_PAGEN", SqlDbType.NVarChar,510)			{ Value = model.TRT_GUIDE_PAGEN }:  new SqlParameter("@TRT_GUIDE_PAGEN", SqlDbType.NVarChar,510)			{ Value = DBNull.Value },
					model.TRT_GUIDE_ELECACS!=null? new SqlParameter("@TRT_GUIDE_ELECACS", SqlDbType.NVarChar,1000)			{ Value = model.TRT_GUIDE_ELECACS }:new SqlParameter("@TRT_GUIDE_ELECACS", SqlDbType.NVarChar,1000)			{ Value = DBNull.Value },
					model.OPSP_DISE_NAME != null?	new SqlParameter("@OPSP_DISE_NAME", SqlDbType.NVarChar,600)			{ Value = model.OPSP_DISE_NAME }:	new SqlParameter("@OPSP_DISE_NAME", SqlDbType.NVarChar,600)			{ Value =DBNull.Value },
					model.OPSP_DISE_MAJCLS_CODE != null? new SqlParameter("@OPSP_DISE_MAJCLS_CODE", SqlDbType.NVarChar,100)			{ Value = model.OPSP_DISE_MAJCLS_CODE }:new SqlParameter("@OPSP_DISE_MAJCLS_CODE", SqlDbType.NVarChar,100)			{ Value = DBNull.Value },
					model.inputCode != null?new SqlParameter("@inputCode", SqlDbType.VarChar,50)			{ Value = model.inputCode }:new SqlParameter("@inputCode", SqlDbType.VarChar,50)			{ Value = DBNull.Value },
					new SqlParameter("@sbj", SqlDbType.Int,-1)			{ Value = model.sbj }                       
                                        }; 
            // Returns the count that dbHelper.Execute reports for the insert, normally 1 for one
            // inserted row.
            int rows = dbHelper.Execute(strSql, parameters);
            return rows;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(opspdiselistb model)
        {
            // sbj and OPSP_DISE_CODE appear only in the WHERE clause, so this method can never
            // change a row's key. To move a row to another code, call Delete and then Add. Every
            // other column is overwritten, including CRTE_TIME and CRTER_ID, so the model must
            // carry the original creation values or they are replaced.
            string strSql = @"UPDATE opsp_dise_list_b SET 
				OPSP_DISE_MAJCLS_NAME=@OPSP_DISE_MAJCLS_NAME,OPSP_DISE_SUBD_CLSS_NAME=@OPSP_DISE_SUBD_CLSS_NAME,ADMDVS=@ADMDVS,MEMO=@MEMO,VALI_FLAG=@VALI_FLAG,RID=@RID,CRTE_TIME=@CRTE_TIME,UPDT_TIME=@UPDT_TIME,CRTER_ID=@CRTER_ID,CRTER_NAME=@CRTER_NAME,CRTE_OPTINS_NO=@CRTE_OPTINS_NO,OPTER_ID=@OPTER_ID,OPTER_NAME=@OPTER_NAME,OPT_TIME=@OPT_TIME,OPTINS_NO=@OPTINS_NO,VER=@VER,DISE_CONT=@DISE_CONT,VER_NAME=@VER_NAME,TRT_GUIDE_PAGEN=@TRT_GUIDE_PAGEN,TRT_GUIDE_ELECACS=@TRT_GUIDE_ELECACS,OPSP_DISE_NAME=@OPSP_DISE_NAME,OPSP_DISE_MAJCLS_CODE=@OPSP_DISE_MAJCLS_CODE,inputCode=@inputCode
				WHERE sbj=@sbj and OPSP_DISE_CODE=@OPSP_DISE_CODE";

            // The parameters mirror those in Add, with the two key parameters at the end.
            // SqlClient binds parameters by name, so their order in the array does not have to
            // match the SQL text.
            SqlParameter[] parameters = new SqlParameter[] {
					model.OPSP_DISE_MAJCLS_NAME != null?	new SqlParameter("@OPSP_DISE_MAJCLS_NAME", SqlDbType.NVarChar,1000)			{ Value = model.OPSP_DISE_MAJCLS_NAME }:	new SqlParameter("@OPSP_DISE_MAJCLS_NAME", SqlDbType.NVarChar,1000)			{ Value = DBNull.Value },
					model.OPSP_DISE_SUBD_CLSS_NAME != null? new SqlParameter("@OPSP_DISE_SUBD_CLSS_NAME", SqlDbType.NVarChar,1000) { Value = model.OPSP_DISE_SUBD_CLSS_NAME  }:new SqlParameter("@OPSP_DISE_SUBD_CLSS_NAME", SqlDbType.NVarChar,1000) { Value =DBNull.Value },
					model.ADMDVS!=null? new SqlParameter("@ADMDVS", SqlDbType.NVarChar,12)			{ Value = model.ADMDVS } : new SqlParameter("@ADMDVS", SqlDbType.NVarChar,12)			{ Value = DBNull.Value },
					model.MEMO!=null? new SqlParameter("@MEMO", SqlDbType.NVarChar,-1)			{ Value = model.MEMO } : new SqlParameter("@MEMO", SqlDbType.NVarChar,-1)			{ Value = DBNull.Value },
					new SqlParameter("@VALI_FLAG", SqlDbType.NVarChar,6)			{ Value = model.VALI_FLAG },
					new SqlParameter("@RID", SqlDbType.NVarChar,80)			{ Value = model.RID },
					new SqlParameter("@CRTE_TIME", SqlDbType.DateTime2,-1)			{ Value = model.CRTE_TIME },
					new SqlParameter("@UPDT_TIME", SqlDbType.DateTime2,-1)			{ Value = model.UPDT_TIME },
					new SqlParameter("@CRTER_ID", SqlDbType.NVarChar,40)			{ Value = model.CRTER_ID },
					new SqlParameter("@CRTER_NAME", SqlDbType.NVarChar,100)			{ Value = model.CRTER_NAME },
					new SqlParameter("@CRTE_OPTINS_NO", SqlDbType.NVarChar,40)			{ Value = model.CRTE_OPTINS_NO },
					new SqlParameter("@OPTER_ID", SqlDbType.NVarChar,40)			{ Value = model.OPTER_ID },
					new SqlParameter("@OPTER_NAME", SqlDbType.NVarChar,100)			{ Value = model.OPTER_NAME },
					model.OPT_TIME!=null? new SqlParameter("@OPT_TIME", SqlDbType.DateTime2,-1)			{ Value = model.OPT_TIME } : new SqlParameter("@OPT_TIME", SqlDbType.DateTime2,-1)			{ Value =DBNull.Value },
					new SqlParameter("@OPTINS_NO", SqlDbType.NVarChar,40)			{ Value = model.OPTINS_NO },
					new SqlParameter("@VER", SqlDbType.NVarChar,40)			{ Value = model.VER }, 
          model.DISE_CONT!=null?new SqlParameter("@DISE_CONT", SqlDbType.NVarChar,-1)			{ Value = model.DISE_CONT }:new SqlParameter("@DISE_CONT", SqlDbType.NVarChar,-1){Value = DBNull.Value},
					model.VER_NAME!=null?new SqlParameter("@VER_NAME", SqlDbType.NVarChar,60)			{ Value = model.VER_NAME }:new SqlParameter("@VER_NAME", SqlDbType.NVarChar,60)			{Value = DBNull.Value},
					model.TRT_GUIDE_PAGEN!=null? new SqlParameter("@TRT_GUIDE_PAGEN", SqlDbType.NVarChar,510)			{ Value = model.TRT_GUIDE_PAGEN }:  new SqlParameter("@TRT_GUIDE_PAGEN", SqlDbType.NVarChar,510)			{ Value = DBNull.Value },
					model.TRT_GUIDE_ELECACS!=null? new SqlParameter("@TRT_GUIDE_ELECACS", SqlDbType.NVarChar,1000)			{ Value = model.TRT_GUIDE_ELECACS }:new SqlParameter("@TRT_GUIDE_ELECACS", SqlDbType.NVarChar,1000)			{ Value = DBNull.Value },         
					model.OPSP_DISE_NAME != null?	new SqlParameter("@OPSP_DISE_NAME", SqlDbType.NVarChar,600)			{ Value = model.OPSP_DISE_NAME }:	new SqlParameter("@OPSP_DISE_NAME", SqlDbType.NVarChar,600)			{ Value =DBNull.Value },
					model.OPSP_DISE_MAJCLS_CODE != null? new SqlParameter("@OPSP_DISE_MAJCLS_CODE", SqlDbType.NVarChar,100)			{ Value = model.OPSP_DISE_MAJCLS_CODE }:new SqlParameter("@OPSP_DISE_MAJCLS_CODE", SqlDbType.NVarChar,100)			{ Value = DBNull.Value },
					model.inputCode != null?new SqlParameter("@inputCode", SqlDbType.VarChar,50)			{ Value = model.inputCode }:new SqlParameter("@inputCode", SqlDbType.VarChar,50)			{ Value = DBNull.Value },
					new SqlParameter("@sbj", SqlDbType.Int,-1)			{ Value = model.sbj },
					new SqlParameter("@OPSP_DISE_CODE", SqlDbType.NVarChar,60)			{ Value = model.OPSP_DISE_CODE }                       
                                        }; 
            // If no row matches the sbj and code pair, nothing is updated and the reported count
            // reflects that instead of an error being raised.
            int rows = dbHelper.Execute(strSql, parameters);
            return rows;
        }
         
      /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int sbj,string opsp_dise_code)
        {
			
            // Removes only the row whose sbj and OPSP_DISE_CODE both match. Other codes under the
            // same sbj, and the same code under other sbj values, are left untouched.
            string strSql = "DELETE FROM opsp_dise_list_b WHERE sbj=@sbj AND OPSP_DISE_CODE=@OPSP_DISE_CODE";
            SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@sbj", SqlDbType.Int){ Value = sbj },
                    new SqlParameter("@OPSP_DISE_CODE", SqlDbType.NVarChar,60){ Value = opsp_dise_code }          			
			};            
            // Returns the count that dbHelper.Execute reports, which callers can compare with zero
            // to tell whether a row was found.
            int rows = dbHelper.Execute(strSql, parameters);
            return rows;
        }

        #endregion

        #region 基本方法
        /// <summary>
        /// 从SqlDataReader中读取出对象列表
        /// </summary>
        private List<opspdiselistb> DataReaderToList(SqlDataReader dataReader)
        {
            // An empty reader yields an empty list, never null, so callers such as Get can test
            // Count safely.
            List<opspdiselistb> modelList = new List<opspdiselistb>();
            opspdiselistb model = null;
            // Read moves to the next row and returns false after the last one. The reader must be
            // open and positioned before its first row when it is passed in.
            while (dataReader.Read())
            {
                // A new model is created on each pass, so every list entry is a separate object
                // even though the variable is declared outside the loop.
                model = new opspdiselistb();
                // Columns are read by ordinal, so this mapping depends on the physical column
                // order of opsp_dise_list_b as returned by SELECT *. It expects sbj at 0,
                // OPSP_DISE_CODE at 1 and inputCode at 24. Adding or reordering table columns
                // shifts every index after the change.
                model.sbj=dataReader.GetInt32(0); 
				model.OPSP_DISE_CODE=dataReader.GetString(1);
				// Each column that may hold NULL is checked with IsDBNull first, because GetString
				// throws on a NULL value. When the value is NULL, the model property keeps its
				// default.
				if (!dataReader.IsDBNull(2))
				model.OPSP_DISE_MAJCLS_NAME=dataReader.GetString(2); 
				if (!dataReader.IsDBNull(3))
				model.OPSP_DISE_SUBD_CLSS_NAME=dataReader.GetString(3); 
				if (!dataReader.IsDBNull(4))
				model.ADMDVS=dataReader.GetString(4); 
				if (!dataReader.IsDBNull(5))
				model.MEMO=dataReader.GetString(5); 
				// Columns 6 to 14 are read without a NULL check, so a NULL in any of them makes
				// GetString or GetDateTime throw and stops the whole read.
				model.VALI_FLAG=dataReader.GetString(6);
				model.RID=dataReader.GetString(7);
				model.CRTE_TIME=dataReader.GetDateTime(8);
				model.UPDT_TIME=dataReader.GetDateTime(9);
				model.CRTER_ID=dataReader.GetString(10);
				model.CRTER_NAME=dataReader.GetString(11);
				model.CRTE_OPTINS_NO=dataReader.GetString(12);
				model.OPTER_ID=dataReader.GetString(13);
				model.OPTER_NAME=dataReader.GetString(14);
				// OPT_TIME is the only date column guarded for NULL, matching Add and Update,
				// which may write DBNull to it.
				if (!dataReader.IsDBNull(15))
				model.OPT_TIME=dataReader.GetDateTime(15); 
				model.OPTINS_NO=dataReader.GetString(16);
				model.VER=dataReader.GetString(17);
				if (!dataReader.IsDBNull(18))
				model.DISE_CONT=dataReader.GetString(18); 
				if (!dataReader.IsDBNull(19))
				model.VER_NAME=dataReader.GetString(19); 
				if (!dataReader.IsDBNull(20))
				model.TRT_GUIDE_PAGEN=dataReader.GetString(20); 
				if (!dataReader.IsDBNull(21))
				model.TRT_GUIDE_ELECACS=dataReader.GetString(21); 
				if (!dataReader.IsDBNull(22))
				model.OPSP_DISE_NAME=dataReader.GetString(22); 
				if (!dataReader.IsDBNull(23))
				model.OPSP_DISE_MAJCLS_CODE=dataReader.GetString(23); 
				if (!dataReader.IsDBNull(24))
				model.inputCode=dataReader.GetString(24);
				 
                // Rows are appended in the order the reader returns them. No ORDER BY is used
                // anywhere here, so that order is not guaranteed.
                modelList.Add(model);
            }
            return modelList;
        }

         

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<opspdiselistb> GetAll()
        {
            // Loads every row of every sbj into memory at once, with no filter and no paging.
            string strSql = "SELECT * FROM opsp_dise_list_b";
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql);
            List<opspdiselistb> modelList = DataReaderToList(dataReader);
            // The reader is closed only after DataReaderToList has consumed all rows, because the
            // list needs the open reader to iterate.
            dataReader.Close();
            return modelList;
        }

        /// <summary>
        /// 获得数据总数
        /// </summary>
        public long GetCount()
        {
            // COUNT(*) returns one value, which GetFieldValue hands back as a string.
            string strSql = "SELECT COUNT(*) FROM opsp_dise_list_b";
            long count=0;
            // When that string does not parse as a long, for example when it is null or empty, the
            // method returns 0 instead of throwing. A table of 1500 rows therefore gives "1500",
            // which parses to 1500.
            return long.TryParse(dbHelper.GetFieldValue(strSql),out count)?count:0;
        }
        /// <summary>
        /// 获得一条数据
        /// </summary>
        public opspdiselistb Get(int sbj,string opsp_dise_code)
        {
            // Uses the same key pair as Update and Delete, so at most the matching rows for one
            // sbj and code are returned.
            string strSql = "SELECT * FROM opsp_dise_list_b WHERE sbj=@sbj AND OPSP_DISE_CODE=@OPSP_DISE_CODE";
			 SqlParameter[] parameters = new SqlParameter[] {                        
                        new SqlParameter("@sbj", SqlDbType.Int){ Value = sbj},
                        new SqlParameter("@OPSP_DISE_CODE", SqlDbType.NVarChar,60){ Value = opsp_dise_code}                        			
             };
            // The result goes through DataReaderToList, so the same positional column mapping and
            // NULL rules apply as in GetAll.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql, parameters);
            List<opspdiselistb> modelList = DataReaderToList(dataReader);
            dataReader.Close();
            // Returns the first mapped row, or null when the key pair matches nothing, so callers
            // must check for null before using the result.
            return modelList.Count > 0 ? modelList[0] : null;
        }

		  /// <summary>
		  /// Looks up the largest VER_NAME stored for one subject, considering only rows that have
		  /// both a version name and a disease code.
		  /// </summary>
		  public string GetByVerName(string sbj )
        {
            // MAX compares VER_NAME as text, so with values "9" and "10" the result is "9". With
            // no qualifying rows, MAX yields NULL and ISNULL turns it into 0.
            string strSql = "SELECT isnull( max(VER_NAME),0)  ver_name FROM opsp_dise_list_b WHERE sbj=@SBJ and VER_NAME is not null and OPSP_DISE_CODE is not null ";
			 SqlParameter[] parameters = new SqlParameter[] {                        
                        new SqlParameter("@SBJ", SqlDbType.Int){ Value = sbj}                        			
             };
            // Returns the single value from GetFieldValue as a string, with no parsing.
            return dbHelper.GetFieldValue(strSql, parameters); 
        }

        /// <summary>
        /// Finds rows of one sbj whose disease name or input code contains the given text, for use
        /// as a pick list.
        /// </summary>
        public DataTable GetByInput(int sbj,string input)
        {
            // The result columns are aliased code, mc and inputCode, and callers read the
            // DataTable by these names. LIKE '%'+@input+'%' matches the text anywhere, so input
            // "abc" matches "xabcy". The text is passed as a parameter rather than concatenated
            // into the SQL string.
            string strSql = "SELECT OPSP_DISE_CODE code,OPSP_DISE_NAME mc,inputCode  FROM opsp_dise_list_b WHERE sbj=@sbj AND ( OPSP_DISE_NAME like '%'+@input+'%' or inputcode like '%'+@input+'%' )";
            SqlParameter[] parameters = new SqlParameter[] {                        
                        new SqlParameter("@sbj", SqlDbType.Int){ Value = sbj},
                        new SqlParameter("@input", SqlDbType.NVarChar){ Value = (object)input ?? string.Empty}
             };
            // Returns the DataTable produced by GetDataTable. Each row holds only code, mc and
            // inputCode, not a full model.
            DataTable dt = dbHelper.GetDataTable(strSql, parameters);
            return dt;
        }
        #endregion
    }
}
