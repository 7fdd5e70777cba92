/*
 * Gives DataTable and row-count access to the [sqlserver] database through SQLHelper's GetConn,
 * CreateCommand and Fill, with each call opening and disposing its own connection. ExecuteSQL
 * catches nothing, so SQL errors reach the caller as exceptions instead of SQLHelper.Execute's -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 医保接口本地库(SQL Server，[sqlserver] 节)的 DataTable 式访问
    /// </summary>
    public class sqlHandler
    {
        /// <summary>
        /// 查询结果放入 DataTable
        /// </summary>
        public DataTable GetData(string sql)
        {
            return SQLHelper.Fill(SQLHelper.GetConn("sqlserver"), sql, null, 0, 0);
        }

        /// <summary>
        /// 执行带参数的增删改，返回影响行数
        /// </summary>
        public int ExecuteSQL(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(SQLHelper.GetConn("sqlserver")))
            using (SqlCommand cmd = SQLHelper.CreateCommand(conn, sql, parameters))
            {
                conn.Open();
                int rows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return rows;
            }
        }

        /// <summary>
        /// 执行增删改，返回影响行数
        /// </summary>
        public int ExecuteNonQuery(string sql)
        {
            // No parameters are passed, so the params array arrives empty and CreateCommand adds
            // nothing.
            return ExecuteSQL(sql);
        }
    }
}
