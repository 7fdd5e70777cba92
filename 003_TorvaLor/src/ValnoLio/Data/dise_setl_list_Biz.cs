/*
 * Reads and writes rows of the dise_setl_list_b table, each identified by the pair sbj plus
 * DISE_SETL_LIST_ID. Add, Update and Delete send parameterized SQL through one shared SQLHelper
 * and return whatever its Execute call returns. GetAll and Get open a data reader, turn its rows
 * into model objects with DataReaderToList, then close the reader. GetByVerName, GetByInput and
 * GetCount return a single field, a DataTable or a count.
 */
using DataAccess;
using TorvaLorModel.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ValnoLio.Data
{
    /// <summary>
    /// 数据访问类:dise_setl_list_b
    /// </summary>
    public class dise_setl_list_Biz
    {
        /// <summary>
        /// Every query in the class goes through this one helper, created with each instance; it
        /// holds no other state.
        /// </summary>
        private SQLHelper dbHelper = new SQLHelper();
        public dise_setl_list_Biz()
        { }


        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(dise_setl_list_b model)
        {
            // The column list and the VALUES list must stay in the same order. Parameters bind by
            // name, so the array below may list them in a different order, as it does for
            // INPUTCODE and TRT_GUIDE_ELECACS.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO dise_setl_list_b\r\n");
            strSql.Append("\t\t\t\t(sbj,DISE_SETL_LIST_ID,BYDISE_SETL_LIST_CODE,BYDISE_SETL_DISE_NAME,QUA_OPRN_OPRT_CODE,QUA_OPRN_OPRT_NAME,VALI_FLAG,RID,CRTE_TIME,UPDT_TIME,CRTER_ID,CRTER_NAME,CRTE_OPTINS_NO,OPTER_ID,OPTER_NAME,OPT_TIME,OPTINS_NO,VER,DISE_CONT,MEMO,VER_NAME,TRT_GUIDE_PAGEN,TRT_GUIDE_ELECACS,INPUTCODE) \r\n");
            strSql.Append("\t\t\t\tVALUES(@sbj,@DISE_SETL_LIST_ID,@BYDISE_SETL_LIST_CODE,@BYDISE_SETL_DISE_NAME,@QUA_OPRN_OPRT_CODE,@QUA_OPRN_OPRT_NAME,@VALI_FLAG,@RID,@CRTE_TIME,@UPDT_TIME,@CRTER_ID,@CRTER_NAME,@CRTE_OPTINS_NO,@OPTER_ID,@OPTER_NAME,@OPT_TIME,@OPTINS_NO,@VER,@DISE_CONT,@MEMO,@VER_NAME,@TRT_GUIDE_PAGEN,@TRT_GUIDE_ELECACS,@INPUTCODE)");
            // Size -1 on NVarChar means nvarchar(max); for Int and DateTime2 the size has no
            // effect. The audit text fields from RID to VER turn null into an empty string, so
            // those columns get "" and not NULL. The last six parameters get no value here and are
            // filled by index below.
            SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.Int,-1){Value = model.sbj},
					new SqlParameter("@DISE_SETL_LIST_ID", SqlDbType.NVarChar,80){Value = model.DISE_SETL_LIST_ID},
					new SqlParameter("@BYDISE_SETL_LIST_CODE", SqlDbType.NVarChar,60){Value = model.BYDISE_SETL_LIST_CODE},
					new SqlParameter("@BYDISE_SETL_DISE_NAME", SqlDbType.NVarChar,1000){Value = model.BYDISE_SETL_DISE_NAME},
					new SqlParameter("@QUA_OPRN_OPRT_CODE", SqlDbType.NVarChar,400){Value = model.QUA_OPRN_OPRT_CODE},
					new SqlParameter("@QUA_OPRN_OPRT_NAME", SqlDbType.NVarChar,1000){Value = model.QUA_OPRN_OPRT_NAME},
					new SqlParameter("@VALI_FLAG", SqlDbType.NVarChar,6){Value = model.VALI_FLAG},
					new SqlParameter("@RID", SqlDbType.NVarChar,80){Value = model.RID == null?"": model.RID},
					new SqlParameter("@CRTE_TIME", SqlDbType.DateTime2,-1){Value = model.CRTE_TIME},
					new SqlParameter("@UPDT_TIME", SqlDbType.DateTime2,-1){Value = model.UPDT_TIME},
					new SqlParameter("@CRTER_ID", SqlDbType.NVarChar,40){Value = model.CRTER_ID == null?"": model.CRTER_ID},
					new SqlParameter("@CRTER_NAME", SqlDbType.NVarChar,100){Value = model.CRTER_NAME == null?"": model.CRTER_NAME},
					new SqlParameter("@CRTE_OPTINS_NO", SqlDbType.NVarChar,40){Value = model.CRTE_OPTINS_NO == null?"": model.CRTE_OPTINS_NO},
					new SqlParameter("@OPTER_ID", SqlDbType.NVarChar,40){Value = model.OPTER_ID == null?"": model.OPTER_ID},
					new SqlParameter("@OPTER_NAME", SqlDbType.NVarChar,100){Value = model.OPTER_NAME == null?"": model.OPTER_NAME},
					new SqlParameter("@OPT_TIME", SqlDbType.DateTime2,-1){Value = model.OPT_TIME},
					new SqlParameter("@OPTINS_NO", SqlDbType.NVarChar,40){Value = model.OPTINS_NO == null?"": model.OPTINS_NO},
					new SqlParameter("@VER", SqlDbType.NVarChar,40){Value = model.VER == null?"": model.VER},
					new SqlParameter("@DISE_CONT", SqlDbType.NVarChar,-1){},					
					new SqlParameter("@MEMO", SqlDbType.NVarChar,-1){},
					new SqlParameter("@VER_NAME", SqlDbType.NVarChar,60){},			
					new SqlParameter("@TRT_GUIDE_PAGEN", SqlDbType.NVarChar,510){},
                    new SqlParameter("@INPUTCODE", SqlDbType.NVarChar,50){},				
					new SqlParameter("@TRT_GUIDE_ELECACS", SqlDbType.NVarChar,1000){}};
            // These indices depend on the array's order: 18 is DISE_CONT, 19 MEMO, 20 VER_NAME, 21
            // TRT_GUIDE_PAGEN, 22 INPUTCODE and 23 TRT_GUIDE_ELECACS. Adding or moving an entry
            // above them shifts every index. The cast to object is needed because DBNull and
            // string have no common type in the conditional, and a null property is stored as SQL
            // NULL.
            parameters[18].Value = model.DISE_CONT == null ? (object)DBNull.Value : model.DISE_CONT;
            parameters[19].Value = model.MEMO == null ? (object)DBNull.Value : model.MEMO;
            parameters[20].Value = model.VER_NAME == null ? (object)DBNull.Value : model.VER_NAME;
            parameters[21].Value = model.TRT_GUIDE_PAGEN == null ? (object)DBNull.Value : model.TRT_GUIDE_PAGEN;
            
            parameters[22].Value = model.INPUTCODE == null ? (object)DBNull.Value : model.INPUTCODE;
            parameters[23].Value = model.TRT_GUIDE_ELECACS == null ? (object)DBNull.Value : model.TRT_GUIDE_ELECACS;

            return dbHelper.Execute(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(dise_setl_list_b model)
        {
            StringBuilder strSql = new StringBuilder();
            // Every non-key column is overwritten from the model, including CRTE_TIME, CRTER_ID
            // and the other creation fields. A caller that only means to change some fields must
            // first load the stored row, for example with Get, and pass its values back.
            strSql.Append("UPDATE dise_setl_list_b SET \r\n");
            strSql.Append("\t\t\t\tBYDISE_SETL_LIST_CODE=@BYDISE_SETL_LIST_CODE,BYDISE_SETL_DISE_NAME=@BYDISE_SETL_DISE_NAME,QUA_OPRN_OPRT_CODE=@QUA_OPRN_OPRT_CODE,QUA_OPRN_OPRT_NAME=@QUA_OPRN_OPRT_NAME,VALI_FLAG=@VALI_FLAG,RID=@RID,CRTE_TIME=@CRTE_TIME,UPDT_TIME=@UPDT_TIME,CRTER_ID=@CRTER_ID,CRTER_NAME=@CRTER_NAME,CRTE_OPTINS_NO=@CRTE_OPTINS_NO,OPTER_ID=@OPTER_ID,OPTER_NAME=@OPTER_NAME,OPT_TIME=@OPT_TIME,OPTINS_NO=@OPTINS_NO,VER=@VER,DISE_CONT=@DISE_CONT,MEMO=@MEMO,VER_NAME=@VER_NAME,TRT_GUIDE_PAGEN=@TRT_GUIDE_PAGEN,TRT_GUIDE_ELECACS=@TRT_GUIDE_ELECACS,inputcode=@inputcode \r\n");
            // The key columns sbj and DISE_SETL_LIST_ID appear only in the WHERE clause, so this
            // cannot change a row's key. If no row matches, nothing is updated.
            strSql.Append("\t\t\t\tWHERE sbj=@sbj and DISE_SETL_LIST_ID=@DISE_SETL_LIST_ID");
            SqlParameter[] parameters = {
					new SqlParameter("@BYDISE_SETL_LIST_CODE", SqlDbType.NVarChar,60){Value = model.BYDISE_SETL_LIST_CODE},
					new SqlParameter("@BYDISE_SETL_DISE_NAME", SqlDbType.NVarChar,1000){Value = model.BYDISE_SETL_DISE_NAME},
					new SqlParameter("@QUA_OPRN_OPRT_CODE", SqlDbType.NVarChar,400){Value = model.QUA_OPRN_OPRT_CODE},
					new SqlParameter("@QUA_OPRN_OPRT_NAME", SqlDbType.NVarChar,1000){Value = model.QUA_OPRN_OPRT_NAME},
					new SqlParameter("@VALI_FLAG", SqlDbType.NVarChar,6){Value = model.VALI_FLAG},
					new SqlParameter("@RID", SqlDbType.NVarChar,80){Value = model.RID == null?"": model.RID},
					new SqlParameter("@CRTE_TIME", SqlDbType.DateTime2,-1){Value = model.CRTE_TIME},
					new SqlParameter("@UPDT_TIME", SqlDbType.DateTime2,-1){Value = model.UPDT_TIME},
					new SqlParameter("@CRTER_ID", SqlDbType.NVarChar,40){Value = model.CRTER_ID == null?"": model.CRTER_ID},
					new SqlParameter("@CRTER_NAME", SqlDbType.NVarChar,100){Value = model.CRTER_NAME == null?"": model.CRTER_NAME},
					new SqlParameter("@CRTE_OPTINS_NO", SqlDbType.NVarChar,40){Value = model.CRTE_OPTINS_NO == null?"": model.CRTE_OPTINS_NO},
					new SqlParameter("@OPTER_ID", SqlDbType.NVarChar,40){Value = model.OPTER_ID == null?"": model.OPTER_ID},
					new SqlParameter("@OPTER_NAME", SqlDbType.NVarChar,100){Value = model.OPTER_NAME == null?"": model.OPTER_NAME},
					new SqlParameter("@OPT_TIME", SqlDbType.DateTime2,-1){Value = model.OPT_TIME},
					new SqlParameter("@OPTINS_NO", SqlDbType.NVarChar,40){Value = model.OPTINS_NO == null?"": model.OPTINS_NO},
					new SqlParameter("@VER", SqlDbType.NVarChar,40){Value = model.VER == null?"": model.VER},
					new SqlParameter("@DISE_CONT", SqlDbType.NVarChar,-1){},					
					new SqlParameter("@MEMO", SqlDbType.NVarChar,-1){},
					new SqlParameter("@VER_NAME", SqlDbType.NVarChar,60){},			
					new SqlParameter("@TRT_GUIDE_PAGEN", SqlDbType.NVarChar,510){},					
					new SqlParameter("@TRT_GUIDE_ELECACS", SqlDbType.NVarChar,1000){},
                    new SqlParameter("@INPUTCODE", SqlDbType.NVarChar,50){},
					new SqlParameter("@sbj", SqlDbType.Int,-1){Value = model.sbj},
					new SqlParameter("@DISE_SETL_LIST_ID", SqlDbType.NVarChar,80){Value = model.DISE_SETL_LIST_ID}};
            // This array uses its own index map: 16 DISE_CONT, 17 MEMO, 18 VER_NAME, 19
            // TRT_GUIDE_PAGEN, 20 TRT_GUIDE_ELECACS and 21 INPUTCODE. The two key parameters sit
            // at the end, so inserting one before them shifts these positions.
            parameters[16].Value = model.DISE_CONT == null ? (object)DBNull.Value : model.DISE_CONT;
            parameters[17].Value = model.MEMO == null ? (object)DBNull.Value : model.MEMO;
            parameters[18].Value = model.VER_NAME == null ? (object)DBNull.Value : model.VER_NAME;
            parameters[19].Value = model.TRT_GUIDE_PAGEN == null ? (object)DBNull.Value : model.TRT_GUIDE_PAGEN;
            parameters[20].Value = model.TRT_GUIDE_ELECACS == null ? (object)DBNull.Value : model.TRT_GUIDE_ELECACS;
            parameters[21].Value = model.INPUTCODE == null ? (object)DBNull.Value : model.INPUTCODE;
            return dbHelper.Execute(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int sbj, string dise_setl_list_id)
        {

            // Deletes at most the rows matching both parts of the key that Update and Get also
            // use.
            string strSql = "DELETE FROM dise_setl_list_b " + "WHERE sbj=@sbj AND DISE_SETL_LIST_ID=@DISE_SETL_LIST_ID";
            SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.Int){Value = sbj},
					new SqlParameter("@DISE_SETL_LIST_ID", SqlDbType.NVarChar,80){Value = dise_setl_list_id}};

            return dbHelper.Execute(strSql, parameters);
        }
        #endregion  BasicMethod
        /// <summary>
        /// 论分组付费院内目录
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        List<dise_setl_list_b> DataReaderToList(SqlDataReader dataReader)
        {
            // Reads the reader forward until Read returns false, so an empty result gives an empty
            // list. It never closes the reader; each caller closes it after this returns.
            List<dise_setl_list_b> list = new List<dise_setl_list_b>();
            dise_setl_list_b model = null;
            while (dataReader.Read())
            {
                model = new dise_setl_list_b();
                // Columns are looked up by name, so the SELECT may return them in any order.
                // Fields read with GetString or GetDateTime and no IsDBNull check require a
                // non-NULL value, or the reader throws.
                model.sbj = dataReader.GetInt32(dataReader.GetOrdinal("sbj"));
                model.DISE_SETL_LIST_ID = dataReader.GetString(dataReader.GetOrdinal("DISE_SETL_LIST_ID"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("BYDISE_SETL_LIST_CODE"))) model.BYDISE_SETL_LIST_CODE = dataReader.GetString(dataReader.GetOrdinal("BYDISE_SETL_LIST_CODE"));
                model.BYDISE_SETL_DISE_NAME = dataReader.GetString(dataReader.GetOrdinal("BYDISE_SETL_DISE_NAME"));
                model.QUA_OPRN_OPRT_CODE = dataReader.GetString(dataReader.GetOrdinal("QUA_OPRN_OPRT_CODE"));
                model.QUA_OPRN_OPRT_NAME = dataReader.GetString(dataReader.GetOrdinal("QUA_OPRN_OPRT_NAME"));
                model.VALI_FLAG = dataReader.GetString(dataReader.GetOrdinal("VALI_FLAG"));
                model.RID = dataReader.GetString(dataReader.GetOrdinal("RID"));
                model.CRTE_TIME = dataReader.GetDateTime(dataReader.GetOrdinal("CRTE_TIME"));
                model.UPDT_TIME = dataReader.GetDateTime(dataReader.GetOrdinal("UPDT_TIME"));
                model.CRTER_ID = dataReader.GetString(dataReader.GetOrdinal("CRTER_ID"));
                model.CRTER_NAME = dataReader.GetString(dataReader.GetOrdinal("CRTER_NAME"));
                model.CRTE_OPTINS_NO = dataReader.GetString(dataReader.GetOrdinal("CRTE_OPTINS_NO"));
                model.OPTER_ID = dataReader.GetString(dataReader.GetOrdinal("OPTER_ID"));
                model.OPTER_NAME = dataReader.GetString(dataReader.GetOrdinal("OPTER_NAME"));
                model.OPT_TIME = dataReader.GetDateTime(dataReader.GetOrdinal("OPT_TIME"));
                model.OPTINS_NO = dataReader.GetString(dataReader.GetOrdinal("OPTINS_NO"));
                model.VER = dataReader.GetString(dataReader.GetOrdinal("VER"));
                // These six columns may be NULL; when they are, the property keeps the model's
                // default.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("DISE_CONT"))) model.DISE_CONT = dataReader.GetString(dataReader.GetOrdinal("DISE_CONT"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("MEMO"))) model.MEMO = dataReader.GetString(dataReader.GetOrdinal("MEMO"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("VER_NAME"))) model.VER_NAME = dataReader.GetString(dataReader.GetOrdinal("VER_NAME"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("TRT_GUIDE_PAGEN"))) model.TRT_GUIDE_PAGEN = dataReader.GetString(dataReader.GetOrdinal("TRT_GUIDE_PAGEN"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("TRT_GUIDE_ELECACS"))) model.TRT_GUIDE_ELECACS = dataReader.GetString(dataReader.GetOrdinal("TRT_GUIDE_ELECACS"));
                // GetOrdinal falls back to a case-insensitive lookup, so "inputcode" finds the
                // column whatever its case in the table.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("inputcode"))) model.INPUTCODE = dataReader.GetString(dataReader.GetOrdinal("inputcode"));
                list.Add(model);
            }
            return list;
        }
        #region  ExtensionMethod
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<dise_setl_list_b> GetAll()
        {

            // Loads the whole table with no filter or paging. The result holds one model per row.
            string strSql = "SELECT * FROM dise_setl_list_b";
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql);
            List<dise_setl_list_b> list = DataReaderToList(dataReader);
            dataReader.Close();
            return list;
        }
        /// <summary>
        /// 最新对照版本
        /// </summary>
        /// <param name="sbj"></param>
        /// <returns></returns>
        public string GetByVerName(string sbj)
        {
            // Takes the highest ver_name among rows of this sbj that have both a ver_name and a
            // BYDISE_SETL_LIST_CODE. ver_name is compared as text. When no row qualifies, isnull
            // turns the NULL max into 0, so the caller gets "0" and never an empty result.
            string strSql = "SELECT isnull( max(ver_name),0)  ver_name FROM dise_setl_list_b WHERE sbj=@SBJ and ver_name is not null and BYDISE_SETL_LIST_CODE is not null ";
            // sbj arrives as a string but is sent as Int, so it must hold integer text for the
            // query to run.
            SqlParameter[] paras = {
                new SqlParameter("@SBJ",SqlDbType.Int){Value=sbj}
                
            };
            return dbHelper.GetFieldValue(strSql, paras);

        }
        /// <summary>
        /// 根据输入条件返回
        /// </summary>
        /// <param name="sbj"></param>
        /// <param name="Input"></param>
        /// <returns></returns>
        public DataTable GetByInput(int sbj, string Input)
        {
            // Returns the list code as "code", the disease name as "mc" and InputCode for rows of
            // this sbj where the input appears anywhere in InputCode or in the name. For example,
            // Input "ab" becomes the pattern '%ab%'. Any % or _ typed by the user acts as a
            // wildcard.
            string strSql = "SELECT  [BYDISE_SETL_LIST_CODE] code,[BYDISE_SETL_DISE_NAME] mc,[InputCode]  FROM dise_setl_list_b where sbj=@sbj and (inputcode like '%' + @Input + '%' or BYDISE_SETL_DISE_NAME like '%' + @Input + '%')";
            SqlParameter[] paras = {
                new SqlParameter("@sbj",SqlDbType.Int){Value=sbj},
                new SqlParameter("@Input",SqlDbType.NVarChar){Value=Input ?? ""}
            };
            DataTable dt = dbHelper.GetDataTable(strSql, paras);         
            return dt;

        }
        /// <summary>
        /// 获得记录总数
        /// </summary>
        public long GetCount()
        {
            string strSql = "SELECT COUNT(*) FROM dise_setl_list_b";
            long row;
            // The helper returns the count as text. If it cannot be parsed as a long, the method
            // returns 0 rather than throwing.
            if (Int64.TryParse(dbHelper.GetFieldValue(strSql), out row))
            {
                return row;
            }
            return 0;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public dise_setl_list_b Get(int sbj, string dise_setl_list_id)
        {
            // Matches on the full key. At most the first mapped row is returned, and null is
            // returned when nothing matches.
            string strSql = "SELECT * FROM dise_setl_list_b WHERE sbj=@sbj AND DISE_SETL_LIST_ID=@DISE_SETL_LIST_ID";
            SqlParameter[] parameters = {
					new SqlParameter("@sbj", SqlDbType.Int){Value = sbj},
					new SqlParameter("@DISE_SETL_LIST_ID", SqlDbType.NVarChar,80){Value = dise_setl_list_id}			};

            SqlDataReader dataReader = dbHelper.GetDataReader(strSql, parameters);
            List<dise_setl_list_b> list = DataReaderToList(dataReader);
            dataReader.Close();
            // The reader is already closed here, so the caller gets either a detached model or
            // null.
            return list.Count > 0 ? list[0] : null;
        }

        #endregion  ExtensionMethod
    }
}
