/*
 * Provides insert, partial update, delete and read operations for rows of the ylpt_bldinfo table,
 * each row identified by the four columns sbj, psn_no, setl_id and bld_cat. Every method builds a
 * parameterized SQL statement and hands it to the shared SQLHelper instance, either through
 * Execute for writes or GetDataReader and GetFieldValue for reads. The read methods all pass their
 * reader through DataReaderToList, which maps rows onto TorvaLorModel.ylpt_bldinfo objects, and
 * then close the reader themselves. The optional columns bld_cat, bld_amt and bld_unt are written
 * as DBNull on insert when unset, and are left untouched on update when unset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DataAccess;
using TorvaLorModel;

namespace ValnoLio
{
    /// <summary>
    /// ylpt_bldinfo业务逻辑层
    /// </summary>
    public class ylpt_bldinfo
    {
        /// <summary>
        /// 数据库访问对象
        /// </summary>
        private SQLHelper dbHelper = new SQLHelper();

        /// <summary>
        /// 构造函数
        /// </summary>
        public ylpt_bldinfo()
        {
        }

        #region 基本操作

        /// <summary>
        /// 添加ylpt_bldinfo记录
        /// </summary>
        /// <param name="model">ylpt_bldinfo实体</param>
        /// <returns>受影响的行数</returns>
        public int Add(TorvaLorModel.ylpt_bldinfo model)
        {
            // The column list and VALUES list must stay in the same order and use the same
            // parameter names as the array below, because SQL Server binds by name.
            string sql = @"INSERT INTO ylpt_bldinfo
				(sbj,psn_no,setl_id,bld_cat,bld_amt,bld_unt) 
				VALUES(@sbj,@psn_no,@setl_id,@bld_cat,@bld_amt,@bld_unt)";

            // For the three optional columns, a null or valueless model field becomes
            // DBNull.Value, so the column is stored as SQL NULL. The three key fields are passed
            // as they are.
            SqlParameter[] parameters = 
            {                
                new SqlParameter("@sbj", SqlDbType.VarChar,10){ Value=model.sbj },
                new SqlParameter("@psn_no", SqlDbType.VarChar,50){ Value=model.psn_no },
                new SqlParameter("@setl_id", SqlDbType.VarChar,50){ Value=model.setl_id },
                model.bld_cat != null ? new SqlParameter("@bld_cat", SqlDbType.VarChar,3){ Value=model.bld_cat } : new SqlParameter("@bld_cat", SqlDbType.VarChar,3){ Value=DBNull.Value },
                model.bld_amt.HasValue ? new SqlParameter("@bld_amt", SqlDbType.Decimal,5){ Value=model.bld_amt } : new SqlParameter("@bld_amt", SqlDbType.Decimal,5){ Value=DBNull.Value },
                model.bld_unt != null ? new SqlParameter("@bld_unt", SqlDbType.VarChar,3){ Value=model.bld_unt } : new SqlParameter("@bld_unt", SqlDbType.VarChar,3){ Value=DBNull.Value }
			};

            // Returns the row count that SQLHelper.Execute reports, which is 1 for a successful
            // single-row insert.
            return dbHelper.Execute(sql, parameters);
        }

        /// <summary>
        /// 更新ylpt_bldinfo记录
        /// </summary>
        /// <param name="model">ylpt_bldinfo实体</param>
        /// <returns>受影响的行数</returns>
        public int Update(TorvaLorModel.ylpt_bldinfo model)
        {
            // The SET clause is assembled piece by piece, so only the fields the model actually
            // carries are written. A null or valueless field means "leave this column as it is",
            // so Update cannot be used to clear a column to NULL.
            string sql = @"UPDATE ylpt_bldinfo SET  ";


            // The trailing comma assumes bld_unt may follow. If it does not, the comma is stripped
            // further down.
            if (model.bld_amt.HasValue)
            {
                sql += "bld_amt=@bld_amt,";
            }

            if (model.bld_unt != null)
            {
                sql += "bld_unt=@bld_unt";
            }
           
            // Trace: with bld_amt set and bld_unt null, sql ends in "bld_amt=@bld_amt,", and this
            // step cuts it to "...bld_amt=@bld_amt". With both set there is no trailing comma, and
            // nothing is removed.
            if (sql.TrimEnd().EndsWith(","))
            {
                sql = sql.TrimEnd().Substring(0, sql.TrimEnd().Length - 1);
            }

            // With neither field set, the SET clause is empty and would not be valid SQL, so the
            // method returns 0 without contacting the database.
            if (!model.bld_amt.HasValue && model.bld_unt == null)
            {
                return 0;
            }

     
            // The four key columns only appear in WHERE, so an update can never change a row's
            // identity. Only the row that matches all four keys is affected.
            sql += "  WHERE sbj=@sbj and psn_no=@psn_no and setl_id=@setl_id and bld_cat=@bld_cat";

            // Parameters are added under exactly the same conditions as their SET fragments above.
            // A parameter without a matching placeholder, or a placeholder without a parameter,
            // would make the command fail.
            var parameters = new List<SqlParameter>();
       
            
            if (model.bld_amt.HasValue)
            {
                parameters.Add(new SqlParameter("@bld_amt", SqlDbType.Decimal, 5){ Value = model.bld_amt });
            }

            if (model.bld_unt != null)
            {
                parameters.Add(new SqlParameter("@bld_unt", SqlDbType.VarChar, 3){ Value = model.bld_unt });
            }

            
          
            
                  
            // The key parameters are always needed because the WHERE clause is always appended.
            parameters.Add(new SqlParameter("@sbj", SqlDbType.VarChar,10){ Value=model.sbj });
            parameters.Add(new SqlParameter("@psn_no", SqlDbType.VarChar,50){ Value=model.psn_no });
            parameters.Add(new SqlParameter("@setl_id", SqlDbType.VarChar,50){ Value=model.setl_id });
            parameters.Add(new SqlParameter("@bld_cat", SqlDbType.VarChar,3){ Value=model.bld_cat });
            

            // The result is the number of rows SQLHelper.Execute reports, so 0 means no row
            // matched the four keys.
            return dbHelper.Execute(sql, parameters.ToArray());

      
        } 
        
          /// <summary>
        /// 更新ylpt_bldinfo记录
        /// </summary>
        /// <param name="model">ylpt_bldinfo实体</param>
        /// <returns>受影响的行数</returns>
        public int update_test(TorvaLorModel.ylpt_bldinfo model)
        {
            // Builds the same conditional SET clause, WHERE clause and parameter list as Update,
            // written in a more compact form.
            string sql = @"UPDATE ylpt_bldinfo SET  ";


            if (model.bld_amt.HasValue) 
            {
                sql += "bld_amt=@bld_amt,";
            }

            if (model.bld_unt != null) 
            {
                sql += "bld_unt=@bld_unt";    
            }
           
            // Removes the trailing comma left when only bld_amt is set, as in Update.
            if (sql.TrimEnd().EndsWith(","))  sql = sql.TrimEnd().Substring(0, sql.TrimEnd().Length - 1);

            // Returns 0 without a database call when there is nothing to set.
            if (!model.bld_amt.HasValue && model.bld_unt == null) return 0;
             
           

     
            // Filters on all four key columns, so at most the one matching row changes.
            sql += "  WHERE sbj=@sbj and psn_no=@psn_no and setl_id=@setl_id and bld_cat=@bld_cat";

            // Parameters must follow the same conditions as the SET fragments built above.
            var parameters = new List<SqlParameter>();
            
            
            if (model.bld_amt.HasValue)
            {
                parameters.Add(new SqlParameter("@bld_amt", SqlDbType.Decimal, 5){ Value = model.bld_amt });
            }

            if (model.bld_unt != null)
            {
                parameters.Add(new SqlParameter("@bld_unt", SqlDbType.VarChar, 3){ Value = model.bld_unt });
            }

            
          
            
                  
            // The key parameters always accompany the fixed WHERE clause.
            parameters.Add(new SqlParameter("@sbj", SqlDbType.VarChar,10){ Value=model.sbj });
            parameters.Add(new SqlParameter("@psn_no", SqlDbType.VarChar,50){ Value=model.psn_no });
            parameters.Add(new SqlParameter("@setl_id", SqlDbType.VarChar,50){ Value=model.setl_id });
            parameters.Add(new SqlParameter("@bld_cat", SqlDbType.VarChar,3){ Value=model.bld_cat });
            

            return dbHelper.Execute(sql, parameters.ToArray());

      
        }

        /// <summary>
        /// 删除多条数据
        /// </summary>
        /// <param name="sbj">统筹区</param>
        /// <param name="psn_no">人员编号</param>
        /// <param name="setl_id">结算ID</param>
        /// <returns>受影响的行数</returns>
        public int DeleteList(string sbj, string psn_no, string setl_id)
        {
            // Filters on only three of the four key columns, so it removes every bld_cat row
            // belonging to one sbj, psn_no and setl_id combination. The returned count can
            // therefore be greater than 1.
            string sql = "DELETE FROM ylpt_bldinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id";

            SqlParameter[] parameters = 
            {
                new SqlParameter("@sbj", SqlDbType.VarChar,10){ Value=sbj },
                new SqlParameter("@psn_no", SqlDbType.VarChar,50){ Value=psn_no },
                new SqlParameter("@setl_id", SqlDbType.VarChar,50){ Value=setl_id }
            };

            return dbHelper.Execute(sql, parameters);
        }
        
         /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="sbj">统筹区</param>
        /// <param name="psn_no">人员编号</param>
        /// <param name="setl_id">结算ID</param>
        /// <param name="bld_cat">用血类别</param>
        /// <returns>受影响的行数</returns>
        public int Delete(string sbj, string psn_no, string setl_id,string bld_cat)
        {
            // Adds bld_cat to the filter, so it targets the single row with all four keys.
            string sql = "DELETE FROM ylpt_bldinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id AND bld_cat=@bld_cat";

            SqlParameter[] parameters = 
            {
                new SqlParameter("@sbj", SqlDbType.VarChar,10){ Value=sbj },
                new SqlParameter("@psn_no", SqlDbType.VarChar,50){ Value=psn_no },
                new SqlParameter("@setl_id", SqlDbType.VarChar,50){ Value=setl_id },
                new SqlParameter("@bld_cat", SqlDbType.VarChar,3){ Value=bld_cat }
            };

            return dbHelper.Execute(sql, parameters);
        }

        /// <summary>
        /// 将DataReader转换为ylpt_bldinfo实体列表
        /// </summary>
        /// <param name="dataReader">数据读取器</param>
        /// <returns>ylpt_bldinfo实体列表</returns>
        private List<TorvaLorModel.ylpt_bldinfo> DataReaderToList(SqlDataReader dataReader)
        {
           // The reader is only consumed here, never closed. Each caller closes it after this
           // method returns.
           List<TorvaLorModel.ylpt_bldinfo> models = new List<TorvaLorModel.ylpt_bldinfo>();

            // Each Read call advances one row. The loop ends when rows run out, so an empty result
            // gives an empty list rather than null.
            while (dataReader.Read())
            { 
               TorvaLorModel.ylpt_bldinfo model=new TorvaLorModel.ylpt_bldinfo();

               // The key columns are read with GetString and no DBNull check, so each row must
               // hold non-null values in sbj, psn_no and setl_id.
               model.sbj=dataReader.GetString(dataReader.GetOrdinal("sbj"));
               model.psn_no=dataReader.GetString(dataReader.GetOrdinal("psn_no"));
               model.setl_id=dataReader.GetString(dataReader.GetOrdinal("setl_id"));


                           // The optional columns are only assigned when not NULL. Otherwise the
                           // model keeps its default value, such as a null string or an empty
                           // decimal?.
                           if (!dataReader.IsDBNull(dataReader.GetOrdinal("bld_cat"))) model.bld_cat=dataReader.GetString(dataReader.GetOrdinal("bld_cat"));
                           if (!dataReader.IsDBNull(dataReader.GetOrdinal("bld_amt"))) model.bld_amt=dataReader.GetDecimal(dataReader.GetOrdinal("bld_amt"));
                           if (!dataReader.IsDBNull(dataReader.GetOrdinal("bld_unt"))) model.bld_unt=dataReader.GetString(dataReader.GetOrdinal("bld_unt"));
                              

                models.Add(model);
            }

            // The list holds rows in the order the reader returned them. No ORDER BY is used
            // anywhere in this class, so that order is not fixed.
            return models;
        }

        /// <summary>
        /// 获取所有ylpt_bldinfo记录
        /// </summary>
        /// <returns>ylpt_bldinfo实体列表</returns>
        public List<TorvaLorModel.ylpt_bldinfo> GetAll()
        {
            // Uses no filter, so every row of the table is loaded into memory at once.
            string sql = "SELECT * FROM ylpt_bldinfo";
            SqlDataReader dataReader = dbHelper.GetDataReader(sql);
            List<TorvaLorModel.ylpt_bldinfo> list = DataReaderToList(dataReader);
            // The reader is closed here because DataReaderToList does not close it.
            dataReader.Close();
            return list;
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <returns>记录总数</returns>
        public long GetCount()
        {
            // COUNT(*) counts every row, including rows with NULL optional columns.
            string sql = "SELECT COUNT(*) FROM ylpt_bldinfo";
            long result;
            // GetFieldValue's result is parsed as text. Anything that does not parse as a long
            // yields 0, so a count of "42" gives 42 while an unparsable value also reads as 0.
            return long.TryParse(dbHelper.GetFieldValue(sql), out result) ? result : 0;
        }

        /// <summary>
        /// 获取全部数据
        /// </summary>
        /// <param name="sbj">统筹区</param>
        /// <param name="psn_no">人员编号</param>
        /// <param name="setl_id">结算ID</param>
        /// <returns>ylpt_bldinfo实体列表</returns>
        public List<TorvaLorModel.ylpt_bldinfo> GetList(string sbj, string psn_no, string setl_id)
        {
            // Uses the same three-column filter as DeleteList, returning every bld_cat row for
            // that combination of sbj, psn_no and setl_id.
            string sql = "SELECT * FROM ylpt_bldinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id";

            SqlParameter[] parameters = 
            {
                new SqlParameter("@sbj", SqlDbType.VarChar,10){ Value=sbj },
                new SqlParameter("@psn_no", SqlDbType.VarChar,50){ Value=psn_no },
                new SqlParameter("@setl_id", SqlDbType.VarChar,50){ Value=setl_id }
            };

            // The reader is built from the parameter array, converted, then closed before the list
            // is returned.
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
            List<TorvaLorModel.ylpt_bldinfo> list = DataReaderToList(dataReader);
            dataReader.Close();
            return list;
        }

        /// <summary>
        /// 获取单条数据
        /// </summary>
        /// <param name="sbj">统筹区</param>
        /// <param name="psn_no">人员编号</param>
        /// <param name="setl_id">结算ID</param>
        /// <param name="bld_cat">用血类别</param>
        /// <returns>ylpt_bldinfo实体</returns>
        public TorvaLorModel.ylpt_bldinfo Get(string sbj, string psn_no, string setl_id, string bld_cat)
        {
            // Matches all four key columns, so at most one row is expected.
            string sql = "SELECT * FROM ylpt_bldinfo WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id AND bld_cat=@bld_cat";

            SqlParameter[] parameters = 
            {
                new SqlParameter("@sbj", SqlDbType.VarChar,10){ Value=sbj },
                new SqlParameter("@psn_no", SqlDbType.VarChar,50){ Value=psn_no },
                new SqlParameter("@setl_id", SqlDbType.VarChar,50){ Value=setl_id },
                new SqlParameter("@bld_cat", SqlDbType.VarChar,3){ Value=bld_cat }
            };

            SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
            List<TorvaLorModel.ylpt_bldinfo> list = DataReaderToList(dataReader);
            dataReader.Close();
            // Returns null when no row matches. If several rows did match, only the first one is
            // returned.
            return list.Count > 0 ? list[0] : null;
        }

        #endregion
    }
}
