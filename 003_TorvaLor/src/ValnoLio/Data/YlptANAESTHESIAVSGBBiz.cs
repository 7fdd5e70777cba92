/*
 * Stores and reads rows that pair an anaesthesia method name with a standard code and standard
 * name, using ANAESTHESIA_Name as the lookup key. Writes run parameterised SQL through the shared
 * SQLHelper field. Reads turn a data reader into model objects through one private converter. Save
 * picks insert or update by first querying for the key, so it needs Get to return null when no row
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DataAccess;
using TorvaLorModel.Model;

namespace ValnoLio.Data
{
	/// <summary>
	/// 麻醉方法和标准代码对照 数据访问
	/// </summary>
	public class YlptANAESTHESIAVSGBBiz
	{
		/// <summary>
		/// One helper per instance, shared by every method below.
		/// </summary>
		private SQLHelper dbHelper = new SQLHelper();

		public YlptANAESTHESIAVSGBBiz()
		{
		}

		/// <summary>
		/// 新增
		/// </summary>
		public int Add(Ylpt_ANAESTHESIA_VS_GB model)
		{
			string sql = "INSERT INTO Ylpt_ANAESTHESIA_VS_GB\r\n\t\t\t\t(ANAESTHESIA_Name,GBANAESTHESIA_code,GBANAESTHESIA_Name) \r\n\t\t\t\tVALUES(@ANAESTHESIA_Name,@GBANAESTHESIA_code,@GBANAESTHESIA_Name)";
			SqlParameter[] parameters = new SqlParameter[3];
			// Only the two standard-code columns map a null property to DBNull.Value; the key name
			// is passed as given.
			parameters[0] = new SqlParameter("@ANAESTHESIA_Name", SqlDbType.VarChar, 50) { Value = model.ANAESTHESIA_Name };
			parameters[1] = new SqlParameter("@GBANAESTHESIA_code", SqlDbType.VarChar, 50) { Value = (object)model.GBANAESTHESIA_code ?? DBNull.Value };
			parameters[2] = new SqlParameter("@GBANAESTHESIA_Name", SqlDbType.VarChar, 50) { Value = (object)model.GBANAESTHESIA_Name ?? DBNull.Value };
			return dbHelper.Execute(sql, parameters);
		}

		/// <summary>
		/// 修改
		/// </summary>
		public int Update(Ylpt_ANAESTHESIA_VS_GB model)
		{
			// The row is found by ANAESTHESIA_Name, so this method cannot rename a row, only
			// change its standard code and name.
			string sql = "UPDATE Ylpt_ANAESTHESIA_VS_GB SET \r\n\t\t\t\tGBANAESTHESIA_code=@GBANAESTHESIA_code,GBANAESTHESIA_Name=@GBANAESTHESIA_Name\r\n\t\t\t\tWHERE ANAESTHESIA_Name=@ANAESTHESIA_Name";
			SqlParameter[] parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@GBANAESTHESIA_code", SqlDbType.VarChar, 50) { Value = (object)model.GBANAESTHESIA_code ?? DBNull.Value };
			parameters[1] = new SqlParameter("@GBANAESTHESIA_Name", SqlDbType.VarChar, 50) { Value = (object)model.GBANAESTHESIA_Name ?? DBNull.Value };
			parameters[2] = new SqlParameter("@ANAESTHESIA_Name", SqlDbType.VarChar, 50) { Value = model.ANAESTHESIA_Name };
			return dbHelper.Execute(sql, parameters);
		}

		/// <summary>
		/// 删除
		/// </summary>
		public int Delete(string anaesthesia_name)
		{
			string sql = "DELETE FROM Ylpt_ANAESTHESIA_VS_GB WHERE ANAESTHESIA_Name=@ANAESTHESIA_Name";
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@ANAESTHESIA_Name", SqlDbType.VarChar, 50) { Value = anaesthesia_name }
			};
			return dbHelper.Execute(sql, parameters);
		}

		/// <summary>
		/// 保存（不存在则新增，存在则修改）
		/// </summary>
		public int Save(Ylpt_ANAESTHESIA_VS_GB model)
		{
			int result = 0;
			// A missing key leads to Add and an existing one to Update; for example, saving a name
			// not yet in the table inserts it.
			if (Get(model.ANAESTHESIA_Name) == null)
			{
				result = Add(model);
			}
			else
			{
				result = Update(model);
			}
			return result;
		}

		/// <summary>
		/// 将DataReader转为List
		/// </summary>
		private List<Ylpt_ANAESTHESIA_VS_GB> DataReaderToList(SqlDataReader dataReader)
		{
			List<Ylpt_ANAESTHESIA_VS_GB> list = new List<Ylpt_ANAESTHESIA_VS_GB>();
			Ylpt_ANAESTHESIA_VS_GB model = null;
			while (dataReader.Read())
			{
				model = new Ylpt_ANAESTHESIA_VS_GB();
				// Fields are read by position, so SELECT * must return the name, code and
				// standard-name columns in that order; column 0 is read without a null check.
				model.ANAESTHESIA_Name = dataReader.GetString(0);
				if (!dataReader.IsDBNull(1))
				{
					model.GBANAESTHESIA_code = dataReader.GetString(1);
				}
				if (!dataReader.IsDBNull(2))
				{
					model.GBANAESTHESIA_Name = dataReader.GetString(2);
				}
				list.Add(model);
			}
			return list;
		}

		/// <summary>
		/// 查询所有记录
		/// </summary>
		public List<Ylpt_ANAESTHESIA_VS_GB> GetAll()
		{
			string sql = "SELECT * FROM Ylpt_ANAESTHESIA_VS_GB";
			SqlDataReader dataReader = dbHelper.GetDataReader(sql);
			List<Ylpt_ANAESTHESIA_VS_GB> list = DataReaderToList(dataReader);
			dataReader.Close();
			return list;
		}

		/// <summary>
		/// 查询记录条数
		/// </summary>
		public long GetCount()
		{
			string sql = "SELECT COUNT(*) FROM Ylpt_ANAESTHESIA_VS_GB";
			long count;
			// If the value returned for the count cannot be parsed as a long, 0 is returned.
			return long.TryParse(dbHelper.GetFieldValue(sql), out count) ? count : 0L;
		}

		/// <summary>
		/// 根据主键查询实体
		/// </summary>
		public Ylpt_ANAESTHESIA_VS_GB Get(string anaesthesia_name)
		{
			string sql = "SELECT * FROM Ylpt_ANAESTHESIA_VS_GB WHERE ANAESTHESIA_Name=@ANAESTHESIA_Name";
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@ANAESTHESIA_Name", SqlDbType.VarChar, 50) { Value = anaesthesia_name }
			};
			SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
			List<Ylpt_ANAESTHESIA_VS_GB> list = DataReaderToList(dataReader);
			dataReader.Close();
			// Only the first matching row is returned, and null when none matches, which Save uses
			// to choose between Add and Update.
			return list.Count > 0 ? list[0] : null;
		}
	}
}
