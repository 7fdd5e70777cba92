/*
 * Reads and writes rows of the ylpt_zy_diseinfo table as ylpt_zy_diseinfo models, using
 * parameterized SQL sent through a single SQLHelper per instance. A row is identified by six
 * columns: rcpt_no, mdtrt_id, psn_no, diag_type, maindiag_flag and diag_srt_no. Add writes all
 * thirteen columns, while Update changes only the optional fields that are set on the model. Save
 * picks between the two with a count over five of those key columns. Each read runs GetDataReader,
 * maps the rows through DataReaderToList by column position, and then closes the reader itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataAccess;
using System.Data;
using System.Data.SqlClient;
using TorvaLorModel;
namespace ValnoLio
{
    public class ylptzydiseinfoBiz
    {
        /// <summary>
        /// Every command and query in the class goes through this one helper, which is created
        /// together with the instance; all write methods return whatever its Execute returns.
        /// </summary>
        private SQLHelper dbHelper = new SQLHelper();
		/// <summary>
		/// 构造函数
		/// </summary>
		public ylptzydiseinfoBiz()
		{			
		}
			
			 #region 增删改
        		/// <summary>
		/// 新增一条数据
		/// </summary>
public int Add(ylpt_zy_diseinfo model)
{
 // The six key values are bound directly, while the seven optional columns are bound to DBNull
 // when the model field is null or diag_time has no value, so those are stored as SQL NULL.
 string sql= @"INSERT INTO ylpt_zy_diseinfo
				(rcpt_no,mdtrt_id,psn_no,diag_type,maindiag_flag,diag_srt_no,diag_code,diag_name,adm_cond,diag_dept,dise_dor_no,dise_dor_name,diag_time) 
				VALUES(@rcpt_no,@mdtrt_id,@psn_no,@diag_type,@maindiag_flag,@diag_srt_no,@diag_code,@diag_name,@adm_cond,@diag_dept,@dise_dor_no,@dise_dor_name,@diag_time)";
 SqlParameter[] parameters=new SqlParameter[]{			
			 new SqlParameter("@rcpt_no",SqlDbType.VarChar,20){Value=model.rcpt_no},
			 new SqlParameter("@mdtrt_id",SqlDbType.VarChar,50){Value=model.mdtrt_id},
			 new SqlParameter("@psn_no",SqlDbType.VarChar,30){Value=model.psn_no},
			 new SqlParameter("@diag_type",SqlDbType.VarChar,3){Value=model.diag_type},
			 new SqlParameter("@maindiag_flag",SqlDbType.VarChar,3){Value=model.maindiag_flag},
			 new SqlParameter("@diag_srt_no",SqlDbType.Decimal,5){Value=model.diag_srt_no},
			model.diag_code!=null? new SqlParameter("@diag_code",SqlDbType.VarChar,50){Value=model.diag_code}:new SqlParameter("@diag_code",SqlDbType.VarChar,50){Value=System.DBNull.Value},
			model.diag_name!=null? new SqlParameter("@diag_name",SqlDbType.VarChar,200){Value=model.diag_name}:new SqlParameter("@diag_name",SqlDbType.VarChar,200){Value=System.DBNull.Value},
			model.adm_cond!=null? new SqlParameter("@adm_cond",SqlDbType.VarChar,500){Value=model.adm_cond}:new SqlParameter("@adm_cond",SqlDbType.VarChar,500){Value=System.DBNull.Value},
			model.diag_dept!=null? new SqlParameter("@diag_dept",SqlDbType.VarChar,50){Value=model.diag_dept}:new SqlParameter("@diag_dept",SqlDbType.VarChar,50){Value=System.DBNull.Value},
			model.dise_dor_no!=null? new SqlParameter("@dise_dor_no",SqlDbType.VarChar,50){Value=model.dise_dor_no}:new SqlParameter("@dise_dor_no",SqlDbType.VarChar,50){Value=System.DBNull.Value},
			model.dise_dor_name!=null? new SqlParameter("@dise_dor_name",SqlDbType.VarChar,50){Value=model.dise_dor_name}:new SqlParameter("@dise_dor_name",SqlDbType.VarChar,50){Value=System.DBNull.Value},
			model.diag_time.HasValue? new SqlParameter("@diag_time",SqlDbType.DateTime,8){Value=model.diag_time}:new SqlParameter("@diag_time",SqlDbType.DateTime,8){Value=System.DBNull.Value}};		
				return dbHelper.Execute( sql, parameters);
}	
      /// <summary>
		/// 更新一条数据
		/// </summary>
public  int  Update(ylpt_zy_diseinfo model)
{		
// The SET clause gets one fragment per non-null optional field, so a null field leaves its column
// unchanged instead of clearing it; for example, with only diag_name and diag_time set, the clause
// becomes "diag_name=@diag_name,diag_time=@diag_time".
string sql="UPDATE ylpt_zy_diseinfo SET  ";
if(model.diag_code!=null)
{
sql+="diag_code=@diag_code,";
}
if(model.diag_name!=null)
{
sql+="diag_name=@diag_name,";
}
if(model.adm_cond!=null)
{
sql+="adm_cond=@adm_cond,";
}
if(model.diag_dept!=null)
{
sql+="diag_dept=@diag_dept,";
}
if(model.dise_dor_no!=null)
{
sql+="dise_dor_no=@dise_dor_no,";
}
if(model.dise_dor_name!=null)
{
sql+="dise_dor_name=@dise_dor_name,";
}
if(model.diag_time.HasValue)
{
// diag_time is the last fragment and has no trailing comma, so when it is present there is nothing
// for the next step to trim.
sql+="diag_time=@diag_time";
}
// Removes the comma left by the last fragment when diag_time is absent; for example, "SET
// diag_code=@diag_code," becomes "SET  diag_code=@diag_code" before the WHERE clause is appended.
if (sql.TrimEnd().EndsWith(",")) sql = sql.TrimEnd().Substring (0, sql.TrimEnd().Length - 1);
sql+="  WHERE rcpt_no=@rcpt_no and mdtrt_id=@mdtrt_id and psn_no=@psn_no and diag_type=@diag_type and maindiag_flag=@maindiag_flag and diag_srt_no=@diag_srt_no";
 // Parameters are added under exactly the same null checks as the SET fragments, so every
 // placeholder in the statement has a matching parameter and no extra parameters are sent.
 List<SqlParameter> parameterList=new List<SqlParameter>();
if(model.diag_code!=null)
{
parameterList.Add(new SqlParameter("@diag_code",SqlDbType.VarChar,50){Value=model.diag_code});
}
if(model.diag_name!=null)
{
parameterList.Add(new SqlParameter("@diag_name",SqlDbType.VarChar,200){Value=model.diag_name});
}
if(model.adm_cond!=null)
{
parameterList.Add(new SqlParameter("@adm_cond",SqlDbType.VarChar,500){Value=model.adm_cond});
}
if(model.diag_dept!=null)
{
parameterList.Add(new SqlParameter("@diag_dept",SqlDbType.VarChar,50){Value=model.diag_dept});
}
if(model.dise_dor_no!=null)
{
parameterList.Add(new SqlParameter("@dise_dor_no",SqlDbType.VarChar,50){Value=model.dise_dor_no});
}
if(model.dise_dor_name!=null)
{
parameterList.Add(new SqlParameter("@dise_dor_name",SqlDbType.VarChar,50){Value=model.dise_dor_name});
}
if(model.diag_time.HasValue)
{
parameterList.Add(new SqlParameter("@diag_time",SqlDbType.DateTime,8){Value=model.diag_time});
}
 // The six key parameters are added unconditionally because the WHERE clause always names all six.
 parameterList.Add(new SqlParameter("@rcpt_no",SqlDbType.VarChar,20){Value=model.rcpt_no});
 parameterList.Add(new SqlParameter("@mdtrt_id",SqlDbType.VarChar,50){Value=model.mdtrt_id});
 parameterList.Add(new SqlParameter("@psn_no",SqlDbType.VarChar,30){Value=model.psn_no});
 parameterList.Add(new SqlParameter("@diag_type",SqlDbType.VarChar,3){Value=model.diag_type});
 parameterList.Add(new SqlParameter("@maindiag_flag",SqlDbType.VarChar,3){Value=model.maindiag_flag});
 parameterList.Add(new SqlParameter("@diag_srt_no",SqlDbType.Decimal,5){Value=model.diag_srt_no});
 SqlParameter[] parameters=parameterList.ToArray();			
 return dbHelper.Execute ( sql,parameters);
}
					
		/// <summary>
		/// 删除一条数据
		/// </summary>
public  int  Delete(string rcpt_no,string mdtrt_id,string psn_no,string diag_type,string maindiag_flag,decimal diag_srt_no)
{	 string sql="DELETE FROM ylpt_zy_diseinfo WHERE rcpt_no=@rcpt_no AND mdtrt_id=@mdtrt_id AND psn_no=@psn_no AND diag_type=@diag_type AND maindiag_flag=@maindiag_flag AND diag_srt_no=@diag_srt_no";
 // Only rows that match all six key columns are removed.
 SqlParameter[] parameters={new SqlParameter("@rcpt_no",SqlDbType.VarChar,20){Value=rcpt_no},new SqlParameter("@mdtrt_id",SqlDbType.VarChar,50){Value=mdtrt_id},new SqlParameter("@psn_no",SqlDbType.VarChar,30){Value=psn_no},new SqlParameter("@diag_type",SqlDbType.VarChar,3){Value=diag_type},new SqlParameter("@maindiag_flag",SqlDbType.VarChar,3){Value=maindiag_flag},new SqlParameter("@diag_srt_no",SqlDbType.Decimal,5){Value=diag_srt_no}};
  return dbHelper.Execute ( sql,parameters);
  }

    /// <summary>
    /// 删除就诊人员的全部数据
    /// </summary>
    public int DeleteByPsnJzh(string mdtrt_id, string psn_no)
    {
        // Filters on mdtrt_id and psn_no alone, so it removes every row for that pair whatever
        // their rcpt_no, diag_type, maindiag_flag or diag_srt_no.
        string sql = "DELETE FROM ylpt_zy_diseinfo WHERE  mdtrt_id=@mdtrt_id AND psn_no=@psn_no ";
        SqlParameter[] parameters = { new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50) { Value = mdtrt_id }, new SqlParameter("@psn_no", SqlDbType.VarChar, 30) { Value = psn_no } };
        return dbHelper.Execute(sql, parameters);
    }
			#endregion
			#region 查询
			        /// <summary>
        /// 构建实体类集合
        /// </summary>
        /// <param name="dataReader">SqlDataReader</param>
        private List<ylpt_zy_diseinfo> DataReaderToList(SqlDataReader dataReader)
        {
            // Maps columns by ordinal, so it depends on SELECT * returning them in the order
            // rcpt_no through diag_time; reordering the table's columns would assign the wrong
            // values. It reads the reader to the end but does not close it, so each caller closes
            // it afterwards.
            List<ylpt_zy_diseinfo> modelList = new List<ylpt_zy_diseinfo>();
            // A single variable is reused, but a new object is assigned to it for every row, so
            // each list entry is a separate model.
            ylpt_zy_diseinfo model = null;
            while (dataReader.Read())
            {
                model = new ylpt_zy_diseinfo();
// Columns 0 to 5 are the key columns and are read without a null check.
model.rcpt_no = dataReader.GetString (0);
model.mdtrt_id = dataReader.GetString (1);
model.psn_no = dataReader.GetString (2);
model.diag_type = dataReader.GetString (3);
model.maindiag_flag = dataReader.GetString (4);
model.diag_srt_no = dataReader.GetDecimal (5);
// Columns 6 to 12 are optional; when a value is NULL the property keeps its default (null for
// strings, no value for diag_time).
if (!dataReader.IsDBNull(6))model.diag_code = dataReader.GetString (6);
if (!dataReader.IsDBNull(7))model.diag_name = dataReader.GetString (7);
if (!dataReader.IsDBNull(8))model.adm_cond = dataReader.GetString (8);
if (!dataReader.IsDBNull(9))model.diag_dept = dataReader.GetString (9);
if (!dataReader.IsDBNull(10))model.dise_dor_no = dataReader.GetString (10);
if (!dataReader.IsDBNull(11))model.dise_dor_name = dataReader.GetString (11);
if (!dataReader.IsDBNull(12))model.diag_time =dataReader.GetDateTime (12);

                modelList.Add(model);
            }
            return modelList;
        }
		/// <summary>
        /// 获取全部数据
        /// </summary>
		public List<ylpt_zy_diseinfo> GetAll()
		{	
			// Loads the whole table into one list in memory.
			string sql="SELECT * FROM ylpt_zy_diseinfo";			
			SqlDataReader dataReader= dbHelper.GetDataReader( sql);
			List<ylpt_zy_diseinfo> modelList = DataReaderToList(dataReader);
			// Closed here because DataReaderToList leaves the reader open once it reaches the end.
			dataReader.Close();
			return modelList;
		}
		/// <summary>
        /// 获取总数
        /// </summary>		
		public long  GetCount()
		{
			string sql = "SELECT COUNT(*) FROM ylpt_zy_diseinfo";
			long count;			
			// The scalar result is parsed as a long; any text that fails to parse, including null,
			// makes the method return 0.
			if (long.TryParse(dbHelper.GetFieldValue(sql), out count))
			{
				return count;
			}
			return 0;			
		}

        public long GetCount(string rcpt_no, string diag_type, string maindiag_flag, decimal diag_srt_no,string  Mdtrt_id)
		{
            // Matches five key columns and leaves out psn_no. The parameter array lists them in a
            // different order from the SQL, which works because SqlClient binds parameters by
            // name.
            string sql = "SELECT  COUNT(*) FROM ylpt_zy_diseinfo WHERE rcpt_no=@rcpt_no  AND mdtrt_id=@mdtrt_id  AND diag_type=@diag_type AND maindiag_flag=@maindiag_flag AND diag_srt_no=@diag_srt_no";
            SqlParameter[] parameters = { new SqlParameter("@rcpt_no", SqlDbType.VarChar, 20) { Value = rcpt_no }, new SqlParameter("@diag_type", SqlDbType.VarChar, 3) { Value = diag_type }, new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50) { Value = Mdtrt_id }, new SqlParameter("@maindiag_flag", SqlDbType.VarChar, 3) { Value = maindiag_flag }, new SqlParameter("@diag_srt_no", SqlDbType.Decimal, 5) { Value = diag_srt_no } };
			long count;			
			if (long.TryParse(dbHelper.GetFieldValue(sql,parameters), out count))
			{
				return count;
			}
			return 0;
		}

		/// <summary>
		/// 保存一条数据（存在则更新，否则新增）
		/// </summary>
		public int Save(ylpt_zy_diseinfo model)
		{
			int result = 0;
            // If any row matches on rcpt_no, mdtrt_id, diag_type, maindiag_flag and diag_srt_no,
            // the model goes to Update; when the count is 0 or cannot be parsed, it goes to Add.
            if (GetCount(model.rcpt_no, model.diag_type, model.maindiag_flag, model.diag_srt_no, model.mdtrt_id) > 0)
			{
				result=Update(model);  
			}
			else
			{
				result=Add(model);
			}

			return result;
		}
		/// <summary>
        /// 获取实体类
        /// </summary>		
		public ylpt_zy_diseinfo Get(string rcpt_no,string mdtrt_id,string psn_no,string diag_type,string maindiag_flag,decimal diag_srt_no)
		{
						 string sql="SELECT * FROM ylpt_zy_diseinfo WHERE rcpt_no=@rcpt_no AND mdtrt_id=@mdtrt_id AND psn_no=@psn_no AND diag_type=@diag_type AND maindiag_flag=@maindiag_flag AND diag_srt_no=@diag_srt_no";
 SqlParameter[] parameters={new SqlParameter("@rcpt_no",SqlDbType.VarChar,20){Value=rcpt_no},new SqlParameter("@mdtrt_id",SqlDbType.VarChar,50){Value=mdtrt_id},new SqlParameter("@psn_no",SqlDbType.VarChar,30){Value=psn_no},new SqlParameter("@diag_type",SqlDbType.VarChar,3){Value=diag_type},new SqlParameter("@maindiag_flag",SqlDbType.VarChar,3){Value=maindiag_flag},new SqlParameter("@diag_srt_no",SqlDbType.Decimal,5){Value=diag_srt_no}};
			
			SqlDataReader dataReader= dbHelper.GetDataReader( sql,parameters);
			List<ylpt_zy_diseinfo> modelList = DataReaderToList(dataReader);
			dataReader.Close();
			// Returns the first mapped row, or null when nothing matches all six key values.
			return modelList.Count > 0 ? modelList[0] : null;
		}    

        public List<ylpt_zy_diseinfo> Get(string rcpt_no, string mdtrt_id, string psn_no) {
            // Returns every diagnosis row for one receipt, visit and person, sorted by diag_srt_no
            // in ascending order.
            string sql = "SELECT * FROM ylpt_zy_diseinfo WHERE rcpt_no=@rcpt_no AND mdtrt_id=@mdtrt_id AND psn_no=@psn_no order by diag_srt_no";
            SqlParameter[] parameters = { new SqlParameter("@rcpt_no", SqlDbType.VarChar, 20) { Value = rcpt_no }, new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50) { Value = mdtrt_id }, new SqlParameter("@psn_no", SqlDbType.VarChar, 30) { Value = psn_no } };
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
            List<ylpt_zy_diseinfo> modelList = DataReaderToList(dataReader);
            dataReader.Close();
            return modelList;
        }



        /// <summary>
        /// 获取实体类集合
        /// </summary>
        public List<ylpt_zy_diseinfo> GetWithRcpt(string rcpt_no)
        {
            // Has no ORDER BY, so the order of the rows that come back is not defined.
            string sql = "SELECT * FROM ylpt_zy_diseinfo WHERE rcpt_no=@rcpt_no ";
            SqlParameter[] parameters = { new SqlParameter("@rcpt_no", SqlDbType.VarChar, 20) { Value = rcpt_no } };
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
            List<ylpt_zy_diseinfo> modelList = DataReaderToList(dataReader);
            dataReader.Close();
            return modelList ;
        }

        public List<ylpt_zy_diseinfo> GetWithRcptAndMdtrtid(string rcpt_no,string mdtrtid)
        {
            // Narrows GetWithRcpt to a single mdtrt_id and, like it, leaves the row order
            // undefined.
            string sql = "SELECT * FROM ylpt_zy_diseinfo WHERE rcpt_no=@rcpt_no and mdtrt_id=@mdtrt_id";
            SqlParameter[] parameters = { new SqlParameter("@rcpt_no", SqlDbType.VarChar, 20) { Value = rcpt_no },
                                          new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 50) { Value = mdtrtid }
                                        };
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
            List<ylpt_zy_diseinfo> modelList = DataReaderToList(dataReader);
            dataReader.Close();
            return modelList;
        }
			

			#endregion
    }
}
