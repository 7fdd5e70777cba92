/*
 * Reads and writes rows of the ylpt_operation_vs_gb table, which pairs a yyOpt_code with an
 * optional yyopt_name, GbOpt_code and GbOpt_Name, and uses yyOpt_code as the key in every keyed
 * query. Each public method builds a parameterized SQL statement and passes it to the shared
 * SQLHelper. The reads hand the returned SqlDataReader to DataReaderToList, which maps columns by
 * position, and then close it. Save chooses between insert and update by first calling Get with
 * the model's code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataAccess;
using TorvaLorModel.Model;
using System.Data.SqlClient;
using System.Data;

namespace ValnoLio
{
	public class YlptOperationVsGBBiz
	{
        /// <summary>
        /// Every method of this instance runs its statements and readers through this one helper.
        /// </summary>
        SQLHelper dbHelper = new SQLHelper();
		
         public YlptOperationVsGBBiz()
        {
		}
		
		public int Add(ylpt_operation_vs_gb model)
        {
			string sql = @"INSERT INTO ylpt_operation_vs_gb
				(yyOpt_code,yyopt_name,GbOpt_code,GbOpt_Name) 
				VALUES(@yyOpt_code,@yyopt_name,@GbOpt_code,@GbOpt_Name)";
			// A null optional string is sent as DBNull.Value, so the column becomes SQL NULL.
			// yyOpt_code is passed as given, with no null check.
			var paras = new[] {
                new SqlParameter("@yyOpt_code", SqlDbType.VarChar, 50){ Value = model.yyOpt_code },
                (null!=model.yyopt_name ? new SqlParameter("@yyopt_name", SqlDbType.VarChar, 500) { Value = model.yyopt_name } : new SqlParameter("@yyopt_name", SqlDbType.VarChar, 500) { Value = DBNull.Value }),
                (null!=model.GbOpt_code ? new SqlParameter("@GbOpt_code", SqlDbType.VarChar, 50) { Value = model.GbOpt_code } : new SqlParameter("@GbOpt_code", SqlDbType.VarChar, 50) { Value = DBNull.Value }),
                (null!=model.GbOpt_Name ? new SqlParameter("@GbOpt_Name", SqlDbType.VarChar, 500) { Value = model.GbOpt_Name } : new SqlParameter("@GbOpt_Name", SqlDbType.VarChar, 500) { Value = DBNull.Value })
			};
            return dbHelper.Execute(sql, paras);
		}
		
		public int Update(ylpt_operation_vs_gb model)
        {
			// All three non-key columns are overwritten from the model, so a null property clears
			// the stored value to NULL instead of keeping it. A code with no matching row updates
			// nothing.
			string sql = @"UPDATE ylpt_operation_vs_gb SET 
				yyopt_name=@yyopt_name,GbOpt_code=@GbOpt_code,GbOpt_Name=@GbOpt_Name
				WHERE yyOpt_code=@yyOpt_code";
            var paras = new[] {
                
                    (null!=model.yyopt_name ? new SqlParameter("@yyopt_name", SqlDbType.VarChar, 500) { Value = model.yyopt_name } : new SqlParameter("@yyopt_name", SqlDbType.VarChar, 500) { Value = DBNull.Value })
                    , (null!=model.GbOpt_code ? new SqlParameter("@GbOpt_code", SqlDbType.VarChar, 50) { Value = model.GbOpt_code } : new SqlParameter("@GbOpt_code", SqlDbType.VarChar, 50) { Value = DBNull.Value })
                    , (null!=model.GbOpt_Name ? new SqlParameter("@GbOpt_Name", SqlDbType.VarChar, 500) { Value = model.GbOpt_Name } : new SqlParameter("@GbOpt_Name", SqlDbType.VarChar, 500) { Value = DBNull.Value })
                    , new SqlParameter("@yyOpt_code", SqlDbType.VarChar, 50){ Value = model.yyOpt_code }
            
			};
			return dbHelper.Execute(sql, paras);
		}

		public int Delete(string yyopt_code)
        {
			string sql = "DELETE FROM ylpt_operation_vs_gb WHERE yyOpt_code=@yyOpt_code";
            var paras = new[] {
				new SqlParameter("@yyOpt_code", SqlDbType.VarChar, 50){ Value = yyopt_code }
			};
            return dbHelper.Execute(sql, paras);
		}

		/// <summary>
		/// Maps columns by ordinal, so SELECT * must return yyOpt_code, yyopt_name, GbOpt_code and
		/// GbOpt_Name in that order. Column 0 is read without a null check, and the other
		/// properties stay unset when the database holds NULL. The reader is read to its end but
		/// not closed; the callers close it.
		/// </summary>
		private List<ylpt_operation_vs_gb> DataReaderToList(SqlDataReader dataReader)
        {
			List<ylpt_operation_vs_gb> ls = new List<ylpt_operation_vs_gb>();
			ylpt_operation_vs_gb model = null;
			while (dataReader.Read())
            {
				model = new ylpt_operation_vs_gb();
                model.yyOpt_code = dataReader.GetString(0);
                if (!dataReader.IsDBNull(1)) model.yyopt_name = dataReader.GetString(1);
                if (!dataReader.IsDBNull(2)) model.GbOpt_code = dataReader.GetString(2);
                if (!dataReader.IsDBNull(3)) model.GbOpt_Name = dataReader.GetString(3);

				ls.Add(model);
			}
			return ls;
		}

        /// <summary>
        /// If Get finds no row for model.yyOpt_code, the model is inserted; otherwise the existing
        /// row is overwritten by Update. The result is whatever the Execute call that ran returns.
        /// </summary>
        public int Save(ylpt_operation_vs_gb model)
        {
            int result = 0;
            if (Get(model.yyOpt_code) == null)
            {
                result = Add(model);
            }
            else
            {
                result = Update(model);
            }

            return result;
        }

		public List<ylpt_operation_vs_gb> GetAll()
        {
			string sql = "SELECT * FROM ylpt_operation_vs_gb";
            SqlDataReader dataReader = dbHelper.GetDataReader(sql);
            List<ylpt_operation_vs_gb> ls = DataReaderToList(dataReader);
			dataReader.Close();
			return ls;
		}

		public long GetCount()
        {
			string sql = "SELECT COUNT(*) FROM ylpt_operation_vs_gb";
			long count;
			// The helper's text result is parsed as a long. If parsing fails, 0 is returned, so 0
			// can mean an empty table or an unreadable result.
			return long.TryParse(dbHelper.GetFieldValue(sql), out count) ? count : 0;
		}

		public ylpt_operation_vs_gb Get(string yyopt_code)
        {
			string sql = "SELECT * FROM ylpt_operation_vs_gb WHERE yyOpt_code=@yyOpt_code";
            var paras = new[] {
				new SqlParameter("@yyOpt_code", SqlDbType.VarChar, 50){ Value = yyopt_code }
			};
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, paras);
            List<ylpt_operation_vs_gb> ls = DataReaderToList(dataReader);
			dataReader.Close();
			// Only the first row is returned. Null means nothing matched, and Save relies on that
			// to pick Add.
			return ls.Count > 0 ? ls[0] : null;
		}

		public List<ylpt_operation_vs_gb> GetByName(string name)
		{
			// The same pattern is tested against both the code and the name, so a match in either
			// column includes the row.
			string sql = "SELECT * FROM ylpt_operation_vs_gb WHERE yyOpt_code like @name or yyopt_name like @name";
			// The term is wrapped in % for a contains match. A null name concatenates as an empty
			// string, which gives %% and matches every non-null value. No size is set on this
			// parameter.
			var paras = new[] {
				new SqlParameter("@name", SqlDbType.VarChar){ Value = "%" + name + "%" }
			};

			SqlDataReader dataReader = dbHelper.GetDataReader(sql, paras);
			List<ylpt_operation_vs_gb> ls = DataReaderToList(dataReader);
			dataReader.Close();
			return ls;
		}
	}
}
