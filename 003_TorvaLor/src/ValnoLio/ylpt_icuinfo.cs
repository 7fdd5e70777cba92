/*
 * Reads and writes rows of the ylpt_icuinfo table, where a row is identified by the four columns
 * sbj, psn_no, setl_id and scs_cutd_ward_type. Every method builds a parameterized SQL statement
 * and passes it to one shared SQLHelper. Add, Update and the two Delete methods return what
 * dbHelper.Execute returns. The read methods open a SqlDataReader, map it through DataReaderToList
 * into model objects, and close it before returning.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using TorvaLorModel;

namespace ValnoLio
{
    /// <summary>
    /// ICU日期表 业务类
    /// </summary>
    public class ylpt_icuinfo
    {
        /// <summary>
        /// One helper per instance, used by every method below; each method builds its own
        /// statement and parameters, so calls need no particular order.
        /// </summary>
        DataAccess.SQLHelper dbHelper = new DataAccess.SQLHelper();
        
        /// <summary>
        /// 添加
        /// </summary>
        public int Add(TorvaLorModel.ylpt_icuinfo model)
        {
            string sql = @"INSERT INTO ylpt_icuinfo
				(sbj,psn_no,setl_id,scs_cutd_ward_type,scs_cutd_inpool_time,scs_cutd_exit_time,scs_cutd_sum_dura) 
				VALUES(@sbj,@psn_no,@setl_id,@scs_cutd_ward_type,@scs_cutd_inpool_time,@scs_cutd_exit_time,@scs_cutd_sum_dura)";
            // Only scs_cutd_sum_dura is turned into DBNull when null, because ADO.NET treats a
            // parameter whose Value is null as not supplied; the other six values are passed as
            // they are.
            SqlParameter[] sp = new SqlParameter[]
            { 
                new SqlParameter("@sbj",SqlDbType.VarChar,10){Value=model.sbj},
                new SqlParameter("@psn_no",SqlDbType.VarChar,50){Value=model.psn_no},
                new SqlParameter("@setl_id",SqlDbType.VarChar,50){Value=model.setl_id},
                new SqlParameter("@scs_cutd_ward_type",SqlDbType.VarChar,10){Value=model.scs_cutd_ward_type},
                new SqlParameter("@scs_cutd_inpool_time",SqlDbType.DateTime,8){Value=model.scs_cutd_inpool_time},
                new SqlParameter("@scs_cutd_exit_time",SqlDbType.DateTime,8){Value=model.scs_cutd_exit_time},
                new SqlParameter("@scs_cutd_sum_dura",SqlDbType.VarChar,10){Value=(model.scs_cutd_sum_dura!=null)?model.scs_cutd_sum_dura:(object)DBNull.Value}
            };
            return dbHelper.Execute(sql, sp);
        }
        /// <summary>
        /// 修改
        /// </summary>
        public int Update(TorvaLorModel.ylpt_icuinfo model)
        {
            // The SET clause lists only the optional columns whose model value is not null. If
            // inpool_time is set and the other two are null, it becomes "SET
            // scs_cutd_inpool_time=@scs_cutd_inpool_time,", and the trailing comma is then cut off
            // below.
            string sql = "UPDATE ylpt_icuinfo SET  ";
            if (model.scs_cutd_inpool_time != null)
                sql += "scs_cutd_inpool_time=@scs_cutd_inpool_time,";
            if (model.scs_cutd_exit_time != null)
                sql += "scs_cutd_exit_time=@scs_cutd_exit_time,";
            if (model.scs_cutd_sum_dura != null)
                sql += "scs_cutd_sum_dura=@scs_cutd_sum_dura";
            // scs_cutd_sum_dura is appended without a comma, so a comma is left over only when the
            // last included column is one of the two times.
            if (sql.TrimEnd().EndsWith(",")) 
				sql = sql.TrimEnd().Substring(0,sql.TrimEnd().Length - 1);
            // The WHERE clause uses all four key columns, so the update reaches only rows matching
            // the full key. The key columns themselves are never changed here.
            sql += "  WHERE sbj=@sbj and psn_no=@psn_no and setl_id=@setl_id and scs_cutd_ward_type=@scs_cutd_ward_type";
            // Parameters are added under the same null checks as the SET clause, so each
            // placeholder has exactly one matching parameter. The four key parameters are always
            // added.
            List<SqlParameter> sp = new List<SqlParameter>();
            if (model.scs_cutd_inpool_time != null)
                sp.Add(new SqlParameter("@scs_cutd_inpool_time", SqlDbType.DateTime, 8) { Value = model.scs_cutd_inpool_time });
            if (model.scs_cutd_exit_time != null)
                sp.Add(new SqlParameter("@scs_cutd_exit_time", SqlDbType.DateTime, 8) { Value = model.scs_cutd_exit_time });
            if (model.scs_cutd_sum_dura != null)
                sp.Add(new SqlParameter("@scs_cutd_sum_dura", SqlDbType.VarChar, 10) { Value = model.scs_cutd_sum_dura });
            sp.Add(new SqlParameter("@sbj", SqlDbType.VarChar, 10) { Value = model.sbj });
            sp.Add(new SqlParameter("@psn_no", SqlDbType.VarChar, 50) { Value = model.psn_no });
            sp.Add(new SqlParameter("@setl_id", SqlDbType.VarChar, 50) { Value = model.setl_id });
            sp.Add(new SqlParameter("@scs_cutd_ward_type", SqlDbType.VarChar, 10) { Value = model.scs_cutd_ward_type });
            return dbHelper.Execute(sql, sp.ToArray());
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteList(string sbj, string psn_no, string setl_id)
        {
            // Matches on three key columns only, so it removes every ward-type row for that sbj,
            // psn_no and setl_id pair.
            string sql = "DELETE FROM ylpt_icuinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id";
            SqlParameter[] sp = new SqlParameter[] { new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj}, new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no}, new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id} };
            return dbHelper.Execute(sql, sp);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(string sbj, string psn_no, string setl_id, string scs_cutd_ward_type)
        {
            // Adds scs_cutd_ward_type to the filter, narrowing the delete to a single full key.
            string sql = "DELETE FROM ylpt_icuinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id AND scs_cutd_ward_type=@scs_cutd_ward_type";
            SqlParameter[] sp = new SqlParameter[] { new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj}, new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no}, new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id}, new SqlParameter("@scs_cutd_ward_type", SqlDbType.VarChar,10){Value=scs_cutd_ward_type} };
            return dbHelper.Execute(sql, sp);
        }
        /// <summary>
        /// Reads until the reader is exhausted and maps columns by name, so column order in SELECT
        /// * does not matter. The first six columns are read with GetString or GetDateTime, which
        /// throw on a database NULL. Only scs_cutd_sum_dura is NULL-checked; when it is NULL, the
        /// model keeps its default value.
        /// </summary>
        private List<TorvaLorModel.ylpt_icuinfo> DataReaderToList(SqlDataReader dataReader)
        {
            List<TorvaLorModel.ylpt_icuinfo> list = new List<TorvaLorModel.ylpt_icuinfo>();
            TorvaLorModel.ylpt_icuinfo model = null;
            while (dataReader.Read())
            {
                // A new model is created for each row, so list entries never share an instance.
                model = new TorvaLorModel.ylpt_icuinfo();
                model.sbj = dataReader.GetString(dataReader.GetOrdinal("sbj"));
                model.psn_no = dataReader.GetString(dataReader.GetOrdinal("psn_no"));
                model.setl_id = dataReader.GetString(dataReader.GetOrdinal("setl_id"));
                model.scs_cutd_ward_type = dataReader.GetString(dataReader.GetOrdinal("scs_cutd_ward_type"));
                model.scs_cutd_inpool_time = dataReader.GetDateTime(dataReader.GetOrdinal("scs_cutd_inpool_time"));
                model.scs_cutd_exit_time = dataReader.GetDateTime(dataReader.GetOrdinal("scs_cutd_exit_time"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("scs_cutd_sum_dura")))
                    model.scs_cutd_sum_dura = dataReader.GetString(dataReader.GetOrdinal("scs_cutd_sum_dura"));
                list.Add(model);
            }
            return list;
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<TorvaLorModel.ylpt_icuinfo> GetAll()
        {
            string sql = "SELECT * FROM ylpt_icuinfo";
            // The list is fully built before the reader is closed, so the caller gets data that no
            // longer depends on the connection.
            SqlDataReader dataReader = dbHelper.GetDataReader(sql);
            List<TorvaLorModel.ylpt_icuinfo> list = DataReaderToList(dataReader);
            dataReader.Close();
            return list;
        }
        /// <summary>
        /// 查询总数
        /// </summary>
        public long GetCount()
        {
            string sql = "SELECT COUNT(*) FROM ylpt_icuinfo";
            long count;
            // GetFieldValue returns text. If it cannot be parsed, for example null or empty, the
            // count falls back to 0; a value of "42" yields 42.
            return (long.TryParse(dbHelper.GetFieldValue(sql), out count)) ? count : 0;
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public List<TorvaLorModel.ylpt_icuinfo> Get(string sbj, string psn_no, string setl_id)
        {
            // Returns all ward-type rows under a three-column prefix of the key. An empty list,
            // not null, means no match.
            string sql = "SELECT * FROM ylpt_icuinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id";
            SqlParameter[] sp = new SqlParameter[] { new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj}, new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no}, new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id} };
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, sp);
            List<TorvaLorModel.ylpt_icuinfo> list = DataReaderToList(dataReader);
            dataReader.Close();
            return list;
        }
        /// <summary>
        /// 获取单体
        /// </summary>
        public TorvaLorModel.ylpt_icuinfo Get(string sbj, string psn_no, string setl_id, string scs_cutd_ward_type)
        {
            string sql = "SELECT * FROM ylpt_icuinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id AND scs_cutd_ward_type=@scs_cutd_ward_type";
            SqlParameter[] sp = new SqlParameter[] { new SqlParameter("@sbj", SqlDbType.VarChar,10){Value=sbj}, new SqlParameter("@psn_no", SqlDbType.VarChar,50){Value=psn_no}, new SqlParameter("@setl_id", SqlDbType.VarChar,50){Value=setl_id}, new SqlParameter("@scs_cutd_ward_type", SqlDbType.VarChar,10){Value=scs_cutd_ward_type} };
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, sp);
            List<TorvaLorModel.ylpt_icuinfo> list = DataReaderToList(dataReader);
            dataReader.Close();
            // The full key is used, so the first row is taken when there is one. Null is returned
            // when no row matches.
            return (list.Count > 0) ? list[0] : null;
        }
    }
}
