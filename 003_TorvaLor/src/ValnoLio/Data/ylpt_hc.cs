using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using DataAccess;

namespace ValnoLio.Data
{
    /// <summary>
    /// 医用耗材目录（1306）数据访问类
    /// </summary>
    public class ylpt_hc
    {
        private SQLHelper dbHelper = new SQLHelper();

        /// <summary>
        /// 增加一条数据（列与模型属性同名）
        /// </summary>
        public int Add(TorvaLorModel.Model.ylpt_hc model)
        {
            // Every public property becomes both a column and a parameter, so the table needs a
            // column named after each one. Both lists come from the same props array, so names and
            // placeholders line up whatever order GetProperties returns. Null values are sent as
            // DBNull.
            PropertyInfo[] props = model.GetType().GetProperties();
            string sql = "INSERT INTO ylpt_hc(" + string.Join(",", props.Select(p => p.Name)) + ") VALUES ("
                + string.Join(",", props.Select(p => "@" + p.Name)) + ")";
            List<SqlParameter> parameters = props.Select(p => new SqlParameter("@" + p.Name, p.GetValue(model, null) ?? DBNull.Value)).ToList();
            return dbHelper.Execute(sql, parameters.ToArray());
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int sbj, string ylmlbm)
        {
            string sql = "DELETE FROM ylpt_hc WHERE SBJ=@SBJ AND YLMLBM=@YLMLBM";
            SqlParameter[] parameters = { new SqlParameter("@SBJ", sbj), new SqlParameter("@YLMLBM", ylmlbm) };
            return dbHelper.Execute(sql, parameters);
        }
    }
}
