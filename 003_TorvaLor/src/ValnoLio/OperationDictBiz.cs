/*
 * Reads and writes rows of the operation_dict table as TorvaLorModel.operation_dict objects
 * through one SQLHelper instance, using parameterized SQL throughout. Write methods (Add, Update,
 * Delete) bind model fields to SqlParameter arrays, turning null strings into DBNull, and return
 * the result of SQLHelper.Execute. Every query that returns whole rows passes its open reader to
 * DataReaderToList, which maps columns by position and then closes nothing itself, so each caller
 * closes the reader afterwards. Save picks Add or Update by first counting rows with the same
 * OPRN_STD_LIST_ID, and the listing queries keep only rows whose USED_STD is '是' or '1'.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataAccess;

namespace ValnoLio
{
    /// <summary>
    /// 手术字典服务接口
    /// </summary>
    public class OperationDictBiz
    {
        /// <summary>
        /// One helper per instance, shared by every method below; each call hands it a complete SQL
        /// string plus parameters.
        /// </summary>
        private SQLHelper dbHelper = new SQLHelper();

        public OperationDictBiz()
        {

        }

        #region  database operation

        // 增加一条数据 
		public int Add(TorvaLorModel.operation_dict model)
		{
            // Column list and VALUES list must stay in the same order as the parameters array,
            // because values are assigned by array index, not by name.
            string strSQL = @"INSERT INTO operation_dict
				(OPRN_STD_LIST_ID,VER_NAME,CPR,CPR_CODE_SCP,CPR_NAME,CGY_CODE,CGY_NAME,SOR_CODE,SOR_NAME,DTLS_CODE,DTLS_NAME,OPRN_OPRT_CODE,OPRN_OPRT_NAME,USED_STD,RTL_OPRN_OPRT_CODE,RTL_OPRN_OPRT_NAME,CLNC_OPRN_OPRT_CODE,CLNC_OPRN_OPRT_NAME,MEMO,VALI_FLAG,RID,VER) 
				VALUES(@OPRN_STD_LIST_ID,@VER_NAME,@CPR,@CPR_CODE_SCP,@CPR_NAME,@CGY_CODE,@CGY_NAME,@SOR_CODE,@SOR_NAME,@DTLS_CODE,@DTLS_NAME,@OPRN_OPRT_CODE,@OPRN_OPRT_NAME,@USED_STD,@RTL_OPRN_OPRT_CODE,@RTL_OPRN_OPRT_NAME,@CLNC_OPRN_OPRT_CODE,@CLNC_OPRN_OPRT_NAME,@MEMO,@VALI_FLAG,@RID,@VER)";

			// Sizes match the column widths; for input parameters ADO.NET truncates a string
			// longer than Size, so a 45-character id bound to the 40-wide @OPRN_STD_LIST_ID is cut
			// to 40 characters rather than rejected.
			SqlParameter[] parameters={
					new SqlParameter("@OPRN_STD_LIST_ID", System.Data.SqlDbType.VarChar,40),
					new SqlParameter("@VER_NAME", System.Data.SqlDbType.VarChar,30),
					new SqlParameter("@CPR", System.Data.SqlDbType.VarChar,3),
					new SqlParameter("@CPR_CODE_SCP", System.Data.SqlDbType.VarChar,10),
					new SqlParameter("@CPR_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@CGY_CODE", System.Data.SqlDbType.VarChar,10),
					new SqlParameter("@CGY_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@SOR_CODE", System.Data.SqlDbType.VarChar,20),
					new SqlParameter("@SOR_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@DTLS_CODE", System.Data.SqlDbType.VarChar,20),
					new SqlParameter("@DTLS_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@OPRN_OPRT_CODE", System.Data.SqlDbType.VarChar,30),
					new SqlParameter("@OPRN_OPRT_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@USED_STD", System.Data.SqlDbType.VarChar,20),
					new SqlParameter("@RTL_OPRN_OPRT_CODE", System.Data.SqlDbType.VarChar,20),
					new SqlParameter("@RTL_OPRN_OPRT_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@CLNC_OPRN_OPRT_CODE", System.Data.SqlDbType.VarChar,20),
					new SqlParameter("@CLNC_OPRN_OPRT_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@MEMO", System.Data.SqlDbType.Text,-1),
					new SqlParameter("@VALI_FLAG", System.Data.SqlDbType.VarChar,3),
					new SqlParameter("@RID", System.Data.SqlDbType.VarChar,40),
					new SqlParameter("@VER", System.Data.SqlDbType.VarChar,20)};


			// The key and the last three fields (VALI_FLAG, RID, VER) are bound as-is with no
			// DBNull substitution, unlike the optional fields between them.
			parameters[0].Value = model.OPRN_STD_LIST_ID;
            // Optional fields become DBNull when null, so the column is stored as SQL NULL instead
            // of the parameter being left without a value.
            parameters[1].Value = model.VER_NAME == null ? (object)DBNull.Value : model.VER_NAME;
            parameters[2].Value = model.CPR == null ? (object)DBNull.Value : model.CPR;
            parameters[3].Value = model.CPR_CODE_SCP == null ? (object)DBNull.Value : model.CPR_CODE_SCP;
            parameters[4].Value = model.CPR_NAME == null ? (object)DBNull.Value : model.CPR_NAME;
            parameters[5].Value = model.CGY_CODE == null ? (object)DBNull.Value : model.CGY_CODE;
            parameters[6].Value = model.CGY_NAME == null ? (object)DBNull.Value : model.CGY_NAME;
            parameters[7].Value = model.SOR_CODE == null ? (object)DBNull.Value : model.SOR_CODE;
            parameters[8].Value = model.SOR_NAME == null ? (object)DBNull.Value : model.SOR_NAME;
            parameters[9].Value = model.DTLS_CODE == null ? (object)DBNull.Value : model.DTLS_CODE;
            parameters[10].Value = model.DTLS_NAME == null ? (object)DBNull.Value : model.DTLS_NAME;
            parameters[11].Value = model.OPRN_OPRT_CODE == null ? (object)DBNull.Value : model.OPRN_OPRT_CODE;
            parameters[12].Value = model.OPRN_OPRT_NAME == null ? (object)DBNull.Value : model.OPRN_OPRT_NAME;
            parameters[13].Value = model.USED_STD == null ? (object)DBNull.Value : model.USED_STD;
            parameters[14].Value = model.RTL_OPRN_OPRT_CODE == null ? (object)DBNull.Value : model.RTL_OPRN_OPRT_CODE;
            parameters[15].Value = model.RTL_OPRN_OPRT_NAME == null ? (object)DBNull.Value : model.RTL_OPRN_OPRT_NAME;
            parameters[16].Value = model.CLNC_OPRN_OPRT_CODE == null ? (object)DBNull.Value : model.CLNC_OPRN_OPRT_CODE;
            parameters[17].Value = model.CLNC_OPRN_OPRT_NAME == null ? (object)DBNull.Value : model.CLNC_OPRN_OPRT_NAME;
            parameters[18].Value = model.MEMO == null ? (object)DBNull.Value : model.MEMO;
			parameters[19].Value = model.VALI_FLAG;
			parameters[20].Value = model.RID;
			parameters[21].Value = model.VER;

            // Returns whatever SQLHelper.Execute reports for the INSERT.
            return dbHelper.Execute(strSQL, parameters);
		}

        // 更新一条数据 
        // 所有字段必须给值,否则会变为空值
		public int Update(TorvaLorModel.operation_dict model)
		{

            // Matches on OPRN_STD_LIST_ID only, so that key itself is never changed here; to
            // change the key, Delete the old row and Add a new one.
            string strSQL = @"UPDATE operation_dict SET 
				VER_NAME=@VER_NAME,CPR=@CPR,CPR_CODE_SCP=@CPR_CODE_SCP,CPR_NAME=@CPR_NAME,CGY_CODE=@CGY_CODE,CGY_NAME=@CGY_NAME,SOR_CODE=@SOR_CODE,SOR_NAME=@SOR_NAME,DTLS_CODE=@DTLS_CODE,DTLS_NAME=@DTLS_NAME,OPRN_OPRT_CODE=@OPRN_OPRT_CODE,OPRN_OPRT_NAME=@OPRN_OPRT_NAME,USED_STD=@USED_STD,RTL_OPRN_OPRT_CODE=@RTL_OPRN_OPRT_CODE,RTL_OPRN_OPRT_NAME=@RTL_OPRN_OPRT_NAME,CLNC_OPRN_OPRT_CODE=@CLNC_OPRN_OPRT_CODE,CLNC_OPRN_OPRT_NAME=@CLNC_OPRN_OPRT_NAME,MEMO=@MEMO,VALI_FLAG=@VALI_FLAG,RID=@RID,VER=@VER
				WHERE OPRN_STD_LIST_ID=@OPRN_STD_LIST_ID";

			// The key parameter comes last here, so every index below is shifted by one compared
			// with Add: VER_NAME is index 0 and OPRN_STD_LIST_ID is index 21.
			SqlParameter[] parameters={
					new SqlParameter("@VER_NAME", System.Data.SqlDbType.VarChar,30),
					new SqlParameter("@CPR", System.Data.SqlDbType.VarChar,3),
					new SqlParameter("@CPR_CODE_SCP", System.Data.SqlDbType.VarChar,10),
					new SqlParameter("@CPR_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@CGY_CODE", System.Data.SqlDbType.VarChar,10),
					new SqlParameter("@CGY_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@SOR_CODE", System.Data.SqlDbType.VarChar,20),
					new SqlParameter("@SOR_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@DTLS_CODE", System.Data.SqlDbType.VarChar,20),
					new SqlParameter("@DTLS_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@OPRN_OPRT_CODE", System.Data.SqlDbType.VarChar,30),
					new SqlParameter("@OPRN_OPRT_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@USED_STD", System.Data.SqlDbType.VarChar,20),
					new SqlParameter("@RTL_OPRN_OPRT_CODE", System.Data.SqlDbType.VarChar,20),
					new SqlParameter("@RTL_OPRN_OPRT_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@CLNC_OPRN_OPRT_CODE", System.Data.SqlDbType.VarChar,20),
					new SqlParameter("@CLNC_OPRN_OPRT_NAME", System.Data.SqlDbType.VarChar,500),
					new SqlParameter("@MEMO", System.Data.SqlDbType.Text,-1),
					new SqlParameter("@VALI_FLAG", System.Data.SqlDbType.VarChar,3),
					new SqlParameter("@RID", System.Data.SqlDbType.VarChar,40),
					new SqlParameter("@VER", System.Data.SqlDbType.VarChar,20),
					new SqlParameter("@OPRN_STD_LIST_ID", System.Data.SqlDbType.VarChar,40)};


            // Same null-to-DBNull rule as Add, so a null model field clears the stored value.
            parameters[0].Value = model.VER_NAME == null ? (object)DBNull.Value : model.VER_NAME;
            parameters[1].Value = model.CPR == null ? (object)DBNull.Value : model.CPR;
            parameters[2].Value = model.CPR_CODE_SCP == null ? (object)DBNull.Value : model.CPR_CODE_SCP;
            parameters[3].Value = model.CPR_NAME == null ? (object)DBNull.Value : model.CPR_NAME;
            parameters[4].Value = model.CGY_CODE == null ? (object)DBNull.Value : model.CGY_CODE;
            parameters[5].Value = model.CGY_NAME == null ? (object)DBNull.Value : model.CGY_NAME;
            parameters[6].Value = model.SOR_CODE == null ? (object)DBNull.Value : model.SOR_CODE;
            parameters[7].Value = model.SOR_NAME == null ? (object)DBNull.Value : model.SOR_NAME;
            parameters[8].Value = model.DTLS_CODE == null ? (object)DBNull.Value : model.DTLS_CODE;
            parameters[9].Value = model.DTLS_NAME == null ? (object)DBNull.Value : model.DTLS_NAME;
            parameters[10].Value = model.OPRN_OPRT_CODE == null ? (object)DBNull.Value : model.OPRN_OPRT_CODE;
            parameters[11].Value = model.OPRN_OPRT_NAME == null ? (object)DBNull.Value : model.OPRN_OPRT_NAME;
            parameters[12].Value = model.USED_STD == null ? (object)DBNull.Value : model.USED_STD;
            parameters[13].Value = model.RTL_OPRN_OPRT_CODE == null ? (object)DBNull.Value : model.RTL_OPRN_OPRT_CODE;
            parameters[14].Value = model.RTL_OPRN_OPRT_NAME == null ? (object)DBNull.Value : model.RTL_OPRN_OPRT_NAME;
            parameters[15].Value = model.CLNC_OPRN_OPRT_CODE == null ? (object)DBNull.Value : model.CLNC_OPRN_OPRT_CODE;
            parameters[16].Value = model.CLNC_OPRN_OPRT_NAME == null ? (object)DBNull.Value : model.CLNC_OPRN_OPRT_NAME;
            parameters[17].Value = model.MEMO == null ? (object)DBNull.Value : model.MEMO;
			parameters[18].Value = model.VALI_FLAG;
			parameters[19].Value = model.RID;
			parameters[20].Value = model.VER;
			// Key for the WHERE clause; if no row has this id the UPDATE affects nothing and no
			// error is raised by this code.
			parameters[21].Value = model.OPRN_STD_LIST_ID;

            // Returns whatever SQLHelper.Execute reports for the UPDATE.
            return dbHelper.Execute(strSQL, parameters);
		}

        // 将DataReader数据转换为对象
        private List<TorvaLorModel.operation_dict> DataReaderToList(SqlDataReader dataReader)
        {
            // Returns an empty list, not null, when the reader has no rows.
            List<TorvaLorModel.operation_dict> dataList = new List<TorvaLorModel.operation_dict>();

            // A fresh object is created for every row, so list entries never share state.
            TorvaLorModel.operation_dict model = null;

            // Reads every remaining row; the caller owns the reader and must close it after this
            // returns.
            while (dataReader.Read())
            {
                model = new TorvaLorModel.operation_dict();
                // Columns are read by ordinal 0 to 21, so any query feeding this method must
                // return the columns in exactly this order, including the SELECT * queries, which
                // then depend on the table's own column order.
                model.OPRN_STD_LIST_ID = dataReader.GetString(0);
                // Optional columns are read only when not NULL; otherwise the model property keeps
                // its default.
                if (!dataReader.IsDBNull(1)) model.VER_NAME = dataReader.GetString(1);
                if (!dataReader.IsDBNull(2)) model.CPR = dataReader.GetString(2);
                if (!dataReader.IsDBNull(3)) model.CPR_CODE_SCP = dataReader.GetString(3);
                if (!dataReader.IsDBNull(4)) model.CPR_NAME = dataReader.GetString(4);
                if (!dataReader.IsDBNull(5)) model.CGY_CODE = dataReader.GetString(5);
                if (!dataReader.IsDBNull(6)) model.CGY_NAME = dataReader.GetString(6);
                if (!dataReader.IsDBNull(7)) model.SOR_CODE = dataReader.GetString(7);
                if (!dataReader.IsDBNull(8)) model.SOR_NAME = dataReader.GetString(8);
                if (!dataReader.IsDBNull(9)) model.DTLS_CODE = dataReader.GetString(9);
                if (!dataReader.IsDBNull(10)) model.DTLS_NAME = dataReader.GetString(10);
                if (!dataReader.IsDBNull(11)) model.OPRN_OPRT_CODE = dataReader.GetString(11);
                if (!dataReader.IsDBNull(12)) model.OPRN_OPRT_NAME = dataReader.GetString(12);
                if (!dataReader.IsDBNull(13)) model.USED_STD = dataReader.GetString(13);
                if (!dataReader.IsDBNull(14)) model.RTL_OPRN_OPRT_CODE = dataReader.GetString(14);
                if (!dataReader.IsDBNull(15)) model.RTL_OPRN_OPRT_NAME = dataReader.GetString(15);
                if (!dataReader.IsDBNull(16)) model.CLNC_OPRN_OPRT_CODE = dataReader.GetString(16);
                if (!dataReader.IsDBNull(17)) model.CLNC_OPRN_OPRT_NAME = dataReader.GetString(17);
                if (!dataReader.IsDBNull(18)) model.MEMO = dataReader.GetString(18);
                // VALI_FLAG, RID and VER (and the key above) are read without a NULL check, so a
                // NULL in any of them makes GetString throw and aborts the whole list.
                model.VALI_FLAG = dataReader.GetString(19);
                model.RID = dataReader.GetString(20);
                model.VER = dataReader.GetString(21);
                dataList.Add(model);
            }
            return dataList;
        }
        // 获取所有数据
        // RETURN:LIST
        public List<TorvaLorModel.operation_dict> GetAll()
        {
            // Returns at most 1000 rows, and with no ORDER BY, which 1000 rows come back is not
            // fixed when more match; the filter accepts USED_STD stored either as '是' or as '1'.
            string strSQL = @"SELECT TOP 1000 [OPRN_STD_LIST_ID],[VER_NAME],[CPR],[CPR_CODE_SCP],[CPR_NAME],[CGY_CODE]
   ,[CGY_NAME],[SOR_CODE],[SOR_NAME],[DTLS_CODE]
  ,[DTLS_NAME],[OPRN_OPRT_CODE],[OPRN_OPRT_NAME],[USED_STD],[RTL_OPRN_OPRT_CODE],[RTL_OPRN_OPRT_NAME]
  ,[CLNC_OPRN_OPRT_CODE],[CLNC_OPRN_OPRT_NAME],[MEMO],[VALI_FLAG]
  ,[RID]
  ,[VER]
  FROM [operation_dict] where USED_STD  ='是' or used_std='1' ";
            // Reader is closed only after DataReaderToList has consumed all rows.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSQL);
            List<TorvaLorModel.operation_dict> orgList = DataReaderToList(dataReader);
            dataReader.Close();
            return orgList;
        }

        /// <summary>
        /// 获取最新版本的手术字典
        /// </summary>
        /// <param name="sbj">专科</param>
        /// <returns>版本名称</returns>
        public string GetByVerName(string sbj)
        {
            // When no row matches, MAX returns NULL and ISNULL replaces it with 0, so the caller
            // gets "0" rather than an empty value; rows lacking ver_name or the list id are
            // excluded from the maximum.
            string strSQL = "SELECT isnull( max(ver_name),0)  ver_name FROM operation_dict WHERE sbj=@SBJ and ver_name is not null and OPRN_STD_LIST_ID is not null ";

            SqlParameter[] parameters ={
                                          new SqlParameter("@SBJ",System.Data.SqlDbType.Int)};

            // Filters on the sbj column with the caller's value.
            parameters[0].Value = sbj;

            // Returns the single scalar as the string form produced by SQLHelper.GetFieldValue.
            return dbHelper.GetFieldValue(strSQL, parameters);

        }

        // 删除一条数据
        public int Delete(string oprn_std_list_id)
        {

            // Deletes by key only; an unknown id simply affects no rows.
            string strSQL = @"DELETE FROM operation_dict WHERE OPRN_STD_LIST_ID=@OPRN_STD_LIST_ID";

            SqlParameter[] parameters ={
				new SqlParameter("@OPRN_STD_LIST_ID", System.Data.SqlDbType.VarChar,40)
				};
            parameters[0].Value = oprn_std_list_id;

            // Returns whatever SQLHelper.Execute reports for the DELETE.
            return dbHelper.Execute(strSQL, parameters);

        }

        #endregion

        #region Other operations

        // 如果存在，执行Update操作，如果不存在数据，执行Add操作
        public int Save(TorvaLorModel.operation_dict model)
        {
            // Stays 0 only if the chosen Add or Update itself yields 0.
            int iFlag = 0;

            // The existence check and the write are separate round trips with no transaction, so
            // the choice rests on the state seen at check time.
            if (!ExistsByListId(model.OPRN_STD_LIST_ID))
            {
                // No row with this id was counted, so insert; this branch is also taken when the
                // count could not be parsed, because ExistsByListId then returns false.
                iFlag = Add(model);
            }
            else
            {
                // A row with this id exists, so overwrite every column via Update, including
                // nulls.
                iFlag = Update(model);
            }
            return iFlag;
        }

        // 根据OPRN_STD_LIST_ID判断记录是否存在
        private bool ExistsByListId(string oprn_std_list_id)
        {
            // Counts rows instead of fetching them, so only a number comes back.
            string strSQL = @"SELECT COUNT(*) FROM operation_dict WHERE OPRN_STD_LIST_ID=@OPRN_STD_LIST_ID";
            SqlParameter[] parameters ={
				new SqlParameter("@OPRN_STD_LIST_ID", System.Data.SqlDbType.VarChar,40)
				};
            parameters[0].Value = oprn_std_list_id;
            long result = 0;
            // Example: a result of "1" parses to 1 and gives true; "0", null or non-numeric text
            // all give false.
            return long.TryParse(dbHelper.GetFieldValue(strSQL, parameters), out result) && result > 0;
        }

        // 根据RTL_OPRN_OPRT_CODE，获取该对象
        public TorvaLorModel.operation_dict Get(string oprn_std_list_id)
        {
            // Despite the parameter name, the argument is compared with RTL_OPRN_OPRT_CODE, not
            // with OPRN_STD_LIST_ID; SELECT * relies on the table's column order for
            // DataReaderToList.
            string strSQL = @"SELECT * FROM operation_dict WHERE RTL_OPRN_OPRT_CODE=@OPRN_STD_LIST_ID";

            SqlParameter[] parameters ={
				new SqlParameter("@OPRN_STD_LIST_ID", System.Data.SqlDbType.VarChar,40)
				};
            parameters[0].Value = oprn_std_list_id;


            // Loads every matching row even though only the first is returned.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSQL, parameters);
            List<TorvaLorModel.operation_dict> orgList = DataReaderToList(dataReader);
            dataReader.Close();
            // Returns the first row in reader order, or null when nothing matches; with several
            // matches which one is first is not fixed without ORDER BY.
            return orgList.Count > 0 ? orgList[0] : null;

        }


        // 根据输入的编码或名称模糊查询
        public List<TorvaLorModel.operation_dict> GetByInput(string inputs)
        {
            // One parameter serves both LIKE tests, so a row matches when either the code or the
            // name contains the input, and only rows with USED_STD '是' or '1' are kept.
            string strSQL = @"SELECT * FROM operation_dict WHERE (OPRN_OPRT_CODE like @INPUTS or OPRN_OPRT_NAME like @INPUTS)  and  (USED_STD  ='是'  or used_std='1')";

            SqlParameter[] parameters ={
				new SqlParameter("@INPUTS", System.Data.SqlDbType.VarChar,500)
				};
            // Example: input "0301" becomes "%0301%"; a null input becomes "%%", matching every
            // row with a non-null code or name; any % or _ typed by the user stays a LIKE
            // wildcard.
            parameters[0].Value = "%" + inputs + "%";

            // Rows come back in reader order with no limit on count.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSQL, parameters);
            List<TorvaLorModel.operation_dict> orgList = DataReaderToList(dataReader);
            dataReader.Close();
            return orgList ;

        }

        // 获取记录总数
        public long GetCount()
        {
            // Counts every row, with no USED_STD filter, unlike GetAll and GetByInput.
            string strSQL = @"SELECT COUNT(*) FROM operation_dict";
            long result = 0;
            // Falls back to 0 when the scalar cannot be parsed as a long, so 0 can mean either an
            // empty table or an unreadable result.
            return long.TryParse(dbHelper.GetFieldValue(strSQL), out result) ? result : 0;
        }
        #endregion
    }
}
