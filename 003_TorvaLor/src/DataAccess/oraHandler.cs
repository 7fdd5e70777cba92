using System;
using System.Data;

namespace DataAccess
{
    /// <summary>
    /// HIS 数据库访问（[hisdb] 节；库服务讲 TDS，SQL 为 Oracle 写法）
    /// </summary>
    public class oraHandler
    {
        /// <summary>
        /// 查询结果放入 DataTable
        /// </summary>
        public DataTable GetData(string sql)
        {
            return SQLHelper.Fill(SQLHelper.GetConn("hisdb"), sql, null, 0, 0);
        }
    }

    /// <summary>
    /// HIS 数据库静态访问
    /// </summary>
    public static class db
    {
        /// <summary>
        /// 查询 HIS 库，结果放入 DataSet
        /// </summary>
        public static DataSet reOraDs(string sql)
        {
            DataSet ds = new DataSet();
            DataTable dt = new oraHandler().GetData(sql);
            dt.TableName = "Table";
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
