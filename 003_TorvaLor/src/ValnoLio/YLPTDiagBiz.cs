/*
 * Reads and writes rows of the YLPT_Diag diagnosis table through one SQLHelper held per instance.
 * Rows are addressed by the triple sbj, ZDML_ID and type. Add inserts a full row, Update and
 * UpdateInput rewrite columns of the row matching that triple, Delete removes it, and Get fetches
 * it. GetAll and Get map whole rows through DataReaderToList, which reads columns by ordinal
 * position, so their SELECT * depends on the table's column order. GetByInput and GetByVerName
 * serve lookups and return a DataTable and a single string instead of model objects.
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
    /// 诊断
    /// </summary>
    public class YLPTDiagBiz
    {
        /// <summary>
        /// Shared by every method of this instance; the class holds no other state.
        /// </summary>
        SQLHelper dbHelper = new SQLHelper();
        public YLPTDiagBiz()
        {
        }

        /// <summary>
        /// 增加诊断
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Add(YLPTDiag model)
        {
            // The column list and the VALUES list must stay in the same order, because inside the
            // statement each placeholder pairs with a column by position. The SqlParameter array
            // below is matched to placeholders by name instead, which is why @inputCode and @type
            // can sit in the other order there.
            string sql = @"INSERT INTO YLPT_Diag
				(sbj,BBMC,Z,ZDMFW,ZMC,JDMFW,JMC,LMDM,LMMC,YMDM,YMMC,ZDDM,ZDMC,SYBJ,GBBZDDM,GBBZDMC,LCBZDDM,LCBZDMC,BZ,YXBZ,SJWYJLH,SJCJSJ,SJGXSJ,BBH,ZDML_ID,type,inputCode) 
				VALUES(@sbj,@BBMC,@Z,@ZDMFW,@ZMC,@JDMFW,@JMC,@LMDM,@LMMC,@YMDM,@YMMC,@ZDDM,@ZDMC,@SYBJ,@GBBZDDM,@GBBZDMC,@LCBZDDM,@LCBZDMC,@BZ,@YXBZ,@SJWYJLH,@SJCJSJ,@SJGXSJ,@BBH,@ZDML_ID,@type,@inputCode)";
            // Each nullable field becomes DBNull.Value when null, because SqlClient treats a
            // parameter whose Value is null as not supplied. The declared VarChar sizes cap what
            // is sent: a 40-character BBMC, for example, goes to the server as its first 30
            // characters.
            SqlParameter[] sqlParas = {
					new SqlParameter("@sbj",SqlDbType.Int,-1){Value=model.sbj},
					new SqlParameter("@BBMC",SqlDbType.VarChar,30){Value=model.BBMC==null ? DBNull.Value : (object)model.BBMC},
					new SqlParameter("@Z",SqlDbType.VarChar,3){Value=model.Z==null ? DBNull.Value : (object)model.Z},
					new SqlParameter("@ZDMFW",SqlDbType.VarChar,10){Value=model.ZDMFW==null ? DBNull.Value : (object)model.ZDMFW},
					new SqlParameter("@ZMC",SqlDbType.VarChar,500){Value=model.ZMC==null ? DBNull.Value : (object)model.ZMC},
					new SqlParameter("@JDMFW",SqlDbType.VarChar,10){Value=model.JDMFW==null ? DBNull.Value : (object)model.JDMFW},
					new SqlParameter("@JMC",SqlDbType.VarChar,500){Value=model.JMC==null ? DBNull.Value : (object)model.JMC},
					new SqlParameter("@LMDM",SqlDbType.VarChar,10){Value=model.LMDM==null ? DBNull.Value : (object)model.LMDM},
					new SqlParameter("@LMMC",SqlDbType.VarChar,500){Value=model.LMMC==null ? DBNull.Value : (object)model.LMMC},
					new SqlParameter("@YMDM",SqlDbType.VarChar,20){Value=model.YMDM==null ? DBNull.Value : (object)model.YMDM},
					new SqlParameter("@YMMC",SqlDbType.VarChar,500){Value=model.YMMC==null ? DBNull.Value : (object)model.YMMC},
					new SqlParameter("@ZDDM",SqlDbType.VarChar,20){Value=model.ZDDM==null ? DBNull.Value : (object)model.ZDDM},
					new SqlParameter("@ZDMC",SqlDbType.VarChar,255){Value=model.ZDMC==null ? DBNull.Value : (object)model.ZDMC},
					new SqlParameter("@SYBJ",SqlDbType.VarChar,20){Value=model.SYBJ==null ? DBNull.Value : (object)model.SYBJ},
					new SqlParameter("@GBBZDDM",SqlDbType.VarChar,20){Value=model.GBBZDDM==null ? DBNull.Value : (object)model.GBBZDDM},
					new SqlParameter("@GBBZDMC",SqlDbType.VarChar,500){Value=model.GBBZDMC==null ? DBNull.Value : (object)model.GBBZDMC},
					new SqlParameter("@LCBZDDM",SqlDbType.VarChar,20){Value=model.LCBZDDM==null ? DBNull.Value : (object)model.LCBZDDM},
					new SqlParameter("@LCBZDMC",SqlDbType.VarChar,500){Value=model.LCBZDMC==null ? DBNull.Value : (object)model.LCBZDMC},
					new SqlParameter("@BZ",SqlDbType.Text,-1){Value=model.BZ==null ? DBNull.Value : (object)model.BZ},
					new SqlParameter("@YXBZ",SqlDbType.VarChar,3){Value=model.YXBZ},
					new SqlParameter("@SJWYJLH",SqlDbType.VarChar,40){Value=model.SJWYJLH},
					new SqlParameter("@SJCJSJ",SqlDbType.DateTime,8){Value=model.SJCJSJ==null ? DBNull.Value : (object)model.SJCJSJ},
					new SqlParameter("@SJGXSJ",SqlDbType.DateTime,8){Value=model.SJGXSJ==null ? DBNull.Value : (object)model.SJGXSJ},
					new SqlParameter("@BBH",SqlDbType.VarChar,20){Value=model.BBH==null ? DBNull.Value : (object)model.BBH},
					new SqlParameter("@ZDML_ID",SqlDbType.VarChar,40){Value=model.ZDML_ID},
                    new SqlParameter("@inputCode",SqlDbType.VarChar,50){Value=model.inputCode==null?DBNull.Value: (object)model.inputCode},
                    	new SqlParameter("@type",SqlDbType.Int,-1){Value=model.type}
                                        };
            // The caller gets back whatever dbHelper.Execute returns for the INSERT, and no
            // generated key.
            return dbHelper.Execute(sql, sqlParas);
        }

        /// <summary>
        /// 修改输入码
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateInput(YLPTDiag model)
        {
            // Changes only inputCode. The WHERE clause uses the same three-part key as Update,
            // Delete and Get, so if the model's sbj, ZDML_ID or type matches no row, nothing
            // changes.
            string sql = @"UPDATE YLPT_Diag SET 
				inputCode=@inputCode
				WHERE sbj=@sbj and ZDML_ID=@ZDML_ID and type=@type";
            SqlParameter[] sqlParas = {
					new SqlParameter("@inputCode",SqlDbType.VarChar,50){Value=model.inputCode==null ? DBNull.Value : (object)model.inputCode},
									new SqlParameter("@ZDML_ID",SqlDbType.VarChar,40){Value=model.ZDML_ID},
                    	new SqlParameter("@type",SqlDbType.Int,-1){Value=model.type},
					new SqlParameter("@sbj",SqlDbType.Int){Value=model.sbj}
                                       };
            return dbHelper.Execute(sql, sqlParas);
        }

        /// <summary>
        /// 删除诊断
        /// </summary>
        /// <param name="sbj"></param>
        /// <returns></returns>
        public int Delete(int sbj, string zdml_id, int type)
        {
            // A row is removed only when sbj, ZDML_ID and type all equal the arguments. Matching
            // on sbj alone is not enough.
            string sql = @"DELETE FROM YLPT_Diag WHERE sbj=@sbj AND ZDML_ID=@ZDML_ID AND type=@type";
            SqlParameter[] sqlParas = { new SqlParameter("@sbj", SqlDbType.Int) { Value = sbj }, new SqlParameter("@ZDML_ID", SqlDbType.VarChar, 40) { Value = zdml_id }, new SqlParameter("@type", SqlDbType.Int) { Value = type } };
            return dbHelper.Execute(sql, sqlParas);
        }

        /// <summary>
        /// 转换成model链表
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        List<YLPTDiag> DataReaderToList(SqlDataReader dataReader)
        {
            // Starts empty, so a reader with no rows yields an empty list, not null.
            List<YLPTDiag> modelList = new List<YLPTDiag>();
            YLPTDiag model = null;
            while (dataReader.Read())
            {
                model = new YLPTDiag();
                // Columns are read by ordinal, not by name. Ordinals 0 to 26 must follow the
                // table's physical column order as SELECT * returns it, so adding or reordering a
                // column in YLPT_Diag shifts every field after it.
                if (!dataReader.IsDBNull(0)) model.sbj = dataReader.GetInt32(0);
                if (!dataReader.IsDBNull(1)) model.BBMC = dataReader.GetString(1);
                if (!dataReader.IsDBNull(2)) model.Z = dataReader.GetString(2);
                if (!dataReader.IsDBNull(3)) model.ZDMFW = dataReader.GetString(3);
                if (!dataReader.IsDBNull(4)) model.ZMC = dataReader.GetString(4);
                if (!dataReader.IsDBNull(5)) model.JDMFW = dataReader.GetString(5);
                if (!dataReader.IsDBNull(6)) model.JMC = dataReader.GetString(6);
                if (!dataReader.IsDBNull(7)) model.LMDM = dataReader.GetString(7);
                if (!dataReader.IsDBNull(8)) model.LMMC = dataReader.GetString(8);
                if (!dataReader.IsDBNull(9)) model.YMDM = dataReader.GetString(9);
                if (!dataReader.IsDBNull(10)) model.YMMC = dataReader.GetString(10);
                if (!dataReader.IsDBNull(11)) model.ZDDM = dataReader.GetString(11);
                if (!dataReader.IsDBNull(12)) model.ZDMC = dataReader.GetString(12);
                if (!dataReader.IsDBNull(13)) model.SYBJ = dataReader.GetString(13);
                if (!dataReader.IsDBNull(14)) model.GBBZDDM = dataReader.GetString(14);
                if (!dataReader.IsDBNull(15)) model.GBBZDMC = dataReader.GetString(15);
                if (!dataReader.IsDBNull(16)) model.LCBZDDM = dataReader.GetString(16);
                if (!dataReader.IsDBNull(17)) model.LCBZDMC = dataReader.GetString(17);
                if (!dataReader.IsDBNull(18)) model.BZ = dataReader.GetString(18);
                // YXBZ and SJWYJLH are read without an IsDBNull check. A row holding NULL in
                // either column makes GetString throw and ends the whole read.
                model.YXBZ = dataReader.GetString(19);
                model.SJWYJLH = dataReader.GetString(20);
                if (!dataReader.IsDBNull(21)) model.SJCJSJ = dataReader.GetDateTime(21);
                if (!dataReader.IsDBNull(22)) model.SJGXSJ = dataReader.GetDateTime(22);
                if (!dataReader.IsDBNull(23)) model.BBH = dataReader.GetString(23);
                if (!dataReader.IsDBNull(24)) model.ZDML_ID = dataReader.GetString(24);
                // Ordinal 25 is type and ordinal 26 is inputCode, the same order as the INSERT
                // column list, even though Add's parameter array lists them the other way round.
                if (!dataReader.IsDBNull(25)) model.type = dataReader.GetInt32(25);
                if (!dataReader.IsDBNull(26)) model.inputCode = dataReader.GetString(26);
                modelList.Add(model);
            }
            return modelList;
        }


        /// <summary>
        /// Builds partial models from ordinals 0 to 2 only: ZDDM, ZDMC and inputCode. This is the
        /// same column shape that GetByInput selects (code, mc, inputcode), and every other field
        /// keeps its default.
        /// </summary>
        List<YLPTDiag> DataReaderToListInput(SqlDataReader dataReader)
        {
            List<YLPTDiag> modelList = new List<YLPTDiag>();
            YLPTDiag model = null;
            while (dataReader.Read())
            {
                model = new YLPTDiag();
                if (!dataReader.IsDBNull(0)) model.ZDDM = dataReader.GetString(0);
                if (!dataReader.IsDBNull(1)) model.ZDMC = dataReader.GetString(1);
                if (!dataReader.IsDBNull(2)) model.inputCode = dataReader.GetString(2);
                modelList.Add(model);
            }
            return modelList;
        }


        /// <summary>
        /// 获得全部记录
        /// </summary>
        /// <returns></returns>
        public List<YLPTDiag> GetAll()
        {
            // Loads every row into memory at once. DataReaderToList reads the reader to its end
            // before Close is called here.
            string sql = "SELECT * FROM YLPT_Diag";
            SqlDataReader dataReader = dbHelper.GetDataReader(sql);
            List<YLPTDiag> modelList = DataReaderToList(dataReader);
            dataReader.Close();
            return modelList;
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        /// <returns></returns>
        public long GetCount()
        {
            string sql = "SELECT COUNT(*) FROM YLPT_Diag";
            long count;
            // GetFieldValue returns text, so the count has to be parsed. Anything that does not
            // parse as a long, such as a null result, gives 0 instead of an exception.
            return long.TryParse(dbHelper.GetFieldValue(sql), out count) ? count : 0;
        }

        /// <summary>
        /// 返回model实体
        /// </summary>
        /// <param name="sbj"></param>
        /// <returns></returns>
        public YLPTDiag Get(int sbj, string zdml_id, int type)
        {
            // Uses the same key triple as Delete and Update.
            string sql = @"SELECT * FROM YLPT_Diag WHERE sbj=@sbj AND ZDML_ID=@ZDML_ID AND type=@type";
            SqlParameter[] sqlParas = { new SqlParameter("@sbj", SqlDbType.Int) { Value = sbj }, new SqlParameter("@ZDML_ID", SqlDbType.VarChar, 40) { Value = zdml_id }, new SqlParameter("@type", SqlDbType.Int) { Value = type } };
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, sqlParas);
            List<YLPTDiag> modelList = DataReaderToList(dataReader);
            dataReader.Close();
            // If several rows share the key, only the first one read is returned. If no row
            // matches, the result is null.
            return modelList.Count > 0 ? modelList[0] : null;
        }

        public DataTable GetByInput(int sbj, string input)
        {
            // Matches the input as a substring of the diagnosis name, the code or the input code.
            // For example, input "12" becomes the pattern '%12%' and matches code "A12.3". Only
            // rows whose sybj is '1' or '是' are kept. A % or _ typed in the input acts as a LIKE
            // wildcard. The columns are renamed code and mc for the caller.
            string sql = @"SELECT zddm as code,zdmc as mc,inputcode FROM YLPT_Diag WHERE sbj=@sbj AND (zdmc like '%'+@input+'%' or zddm like '%'+@input+'%' or inputcode like '%'+@input+'%') and (sybj ='1' or sybj='是')";
            // A null input is replaced by an empty string so the parameter always has a value.
            // Each pattern then becomes '%%', which matches every non-null value in those columns.
            SqlParameter[] sqlParas = {      new SqlParameter("@sbj", SqlDbType.Int) { Value = sbj }, new SqlParameter("@input", SqlDbType.VarChar, 500) { Value = input ?? string.Empty }};
            DataTable dt = dbHelper.GetDataTable(sql, sqlParas);
            return dt;
        }


        /// <summary>
        /// 根据大病种取该大病种最大的版本名
        /// </summary>
        /// <param name="sbj"></param>
        /// <returns></returns>
        public string GetByVerName(string sbj)
        {
            // max(BBMC) compares strings, so versions sort as text: given "9" and "10", it returns
            // "9". When no row has both BBMC and YLMLBM set, max yields NULL and isnull
            // substitutes 0. That comes back as "0", because ISNULL takes the type of its first
            // argument.
            string sql = @"SELECT isnull( max(BBMC),0)  ver_name FROM YLPT_Diag WHERE sbj=@SBJ and BBMC is not null and YLMLBM is not null ";
            // The string sbj is bound to an Int parameter, so it must hold an integer. The
            // conversion happens when the command runs, and a non-numeric value fails at that
            // point.
            SqlParameter[] sqlParas = {      new SqlParameter("@SBJ", SqlDbType.Int) { Value = sbj }};
            return dbHelper.GetFieldValue(sql, sqlParas);
        }
        /// <summary>
        /// 修改诊断
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(YLPTDiag model)
        {
            // Every non-key column is overwritten, and a null model field writes NULL. The caller
            // must therefore pass a fully populated model, such as one from Get, not only the
            // changed fields. sbj, ZDML_ID and type appear only in WHERE and cannot be changed
            // here; moving a row to another key takes Delete followed by Add.
            string sql = @"UPDATE YLPT_Diag SET 
				BBMC=@BBMC,Z=@Z,ZDMFW=@ZDMFW,ZMC=@ZMC,JDMFW=@JDMFW,JMC=@JMC,LMDM=@LMDM,LMMC=@LMMC,YMDM=@YMDM,YMMC=@YMMC,ZDDM=@ZDDM,ZDMC=@ZDMC,SYBJ=@SYBJ,GBBZDDM=@GBBZDDM,GBBZDMC=@GBBZDMC,LCBZDDM=@LCBZDDM,LCBZDMC=@LCBZDMC,BZ=@BZ,YXBZ=@YXBZ,SJWYJLH=@SJWYJLH,SJCJSJ=@SJCJSJ,SJGXSJ=@SJGXSJ,BBH=@BBH,
			   inputCode=@inputCode	 WHERE sbj=@sbj and ZDML_ID=@ZDML_ID and type=@type";
            SqlParameter[] sqlParas = {
					new SqlParameter("@BBMC",SqlDbType.VarChar,30){Value=model.BBMC==null ? DBNull.Value : (object)model.BBMC},
					new SqlParameter("@Z",SqlDbType.VarChar,3){Value=model.Z==null ? DBNull.Value : (object)model.Z},
					new SqlParameter("@ZDMFW",SqlDbType.VarChar,10){Value=model.ZDMFW==null ? DBNull.Value : (object)model.ZDMFW},
					new SqlParameter("@ZMC",SqlDbType.VarChar,500){Value=model.ZMC==null ? DBNull.Value : (object)model.ZMC},
					new SqlParameter("@JDMFW",SqlDbType.VarChar,10){Value=model.JDMFW==null ? DBNull.Value : (object)model.JDMFW},
					new SqlParameter("@JMC",SqlDbType.VarChar,500){Value=model.JMC==null ? DBNull.Value : (object)model.JMC},
					new SqlParameter("@LMDM",SqlDbType.VarChar,10){Value=model.LMDM==null ? DBNull.Value : (object)model.LMDM},
					new SqlParameter("@LMMC",SqlDbType.VarChar,500){Value=model.LMMC==null ? DBNull.Value : (object)model.LMMC},
					new SqlParameter("@YMDM",SqlDbType.VarChar,20){Value=model.YMDM==null ? DBNull.Value : (object)model.YMDM},
					new SqlParameter("@YMMC",SqlDbType.VarChar,500){Value=model.YMMC==null ? DBNull.Value : (object)model.YMMC},
					new SqlParameter("@ZDDM",SqlDbType.VarChar,20){Value=model.ZDDM==null ? DBNull.Value : (object)model.ZDDM},
					new SqlParameter("@ZDMC",SqlDbType.VarChar,255){Value=model.ZDMC==null ? DBNull.Value : (object)model.ZDMC},
					new SqlParameter("@SYBJ",SqlDbType.VarChar,20){Value=model.SYBJ==null ? DBNull.Value : (object)model.SYBJ},
					new SqlParameter("@GBBZDDM",SqlDbType.VarChar,20){Value=model.GBBZDDM==null ? DBNull.Value : (object)model.GBBZDDM},
					new SqlParameter("@GBBZDMC",SqlDbType.VarChar,500){Value=model.GBBZDMC==null ? DBNull.Value : (object)model.GBBZDMC},
					new SqlParameter("@LCBZDDM",SqlDbType.VarChar,20){Value=model.LCBZDDM==null ? DBNull.Value : (object)model.LCBZDDM},
					new SqlParameter("@LCBZDMC",SqlDbType.VarChar,500){Value=model.LCBZDMC==null ? DBNull.Value : (object)model.LCBZDMC},
					new SqlParameter("@BZ",SqlDbType.Text,-1){Value=model.BZ==null ? DBNull.Value : (object)model.BZ},
					new SqlParameter("@YXBZ",SqlDbType.VarChar,3){Value=model.YXBZ},
					new SqlParameter("@SJWYJLH",SqlDbType.VarChar,40){Value=model.SJWYJLH},
					new SqlParameter("@SJCJSJ",SqlDbType.DateTime,8){Value=model.SJCJSJ==null ? DBNull.Value : (object)model.SJCJSJ},
					new SqlParameter("@SJGXSJ",SqlDbType.DateTime,8){Value=model.SJGXSJ==null ? DBNull.Value : (object)model.SJGXSJ},
					new SqlParameter("@BBH",SqlDbType.VarChar,20){Value=model.BBH==null ? DBNull.Value : (object)model.BBH},
					new SqlParameter("@sbj",SqlDbType.Int,-1){Value=model.sbj},
					new SqlParameter("@ZDML_ID",SqlDbType.VarChar,40){Value=model.ZDML_ID},
					new SqlParameter("@type",SqlDbType.Int,-1){Value=model.type},
					new SqlParameter("@inputCode",SqlDbType.VarChar,50){Value=model.inputCode==null ? DBNull.Value : (object)model.inputCode}
										};
            // The caller gets whatever dbHelper.Execute reports. A key that matches no row leaves
            // the table unchanged.
            return dbHelper.Execute(sql, sqlParas);
        }
    }
}
