/*
 * Reads and writes rows of the ylpt_log table through one shared SQLHelper, mapping them to and
 * from the ylpt_log model. Add, Update and Delete build parameterized statements and return
 * whatever Execute reports. GetAll, Get and QryYlptLog open a data reader, turn it into a list
 * with DataReaderToList, and close it before returning. Update, Delete and Get identify a row by
 * ip, mac and Logtime together. GetCount parses a single returned field into a long.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using TorvaLorModel;
using DataAccess;

namespace ValnoLio
{
    public class Ylpt_LogBiz
    {
        //创建SQLHelper类的实例
        private SQLHelper dbHelper = new SQLHelper();
        
        /// <summary>
        /// 添加
        /// </summary>
        public int Add(TorvaLorModel.ylpt_log model)
        {
            string sql = @"INSERT INTO ylpt_log
				(ip,mac,Logtime,hostname,infono,inData,outData,url,memo) 
				VALUES(@ip,@mac,@Logtime,@hostname,@infono,@inData,@outData,@url,@memo)";
            // Optional string columns get DBNull.Value when the model field is null, because
            // ADO.NET treats a parameter whose Value is null as not supplied. The ip, mac and
            // Logtime parameters take the model values directly. The -1 size goes with the Text
            // type of inData and outData.
            SqlParameter[] param = { 
			                new SqlParameter("@ip", SqlDbType.VarChar,50){Value=model.ip},
			                new SqlParameter("@mac", SqlDbType.VarChar,200){Value=model.mac},
			                new SqlParameter("@Logtime", SqlDbType.DateTime,8){Value=model.Logtime},
			                (model.hostname==null)?new SqlParameter("@hostname", SqlDbType.VarChar,80){Value=DBNull.Value}:new SqlParameter("@hostname", SqlDbType.VarChar,80){Value=model.hostname},
			                (model.infono==null)?new SqlParameter("@infono", SqlDbType.VarChar,50){Value=DBNull.Value}:new SqlParameter("@infono", SqlDbType.VarChar,50){Value=model.infono},
			                (model.inData==null)?new SqlParameter("@inData", SqlDbType.Text,-1){Value=DBNull.Value}:new SqlParameter("@inData", SqlDbType.Text,-1){Value=model.inData},
			                (model.outData==null)?new SqlParameter("@outData", SqlDbType.Text,-1){Value=DBNull.Value}:new SqlParameter("@outData", SqlDbType.Text,-1){Value=model.outData},
			                (model.url==null)?new SqlParameter("@url", SqlDbType.VarChar,280){Value=DBNull.Value}:new SqlParameter("@url", SqlDbType.VarChar,280){Value=model.url},
			                (model.memo==null)?new SqlParameter("@memo", SqlDbType.VarChar,800){Value=DBNull.Value}:new SqlParameter("@memo", SqlDbType.VarChar,800){Value=model.memo}
			};
            return dbHelper.Execute(sql, param);
        }

        /// <summary>
        /// 更新
        /// </summary>
        public int Update(TorvaLorModel.ylpt_log model)
        {
            // The SET list takes only the non-null optional fields, so a null field keeps its
            // stored value. ip, mac and Logtime are never changed here, because they locate the
            // row.
            string sql = "UPDATE ylpt_log SET  ";
			if(model.hostname!=null)
			{		
				sql+="hostname=@hostname,";
			 }
			if(model.infono!=null)
			{		
				sql+="infono=@infono,";
			 }
			if(model.inData!=null)
			{		
				sql+="inData=@inData,";
			 }
			if(model.outData!=null)
			{		
				sql+="outData=@outData,";
			 }
			if(model.url!=null)
			{		
				sql+="url=@url,";
			 }
			if(model.memo!=null)
			{		
				// memo is the last possible assignment, so it is written without a trailing comma.
				sql+="memo=@memo";
			}
			// This removes the comma left by the last assignment when memo is null. For example,
			// with only hostname and url set, the text "SET  hostname=@hostname,url=@url," becomes
			// "SET  hostname=@hostname,url=@url".
			if (sql.TrimEnd().EndsWith(",")) sql = sql.TrimEnd().Substring(0, sql.TrimEnd().Length - 1);
			// The WHERE clause is added after the trim, so the trim can only touch the SET list.
			sql += "  WHERE ip=@ip and mac=@mac and Logtime=@Logtime";

			// Parameters are added under the same null checks as the SET fragments, so each
			// placeholder in the statement has exactly one matching parameter.
			List<SqlParameter> spList = new List<SqlParameter>();
		 		if(model.hostname!=null)
			{
            		spList.Add(new SqlParameter("@hostname", SqlDbType.VarChar,80){Value=model.hostname});}
		 		if(model.infono!=null)
			{
            		spList.Add(new SqlParameter("@infono", SqlDbType.VarChar,50){Value=model.infono});}
		 		if(model.inData!=null)
			{
            		spList.Add(new SqlParameter("@inData", SqlDbType.Text,-1){Value=model.inData});}
		 		if(model.outData!=null)
			{
            		spList.Add(new SqlParameter("@outData", SqlDbType.Text,-1){Value=model.outData});}
		 		if(model.url!=null)
			{
            		spList.Add(new SqlParameter("@url", SqlDbType.VarChar,280){Value=model.url});}
		 		if(model.memo!=null)
			{
            		spList.Add(new SqlParameter("@memo", SqlDbType.VarChar,800){Value=model.memo});}
		// The three key parameters are always added, because the WHERE clause always refers to
		// them.
		spList.Add(new SqlParameter("@ip", SqlDbType.VarChar,50){Value=model.ip});
			spList.Add(new SqlParameter("@mac", SqlDbType.VarChar,200){Value=model.mac});
			spList.Add(new SqlParameter("@Logtime", SqlDbType.DateTime,8){Value=model.Logtime});
			 SqlParameter[] param = spList.ToArray();
            return dbHelper.Execute(sql, param);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int Delete(string ip, string mac, DateTime logtime)
        {
            // A row is deleted only when ip, mac and Logtime all match exactly, so Logtime must
            // equal the stored datetime value.
            string sql = "DELETE FROM ylpt_log WHERE ip=@ip AND mac=@mac AND Logtime=@Logtime";
            SqlParameter[] param = { 
			     new SqlParameter("@ip", SqlDbType.VarChar,50){Value=ip},
			     new SqlParameter("@mac", SqlDbType.VarChar,200){Value=mac},
			     new SqlParameter("@Logtime", SqlDbType.DateTime,8){Value=logtime}
			};
            return dbHelper.Execute(sql, param);
        }

        //把结果集转换为列表
        private List<TorvaLorModel.ylpt_log> DataReaderToList(SqlDataReader dataReader)
        {
            // Rows are read until Read returns false, and each column is located by name with
            // GetOrdinal. That makes the mapping independent of the column order that SELECT *
            // returns.
            List<TorvaLorModel.ylpt_log> ylpt_logList = new List<TorvaLorModel.ylpt_log>();
            TorvaLorModel.ylpt_log ylpt_logModel = null;
            while (dataReader.Read())
            {
                // A new model is created for each row, so the list entries do not share state.
                ylpt_logModel = new TorvaLorModel.ylpt_log();
                                // ip and mac are read without an IsDBNull check, so rows are
                                // expected to have values in both columns.
                                ylpt_logModel.ip = dataReader.GetString(dataReader.GetOrdinal("ip"));
                                ylpt_logModel.mac = dataReader.GetString(dataReader.GetOrdinal("mac"));
                                    // When a nullable column holds NULL, the model property keeps
                                    // its default value.
                                    if (!dataReader.IsDBNull(dataReader.GetOrdinal("Logtime")))
                    {
                    ylpt_logModel.Logtime = dataReader.GetDateTime(dataReader.GetOrdinal("Logtime"));
                    }
                                    if (!dataReader.IsDBNull(dataReader.GetOrdinal("hostname")))
                    {
                    ylpt_logModel.hostname = dataReader.GetString(dataReader.GetOrdinal("hostname"));
                    }
                                    if (!dataReader.IsDBNull(dataReader.GetOrdinal("infono")))
                    {
                    ylpt_logModel.infono = dataReader.GetString(dataReader.GetOrdinal("infono"));
                    }
                                    if (!dataReader.IsDBNull(dataReader.GetOrdinal("inData")))
                    {
                    ylpt_logModel.inData = dataReader.GetString(dataReader.GetOrdinal("inData"));
                    }
                                    if (!dataReader.IsDBNull(dataReader.GetOrdinal("outData")))
                    {
                    ylpt_logModel.outData = dataReader.GetString(dataReader.GetOrdinal("outData"));
                    }
                                    if (!dataReader.IsDBNull(dataReader.GetOrdinal("url")))
                    {
                    ylpt_logModel.url = dataReader.GetString(dataReader.GetOrdinal("url"));
                    }
                                    if (!dataReader.IsDBNull(dataReader.GetOrdinal("memo")))
                    {
                    ylpt_logModel.memo = dataReader.GetString(dataReader.GetOrdinal("memo"));
                    }
                                ylpt_logList.Add(ylpt_logModel);
            }
            return ylpt_logList;
        }

        /// <summary>
        /// 获得所有对象
        /// </summary>
        public List<TorvaLorModel.ylpt_log> GetAll()
        {
            // Every row of the table is loaded into memory at once.
            string sql = "SELECT * FROM ylpt_log";
            SqlDataReader dataReader = dbHelper.GetDataReader(sql);
            List<TorvaLorModel.ylpt_log> ylpt_logList = DataReaderToList(dataReader);
            // The reader is closed only after DataReaderToList has consumed it, because the reader
            // is forward-only and cannot be read again.
            dataReader.Close();
            return ylpt_logList;
            
        }

        /// <summary>
        /// 获得总数
        /// </summary>
        public long GetCount()
        {
            string sql = "SELECT COUNT(*) FROM ylpt_log";
            string returnStr = dbHelper.GetFieldValue(sql);
            
            long returnValue;
            // A returned text of "42" gives 42, while a null or non-numeric result gives 0.
            return long.TryParse(returnStr, out returnValue) ? returnValue : 0;

        }

        /// <summary>
        /// 通过条件获取一个对象
        /// </summary>
        public TorvaLorModel.ylpt_log Get(string ip, string mac, DateTime logtime)
        {
            string sql = "SELECT * FROM ylpt_log WHERE ip=@ip AND mac=@mac AND Logtime=@Logtime";
             SqlParameter[] param = { 
			     new SqlParameter("@ip", SqlDbType.VarChar,50){Value=ip},
			     new SqlParameter("@mac", SqlDbType.VarChar,200){Value=mac},
			     new SqlParameter("@Logtime", SqlDbType.DateTime,8){Value=logtime}
			};
            SqlDataReader dataReader = dbHelper.GetDataReader(sql,param);
            List<TorvaLorModel.ylpt_log> ylpt_logList = DataReaderToList(dataReader);
            dataReader.Close();

            // Only the first matching row is returned, or null when no row matches the three key
            // values.
            return ylpt_logList.Count > 0 ? ylpt_logList[0] : null;
        }


        /// <summary>
        /// 查询医疗日志
        /// </summary>
        public List<TorvaLorModel.ylpt_log> QryYlptLog(string ip, string infoNo, string hostName, string logtime
            ,string EndTime,string InputStr="")
        {   
            // The logtime range always applies, and BETWEEN includes both ends. Both bounds are
            // sent as VarChar, so SQL Server converts the strings for comparison with the logtime
            // column. A null bound is sent as an empty string.
            string strSQL = "SELECT * FROM ylpt_log WHERE "
            + " logtime between "
            + " @logtime and "
            +" @EndTime";


            List<SqlParameter> spList = new List<SqlParameter>();
            spList.Add(new SqlParameter("@logtime", SqlDbType.VarChar) { Value = logtime ?? string.Empty });
            spList.Add(new SqlParameter("@EndTime", SqlDbType.VarChar) { Value = EndTime ?? string.Empty });
            // Each optional filter is added with AND only when its input is not blank, and the
            // value is wrapped in % for a substring match. For example, ip "10.1" becomes
            // "%10.1%". Any % or _ inside the input still acts as a LIKE wildcard.
            if (!string.IsNullOrWhiteSpace(ip))
            {
                strSQL = strSQL + " and ip like @ip ";
                spList.Add(new SqlParameter("@ip", SqlDbType.VarChar) { Value = "%" + ip + "%" });
            }
         
            if (!string.IsNullOrWhiteSpace(hostName))
            {
                strSQL = strSQL + " and hostname like @hostname ";
                spList.Add(new SqlParameter("@hostname", SqlDbType.VarChar) { Value = "%" + hostName + "%" });
            }
            if (!string.IsNullOrWhiteSpace(infoNo))
            {
                strSQL = strSQL + " and infoNo like @infoNo ";
                spList.Add(new SqlParameter("@infoNo", SqlDbType.VarChar) { Value = "%" + infoNo + "%" });
            }
            if (!string.IsNullOrWhiteSpace(InputStr))
            {
                // InputStr is matched against the inData column, not against a column of its own
                // name.
                strSQL = strSQL + " and inData like @inData ";
                spList.Add(new SqlParameter("@inData", SqlDbType.VarChar) { Value = "%" + InputStr + "%" });
            }

            
            // The parameter list grows together with the SQL text, so each optional placeholder
            // has a parameter only when its clause is present.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSQL, spList.ToArray());
            List<TorvaLorModel.ylpt_log> ylpt_logList = DataReaderToList(dataReader);
            dataReader.Close();

            return ylpt_logList;
        }
    }
}
