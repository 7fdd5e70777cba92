/*
 * Runs SQL against SQL Server using connection strings built from a section of tlzyconfig.ini in
 * the application folder; every public method here uses [sqlserver]. Each public call builds the
 * string anew, opens its own connection and disposes it before returning. GetDataReader is the
 * exception: the returned reader owns and closes its connection. CreateCommand and Fill are also
 * used by the other handler classes. Execute and ExecuteScalar trace a SqlException and return -1
 * or null, while the other methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 医保接口本地库(SQL Server)访问类，连接串取自 tlzyconfig.ini 的 [sqlserver] 节
    /// </summary>
    public class SQLHelper
    {
        private static string inifileName = AppDomain.CurrentDomain.BaseDirectory + "tlzyconfig.ini";

        /// <summary>
        /// 按 DgvInit.GetConn 的方式由配置节(sqlser,database,uid,pwd)组成连接串
        /// </summary>
        internal static string GetConn(string setting)
        {
            // Missing keys fall back to an empty server, database ylbxzjj, user sa and an empty
            // password. For example, a section with only sqlser=HOST yields Data
            // Source=HOST;DataBase=ylbxzjj;Uid=sa;Pwd=;App=...[MACHINE].
            Utils.IniFile iniFile = new Utils.IniFile(inifileName);
            string ip = iniFile.ReadString(setting, "sqlser", "");
            string database = iniFile.ReadString(setting, "database", "ylbxzjj");
            string userid = iniFile.ReadString(setting, "uid", "sa");
            string pwd = iniFile.ReadString(setting, "pwd", "");
            // The App entry puts the workstation name in brackets, so the application name SQL
            // Server records for a session shows which machine opened it.
            return string.Format(@"Data Source={0};DataBase={1};Uid={2};Pwd={3};App=卓越医疗保险客户端[{4}]", ip, database, userid, pwd, Environment.MachineName);
        }

        /// <summary>
        /// 生成命令：参数值为 null 的输入参数按 DBNull 传
        /// </summary>
        internal static SqlCommand CreateCommand(SqlConnection conn, string sql, IEnumerable<SqlParameter> parameters)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            if (parameters != null)
            {
                foreach (SqlParameter p in parameters)
                {
                    // Null entries in the sequence are skipped, and a null sequence adds no
                    // parameters.
                    if (p == null) continue;
                    // SqlClient does not send a parameter whose Value is null, so the query fails
                    // for lack of it; DBNull.Value sends SQL NULL instead. Output and ReturnValue
                    // parameters are left alone because the server fills them.
                    if (p.Value == null && (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput))
                        p.Value = DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        /// <summary>
        /// 读取到 DataTable（sqlHandler、oraHandler 共用）
        /// </summary>
        internal static DataTable Fill(string connStr, string sql, IEnumerable<SqlParameter> parameters, int start, int max)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(connStr))
            using (SqlCommand cmd = CreateCommand(conn, sql, parameters))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                // The adapter opens and closes the connection itself. With max > 0 it still runs
                // the whole query and discards the rows before start: start 20, max 10 gives rows
                // 20–29. A negative start counts as 0, and max <= 0 loads every row.
                if (max > 0)
                    da.Fill(start < 0 ? 0 : start, max, dt);
                else
                    da.Fill(dt);
                // This detaches the caller's SqlParameter objects. A parameter can belong to only
                // one command's collection, so reusing it in another command would otherwise
                // throw.
                cmd.Parameters.Clear();
            }
            return dt;
        }

        /// <summary>
        /// 执行增删改，返回影响行数：0没有影响；-1有错误；大于0影响条数
        /// </summary>
        public int Execute(string sql, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(GetConn("sqlserver")))
                using (SqlCommand cmd = CreateCommand(conn, sql, parameters))
                {
                    conn.Open();
                    int rows = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return rows;
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught; its message and the SQL text go to the Trace
                // listeners. Other exceptions, such as one from a malformed connection string,
                // still propagate.
                System.Diagnostics.Trace.WriteLine("SQLHelper.Execute: " + ex.Message + "\r\n" + sql);
                return -1;
            }
        }

        /// <summary>
        /// 执行增删改，参数为列表
        /// </summary>
        public int Execute(string sql, List<SqlParameter> parameters)
        {
            return Execute(sql, parameters == null ? null : parameters.ToArray());
        }

        /// <summary>
        /// 返回打开的 SqlDataReader，关闭它即关闭连接
        /// </summary>
        public SqlDataReader GetDataReader(string sql, params SqlParameter[] parameters)
        {
            SqlConnection conn = new SqlConnection(GetConn("sqlserver"));
            try
            {
                SqlCommand cmd = CreateCommand(conn, sql, parameters);
                conn.Open();
                // CloseConnection ties the connection to the reader, so the caller must close or
                // dispose the reader or the connection stays open.
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return reader;
            }
            catch
            {
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// 返回打开的 SqlDataReader，参数为列表
        /// </summary>
        public SqlDataReader GetDataReader(string sql, List<SqlParameter> parameters)
        {
            return GetDataReader(sql, parameters == null ? null : parameters.ToArray());
        }

        /// <summary>
        /// 第一行第一列的值（字符串）；没有行或为 DBNull 时返回空串
        /// </summary>
        public string GetFieldValue(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(GetConn("sqlserver")))
            using (SqlCommand cmd = CreateCommand(conn, sql, parameters))
            {
                conn.Open();
                object o = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                // No rows and a NULL value both give an empty string, for example for SELECT name
                // FROM t WHERE 1=0. Exceptions are not caught here.
                return (o == null || o == DBNull.Value) ? string.Empty : o.ToString();
            }
        }

        /// <summary>
        /// 第一行第一列的值，参数为列表
        /// </summary>
        public string GetFieldValue(string sql, List<SqlParameter> parameters)
        {
            return GetFieldValue(sql, parameters == null ? null : parameters.ToArray());
        }

        /// <summary>
        /// 查询结果放入 DataTable
        /// </summary>
        public DataTable GetDataTable(string sql, params SqlParameter[] parameters)
        {
            return Fill(GetConn("sqlserver"), sql, parameters, 0, 0);
        }

        /// <summary>
        /// 查询结果放入 DataTable，参数为列表
        /// </summary>
        public DataTable GetDataTable(string sql, List<SqlParameter> parameters)
        {
            return Fill(GetConn("sqlserver"), sql, parameters, 0, 0);
        }

        /// <summary>
        /// 分页查询：从第 start 行(0起)起取 max 行
        /// </summary>
        public DataTable GetDataTable_Page(string sql, int start, int max, params SqlParameter[] parameters)
        {
            return Fill(GetConn("sqlserver"), sql, parameters, start, max);
        }

        /// <summary>
        /// 执行并返回第一行第一列（如新建的ID）；出错或无值时返回 null
        /// </summary>
        public string ExecuteScalar(string sql, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(GetConn("sqlserver")))
                using (SqlCommand cmd = CreateCommand(conn, sql, parameters))
                {
                    conn.Open();
                    object o = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    // No rows, NULL and a caught SqlException all give null, so a null result
                    // alone does not tell a failure from an empty result.
                    return (o == null || o == DBNull.Value) ? null : o.ToString();
                }
            }
            catch (SqlException ex)
            {
                System.Diagnostics.Trace.WriteLine("SQLHelper.ExecuteScalar: " + ex.Message + "\r\n" + sql);
                return null;
            }
        }

        /// <summary>
        /// 执行并返回第一行第一列，参数为列表
        /// </summary>
        public string ExecuteScalar(string sql, List<SqlParameter> parameters)
        {
            return ExecuteScalar(sql, parameters == null ? null : parameters.ToArray());
        }
    }
}
