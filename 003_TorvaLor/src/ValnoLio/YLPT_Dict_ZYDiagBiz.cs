/*
 * Reads and writes rows of the YLPT_Dict_ZYDiag table through a single SQLHelper instance, with
 * every value sent as a typed SqlParameter. A row is identified by the composite key SBJ,
 * ClassType and TCM_DIAG_ID, which Update, Delete and Get all use in their WHERE clauses. Reads
 * that return models go through DataReaderToList, and the caller closes the reader afterwards.
 * GetByVerName and GetByInput filter only on SBJ and ClassType and return a scalar string and a
 * DataTable rather than models.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using DataAccess;
using TorvaLorModel;

namespace ValnoLio
{
    /// <summary>
    /// Data access for one dictionary table, with no state beyond the helper below, so an instance
    /// can be reused across calls.
    /// </summary>
    public class YLPT_Dict_ZYDiagBiz
    {
        /// <summary>
        /// Every method runs its SQL through this helper, and the helper's return values are passed
        /// straight back to callers.
        /// </summary>
        SQLHelper dbHelper = new SQLHelper();

        public YLPT_Dict_ZYDiagBiz()
        {
        }

        /// <summary>
        /// Inserts every column in one statement and returns whatever dbHelper.Execute returns for
        /// it.
        /// </summary>
        public int Add(YLPT_Dict_ZYDiag model)
        {
            string sql = @"INSERT INTO YLPT_Dict_ZYDiag
				(SBJ,ClassType,TCM_DIAG_ID,CATY_CGY_CODE,CATY_CGY_NAME,SPCY_SYS_TAXA_CODE,SPCY_SYS_TAXA_NAME,DISE_TYPE_CODE,DISE_TYPE_NAME,MEMO,VALI_FLAG,RID,CRTE_TIME,UPDT_TIME,VER,VER_NAME,InputCode) 
				VALUES(@SBJ,@ClassType,@TCM_DIAG_ID,@CATY_CGY_CODE,@CATY_CGY_NAME,@SPCY_SYS_TAXA_CODE,@SPCY_SYS_TAXA_NAME,@DISE_TYPE_CODE,@DISE_TYPE_NAME,@MEMO,@VALI_FLAG,@RID,@CRTE_TIME,@UPDT_TIME,@VER,@VER_NAME,@InputCode)";

            // Nullable columns map a null property to DBNull.Value, so they are stored as SQL
            // NULL; the key columns, VALI_FLAG, RID, CRTE_TIME, UPDT_TIME and VER are sent as they
            // stand, and the table is expected to require them.
            return dbHelper.Execute(sql,
            new SqlParameter("@SBJ", SqlDbType.NVarChar, 4) { Value = model.SBJ },
            new SqlParameter("@ClassType", SqlDbType.NVarChar, 4) { Value = model.ClassType },
            new SqlParameter("@TCM_DIAG_ID", SqlDbType.NVarChar, 200) { Value = model.TCM_DIAG_ID },
            new SqlParameter("@CATY_CGY_CODE", SqlDbType.NVarChar, 600) { Value = model.CATY_CGY_CODE != null ? (object)model.CATY_CGY_CODE : DBNull.Value },
            new SqlParameter("@CATY_CGY_NAME", SqlDbType.NVarChar, 1000) { Value = model.CATY_CGY_NAME != null ? (object)model.CATY_CGY_NAME : DBNull.Value },
            new SqlParameter("@SPCY_SYS_TAXA_CODE", SqlDbType.NVarChar, 60) { Value = model.SPCY_SYS_TAXA_CODE != null ? (object)model.SPCY_SYS_TAXA_CODE : DBNull.Value },
            new SqlParameter("@SPCY_SYS_TAXA_NAME", SqlDbType.NVarChar, 1000) { Value = model.SPCY_SYS_TAXA_NAME != null ? (object)model.SPCY_SYS_TAXA_NAME : DBNull.Value },
            new SqlParameter("@DISE_TYPE_CODE", SqlDbType.NVarChar, 100) { Value = model.DISE_TYPE_CODE != null ? (object)model.DISE_TYPE_CODE : DBNull.Value },
            new SqlParameter("@DISE_TYPE_NAME", SqlDbType.NVarChar, 1000) { Value = model.DISE_TYPE_NAME != null ? (object)model.DISE_TYPE_NAME : DBNull.Value },
            new SqlParameter("@MEMO", SqlDbType.NVarChar, 1000) { Value = model.MEMO != null ? (object)model.MEMO : DBNull.Value },
            new SqlParameter("@VALI_FLAG", SqlDbType.NVarChar, 60) { Value = model.VALI_FLAG },
            new SqlParameter("@RID", SqlDbType.NVarChar, 80) { Value = model.RID },
            new SqlParameter("@CRTE_TIME", SqlDbType.VarChar, 50) { Value = model.CRTE_TIME },
            new SqlParameter("@UPDT_TIME", SqlDbType.VarChar, 50) { Value = model.UPDT_TIME },
            new SqlParameter("@VER", SqlDbType.NVarChar, 40) { Value = model.VER },
            new SqlParameter("@VER_NAME", SqlDbType.NVarChar, 60) { Value = model.VER_NAME != null ? (object)model.VER_NAME : DBNull.Value },
            new SqlParameter("@InputCode", SqlDbType.VarChar, 50) { Value = model.InputCode != null ? (object)model.InputCode : DBNull.Value }
            );
        }

        /// <summary>
        /// Partial update: only properties that are not null are written, so a null property leaves
        /// its column unchanged, and this method cannot set a column to NULL. An empty string is
        /// not null and is written.
        /// </summary>
        public int Update(YLPT_Dict_ZYDiag model)
        {
            // The SET list is built one column at a time; each fragment ends with a comma except
            // the last possible one, InputCode.
            string sql = "UPDATE YLPT_Dict_ZYDiag SET  ";
            if (model.CATY_CGY_CODE != null)
            {
                sql += "CATY_CGY_CODE=@CATY_CGY_CODE,";
            }
            if (model.CATY_CGY_NAME != null)
            {
                sql += "CATY_CGY_NAME=@CATY_CGY_NAME,";
            }
            if (model.SPCY_SYS_TAXA_CODE != null)
            {
                sql += "SPCY_SYS_TAXA_CODE=@SPCY_SYS_TAXA_CODE,";
            }
            if (model.SPCY_SYS_TAXA_NAME != null)
            {
                sql += "SPCY_SYS_TAXA_NAME=@SPCY_SYS_TAXA_NAME,";
            }
            if (model.DISE_TYPE_CODE != null)
            {
                sql += "DISE_TYPE_CODE=@DISE_TYPE_CODE,";
            }
            if (model.DISE_TYPE_NAME != null)
            {
                sql += "DISE_TYPE_NAME=@DISE_TYPE_NAME,";
            }
            if (model.MEMO != null)
            {
                sql += "MEMO=@MEMO,";
            }
            if (model.VALI_FLAG != null)
            {
                sql += "VALI_FLAG=@VALI_FLAG,";
            }
            if (model.RID != null)
            {
                sql += "RID=@RID,";
            }
            if (model.CRTE_TIME != null)
            {
                sql += "CRTE_TIME=@CRTE_TIME,";
            }
            if (model.UPDT_TIME != null)
            {
                sql += "UPDT_TIME=@UPDT_TIME,";
            }
            if (model.VER != null)
            {
                sql += "VER=@VER,";
            }
            if (model.VER_NAME != null)
            {
                sql += "VER_NAME=@VER_NAME,";
            }
            if (model.InputCode != null)
            {
                sql += "InputCode=@InputCode";
            }
            // Strips a trailing comma left when InputCode is null. For example, with only MEMO and
            // VER set, "SET  MEMO=@MEMO,VER=@VER," becomes "SET  MEMO=@MEMO,VER=@VER" before the
            // WHERE is appended.
            if (sql.TrimEnd().EndsWith(","))
                sql = sql.TrimEnd().Substring(0, sql.TrimEnd().Length - 1);

            // The key columns appear only in the WHERE clause, so Update can locate a row but
            // never change its key.
            sql += "  WHERE SBJ=@SBJ and ClassType=@ClassType and TCM_DIAG_ID=@TCM_DIAG_ID";
            // The parameter list repeats exactly the null checks used for the SET list, so each
            // @name in the SQL has a matching parameter. A column added to one block must also be
            // added to the other.
            List<SqlParameter> parameters = new List<SqlParameter>();
            if (model.CATY_CGY_CODE != null)
            {
                parameters.Add(new SqlParameter("@CATY_CGY_CODE", SqlDbType.NVarChar, 600) { Value = model.CATY_CGY_CODE });
            }
            if (model.CATY_CGY_NAME != null)
            {
                parameters.Add(new SqlParameter("@CATY_CGY_NAME", SqlDbType.NVarChar, 1000) { Value = model.CATY_CGY_NAME });
            }
            if (model.SPCY_SYS_TAXA_CODE != null)
            {
                parameters.Add(new SqlParameter("@SPCY_SYS_TAXA_CODE", SqlDbType.NVarChar, 60) { Value = model.SPCY_SYS_TAXA_CODE });
            }
            if (model.SPCY_SYS_TAXA_NAME != null)
            {
                parameters.Add(new SqlParameter("@SPCY_SYS_TAXA_NAME", SqlDbType.NVarChar, 1000) { Value = model.SPCY_SYS_TAXA_NAME });
            }
            if (model.DISE_TYPE_CODE != null)
            {
                parameters.Add(new SqlParameter("@DISE_TYPE_CODE", SqlDbType.NVarChar, 100) { Value = model.DISE_TYPE_CODE });
            }
            if (model.DISE_TYPE_NAME != null)
            {
                parameters.Add(new SqlParameter("@DISE_TYPE_NAME", SqlDbType.NVarChar, 1000) { Value = model.DISE_TYPE_NAME });
            }
            if (model.MEMO != null)
            {
                parameters.Add(new SqlParameter("@MEMO", SqlDbType.NVarChar, 1000) { Value = model.MEMO });
            }
            if (model.VALI_FLAG != null)
            {
                parameters.Add(new SqlParameter("@VALI_FLAG", SqlDbType.NVarChar, 60) { Value = model.VALI_FLAG });
            }
            if (model.RID != null)
            {
                parameters.Add(new SqlParameter("@RID", SqlDbType.NVarChar, 80) { Value = model.RID });
            }
            if (model.CRTE_TIME != null)
            {
                parameters.Add(new SqlParameter("@CRTE_TIME", SqlDbType.VarChar, 50) { Value = model.CRTE_TIME });
            }
            if (model.UPDT_TIME != null)
            {
                parameters.Add(new SqlParameter("@UPDT_TIME", SqlDbType.VarChar, 50) { Value = model.UPDT_TIME });
            }
            if (model.VER != null)
            {
                parameters.Add(new SqlParameter("@VER", SqlDbType.NVarChar, 40) { Value = model.VER });
            }
            if (model.VER_NAME != null)
            {
                parameters.Add(new SqlParameter("@VER_NAME", SqlDbType.NVarChar, 60) { Value = model.VER_NAME });
            }
            if (model.InputCode != null)
            {
                parameters.Add(new SqlParameter("@InputCode", SqlDbType.VarChar, 50) { Value = model.InputCode });
            }
            // The three key parameters are always added, because the WHERE clause always
            // references them.
            parameters.Add(new SqlParameter("@SBJ", SqlDbType.NVarChar, 4) { Value = model.SBJ });
            parameters.Add(new SqlParameter("@ClassType", SqlDbType.NVarChar, 4) { Value = model.ClassType });
            parameters.Add(new SqlParameter("@TCM_DIAG_ID", SqlDbType.NVarChar, 200) { Value = model.TCM_DIAG_ID });
            SqlParameter[] spParameters = parameters.ToArray();
            return dbHelper.Execute(sql, spParameters);
        }

        /// <summary>
        /// Removes the row matching the full composite key and returns the helper's result from
        /// Execute.
        /// </summary>
        public int Delete(string sbj, string classtype, string tcm_diag_id)
        {
            string sql = "DELETE FROM YLPT_Dict_ZYDiag WHERE SBJ=@SBJ AND ClassType=@ClassType AND TCM_DIAG_ID=@TCM_DIAG_ID";

            return dbHelper.Execute(sql,
         new SqlParameter("@SBJ", SqlDbType.NVarChar, 4) { Value = sbj }, new SqlParameter("@ClassType", SqlDbType.NVarChar, 4) { Value = classtype }, new SqlParameter("@TCM_DIAG_ID", SqlDbType.NVarChar, 200) { Value = tcm_diag_id }


            );
        }

        /// <summary>
        /// Turns every remaining row of the reader into a model, looking up columns by name so the
        /// column order of SELECT * does not matter, but every named column must exist in the
        /// result. The reader is not closed here; callers close it.
        /// </summary>
        List<YLPT_Dict_ZYDiag> DataReaderToList(SqlDataReader dataReader)
        {
            List<YLPT_Dict_ZYDiag> result = new List<YLPT_Dict_ZYDiag>();
            YLPT_Dict_ZYDiag model = null;
            while (dataReader.Read())
            {
                model = new YLPT_Dict_ZYDiag();
                // SBJ, ClassType, TCM_DIAG_ID, VALI_FLAG, RID, CRTE_TIME, UPDT_TIME and VER are
                // read with GetString and no IsDBNull check, so GetString throws if one of them
                // holds NULL; the other columns are skipped when NULL and stay at the model's
                // default.
                model.SBJ = dataReader.GetString(dataReader.GetOrdinal("SBJ"));
                model.ClassType = dataReader.GetString(dataReader.GetOrdinal("ClassType"));
                model.TCM_DIAG_ID = dataReader.GetString(dataReader.GetOrdinal("TCM_DIAG_ID"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("CATY_CGY_CODE")))
                    model.CATY_CGY_CODE = dataReader.GetString(dataReader.GetOrdinal("CATY_CGY_CODE"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("CATY_CGY_NAME")))
                    model.CATY_CGY_NAME = dataReader.GetString(dataReader.GetOrdinal("CATY_CGY_NAME"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("SPCY_SYS_TAXA_CODE")))
                    model.SPCY_SYS_TAXA_CODE = dataReader.GetString(dataReader.GetOrdinal("SPCY_SYS_TAXA_CODE"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("SPCY_SYS_TAXA_NAME")))
                    model.SPCY_SYS_TAXA_NAME = dataReader.GetString(dataReader.GetOrdinal("SPCY_SYS_TAXA_NAME"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("DISE_TYPE_CODE")))
                    model.DISE_TYPE_CODE = dataReader.GetString(dataReader.GetOrdinal("DISE_TYPE_CODE"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("DISE_TYPE_NAME")))
                    model.DISE_TYPE_NAME = dataReader.GetString(dataReader.GetOrdinal("DISE_TYPE_NAME"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("MEMO")))
                    model.MEMO = dataReader.GetString(dataReader.GetOrdinal("MEMO"));
                model.VALI_FLAG = dataReader.GetString(dataReader.GetOrdinal("VALI_FLAG"));
                model.RID = dataReader.GetString(dataReader.GetOrdinal("RID"));
                model.CRTE_TIME = dataReader.GetString(dataReader.GetOrdinal("CRTE_TIME"));
                model.UPDT_TIME = dataReader.GetString(dataReader.GetOrdinal("UPDT_TIME"));
                model.VER = dataReader.GetString(dataReader.GetOrdinal("VER"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("VER_NAME")))
                    model.VER_NAME = dataReader.GetString(dataReader.GetOrdinal("VER_NAME"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("InputCode")))
                    model.InputCode = dataReader.GetString(dataReader.GetOrdinal("InputCode"));
                // A fresh model is created for each row before it is added, so list entries never
                // share an instance.
                result.Add(model);

            }

            return result;

        }

        /// <summary>
        /// Loads the whole table into memory, and the list is empty when the table has no rows.
        /// </summary>
        public List<YLPT_Dict_ZYDiag> GetAll()
        {
            string sql = "SELECT * FROM YLPT_Dict_ZYDiag";

            SqlDataReader dataReader = dbHelper.GetDataReader(sql);
            List<YLPT_Dict_ZYDiag> result = DataReaderToList(dataReader);
            // Closes the reader only after the list is fully built, because DataReaderToList reads
            // until Read returns false.
            dataReader.Close();
            return result;
        }

        public long GetCount()
        {
            // Returns 0 when the helper's string value cannot be parsed as a long, which also
            // covers a missing value.
            string sql = "SELECT COUNT(*) FROM YLPT_Dict_ZYDiag";
            long count;
            return long.TryParse(dbHelper.GetFieldValue(sql), out count) ? count : 0;
        }

        /// <summary>
        /// Looks up a single row by the full key and returns it, or null when no row matches. If
        /// more than one row matched, only the first one read would be returned.
        /// </summary>
        public YLPT_Dict_ZYDiag Get(string sbj, string classtype, string tcm_diag_id)
        {
            string sql = "SELECT * FROM YLPT_Dict_ZYDiag WHERE SBJ=@SBJ AND ClassType=@ClassType AND TCM_DIAG_ID=@TCM_DIAG_ID";

            SqlParameter[] parameters =
            {
				new SqlParameter("@SBJ", SqlDbType.NVarChar, 4) {Value = sbj},
				new SqlParameter("@ClassType", SqlDbType.NVarChar, 4) {Value = classtype},
				new SqlParameter("@TCM_DIAG_ID", SqlDbType.NVarChar, 200) {Value = tcm_diag_id}
			};
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
            List<YLPT_Dict_ZYDiag> result = DataReaderToList(dataReader);
            dataReader.Close();
            return result.Count > 0 ? result[0] : null;
        }

        /// <summary>
        /// 获取某版本，即最大版本。
        /// </summary>
        public string GetByVerName(string sbj, string classtype)
        {
            // Takes MAX of ver_name among rows for this SBJ and ClassType, ignoring rows where
            // ver_name is SQL NULL or the literal text 'null'. ISNULL turns the empty case into 0,
            // so the query yields 0 instead of NULL when no row qualifies. The value comes back
            // through GetFieldValue as the helper returns it.
            string sql = "" +
                "SELECT isnull( max(ver_name),0)  ver_name " +
                "FROM YLPT_Dict_ZYDiag WHERE SBJ=@SBJ AND ClassType=@ClassType and ver_name is not null" +
                "  and ver_name <> 'null'";

            SqlParameter[] parameters =
            {
                new SqlParameter("@SBJ", SqlDbType.NVarChar, 4) {Value = sbj},
                new SqlParameter("@ClassType", SqlDbType.NVarChar, 4) {Value = classtype}
            };

            return dbHelper.GetFieldValue(sql, parameters);
        }

        /// <summary>
        /// 根据输入码获取记录
        /// </summary>
        public DataTable GetByInput(string sbj, string classtype, string inputCode)
        {
            // Searches rows within one SBJ and ClassType whose inputcode or DISE_TYPE_NAME
            // contains the text, returning DISE_TYPE_CODE as code and DISE_TYPE_NAME as mc. The
            // text is wrapped in % on both sides inside the SQL, so any % or _ typed by the user
            // also acts as a LIKE wildcard. An empty input gives the pattern '%%', which matches
            // every non-null value, so all rows for that SBJ and ClassType with a non-null
            // inputcode or name are returned.
            string sql = "" +
                 "SELECT DISE_TYPE_CODE as code, DISE_TYPE_NAME as mc ,inputcode " +
                 " FROM YLPT_Dict_ZYDiag WHERE SBJ=@SBJ AND ClassType=@ClassType" +
                 " AND ( Inputcode like '%' + @InputCodeTrim + '%' or DISE_TYPE_NAME like '%' + @InputName + '%')";

            // inputCode must not be null, since Trim is called on it before the query runs. The
            // trimmed text is used for matching inputcode and the untrimmed text for matching the
            // name. For example, " ab" matches inputcode on "ab" but matches the name only on "
            // ab" with its leading space.
            SqlParameter[] parameters =
            {
                new SqlParameter("@SBJ", SqlDbType.NVarChar, 4) {Value = sbj},
                new SqlParameter("@ClassType", SqlDbType.NVarChar, 4) {Value = classtype},
                new SqlParameter("@InputCodeTrim", SqlDbType.NVarChar) {Value = inputCode.Trim()},
                new SqlParameter("@InputName", SqlDbType.NVarChar) {Value = inputCode}
            };

            // The DataTable from the helper is returned as is, with columns code, mc and
            // inputcode.
            DataTable dt = dbHelper.GetDataTable(sql, parameters);
            return dt;
        }
    }
}
