/*
 * Reads and writes rows of the ylpt_MTBBA table as TorvaLorModel.ylpt_MTBBA objects, sending
 * parameterized SQL through one SQLHelper held by each instance. Add inserts a row and returns the
 * identity the database generated for it, while Update and Delete find their row by id. Every read
 * method gets an SqlDataReader from the helper and hands it to DataReaderToList, which builds
 * objects by column position. The calling method then closes the reader. Columns that may be NULL
 * become null model fields on reads and DBNull parameters on writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataAccess;
using TorvaLorModel;

namespace ValnoLio.Data
{
    /// <summary>
    /// ylpt_MTBBA 的数据访问层，完成数据的增删改查操作
    /// </summary>
    public class ylpt_MTBBA 
    {
        /// <summary>
        /// Shared by every method of this instance; each call passes in its own SQL text and
        /// parameter array.
        /// </summary>
        SQLHelper dbHelper = new SQLHelper();

        /// <summary>
        /// 向数据库中添加一条数据
        /// </summary>
        /// <param name="model">需要添加的数据</param>
        public int Add(TorvaLorModel.ylpt_MTBBA model)
        {
            // The id column is not listed, so the table supplies it. SCOPE_IDENTITY() in the same
            // batch returns the identity made by this INSERT, not one made by a trigger, so the
            // scalar result is the new row's id.
            string strSql = @"INSERT INTO ylpt_MTBBA
				(sbj,psn_no,insutype,opsp_dise_code,opsp_dise_name,tel,addr,insu_optins,ide_fixmedins_no,ide_fixmedins_name,hosp_ide_date,diag_dr_codg,diag_dr_name,begndate,enddate,trt_dcla_detl_sn) 
				VALUES(@sbj,@psn_no,@insutype,@opsp_dise_code,@opsp_dise_name,@tel,@addr,@insu_optins,@ide_fixmedins_no,@ide_fixmedins_name,@hosp_ide_date,@diag_dr_codg,@diag_dr_name,@begndate,@enddate,@trt_dcla_detl_sn);
				SELECT SCOPE_IDENTITY();";
            // Each nullable field is swapped for DBNull.Value when null, because ADO.NET treats a
            // parameter whose Value is null as not supplied and the command fails. sbj is set
            // directly, which matches DataReaderToList reading column 1 with no IsDBNull check.
            SqlParameter[] parameters =
            {
				new SqlParameter("@sbj", SqlDbType.VarChar, 50){Value=model.sbj},
				new SqlParameter("@psn_no", SqlDbType.VarChar, 30){Value=model.psn_no==null?DBNull.Value:(object)model.psn_no},
				new SqlParameter("@insutype", SqlDbType.VarChar, 6){Value=model.insutype==null?DBNull.Value:(object)model.insutype},
				new SqlParameter("@opsp_dise_code", SqlDbType.VarChar, 30){Value=model.opsp_dise_code==null?DBNull.Value:(object)model.opsp_dise_code},
				new SqlParameter("@opsp_dise_name", SqlDbType.VarChar, 300){Value=model.opsp_dise_name==null?DBNull.Value:(object)model.opsp_dise_name},
				new SqlParameter("@tel", SqlDbType.VarChar, 50){Value=model.tel==null?DBNull.Value:(object)model.tel},
				new SqlParameter("@addr", SqlDbType.VarChar, 200){Value=model.addr==null?DBNull.Value:(object)model.addr},
				new SqlParameter("@insu_optins", SqlDbType.VarChar, 6){Value=model.insu_optins==null?DBNull.Value:(object)model.insu_optins},
				new SqlParameter("@ide_fixmedins_no", SqlDbType.VarChar, 30){Value=model.ide_fixmedins_no==null?DBNull.Value:(object)model.ide_fixmedins_no},
				new SqlParameter("@ide_fixmedins_name", SqlDbType.VarChar, 200){Value=model.ide_fixmedins_name==null?DBNull.Value:(object)model.ide_fixmedins_name},
				new SqlParameter("@hosp_ide_date", SqlDbType.DateTime, 8){Value=model.hosp_ide_date==null?DBNull.Value:(object)model.hosp_ide_date},
				new SqlParameter("@diag_dr_codg", SqlDbType.VarChar, 30){Value=model.diag_dr_codg==null?DBNull.Value:(object)model.diag_dr_codg},
				new SqlParameter("@diag_dr_name", SqlDbType.VarChar, 50){Value=model.diag_dr_name==null?DBNull.Value:(object)model.diag_dr_name},
				new SqlParameter("@begndate", SqlDbType.DateTime, 8){Value=model.begndate==null?DBNull.Value:(object)model.begndate},
				new SqlParameter("@enddate", SqlDbType.DateTime, 8){Value=model.enddate==null?DBNull.Value:(object)model.enddate},
				new SqlParameter("@trt_dcla_detl_sn", SqlDbType.VarChar, 30){Value=model.trt_dcla_detl_sn==null?DBNull.Value:(object)model.trt_dcla_detl_sn}};

            // The helper's scalar comes back as text. For example "42" parses to 42 and is
            // returned, while a result that does not parse as an int gives -1.
            int newId;
            return int.TryParse(dbHelper.ExecuteScalar(strSql, parameters), out newId) ? newId : -1;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">需要修改的数据</param>
        public int Update(TorvaLorModel.ylpt_MTBBA model)
        {
            // All sixteen data columns are written on every call, so a field left null on the
            // model overwrites the stored value with NULL. Load the row with Get first when
            // changing only some fields.
            string strSql = @"UPDATE ylpt_MTBBA SET 
				sbj=@sbj,psn_no=@psn_no,insutype=@insutype,opsp_dise_code=@opsp_dise_code,opsp_dise_name=@opsp_dise_name,tel=@tel,addr=@addr,insu_optins=@insu_optins,ide_fixmedins_no=@ide_fixmedins_no,ide_fixmedins_name=@ide_fixmedins_name,hosp_ide_date=@hosp_ide_date,diag_dr_codg=@diag_dr_codg,diag_dr_name=@diag_dr_name,begndate=@begndate,enddate=@enddate,trt_dcla_detl_sn=@trt_dcla_detl_sn
				WHERE id=@id";
            // Same conversions as in Add, plus @id, which selects the row to change.
            SqlParameter[] parameters =
            {
				new SqlParameter("@sbj", SqlDbType.VarChar, 50){Value=model.sbj},
				new SqlParameter("@psn_no", SqlDbType.VarChar, 30){Value=model.psn_no==null?DBNull.Value:(object)model.psn_no},
				new SqlParameter("@insutype", SqlDbType.VarChar, 6){Value=model.insutype==null?DBNull.Value:(object)model.insutype},
				new SqlParameter("@opsp_dise_code", SqlDbType.VarChar, 30){Value=model.opsp_dise_code==null?DBNull.Value:(object)model.opsp_dise_code},
				new SqlParameter("@opsp_dise_name", SqlDbType.VarChar, 300){Value=model.opsp_dise_name==null?DBNull.Value:(object)model.opsp_dise_name},
				new SqlParameter("@tel", SqlDbType.VarChar, 50){Value=model.tel==null?DBNull.Value:(object)model.tel},
				new SqlParameter("@addr", SqlDbType.VarChar, 200){Value=model.addr==null?DBNull.Value:(object)model.addr},
				new SqlParameter("@insu_optins", SqlDbType.VarChar, 6){Value=model.insu_optins==null?DBNull.Value:(object)model.insu_optins},
				new SqlParameter("@ide_fixmedins_no", SqlDbType.VarChar, 30){Value=model.ide_fixmedins_no==null?DBNull.Value:(object)model.ide_fixmedins_no},
				new SqlParameter("@ide_fixmedins_name", SqlDbType.VarChar, 200){Value=model.ide_fixmedins_name==null?DBNull.Value:(object)model.ide_fixmedins_name},
				new SqlParameter("@hosp_ide_date", SqlDbType.DateTime, 8){Value=model.hosp_ide_date==null?DBNull.Value:(object)model.hosp_ide_date},
				new SqlParameter("@diag_dr_codg", SqlDbType.VarChar, 30){Value=model.diag_dr_codg==null?DBNull.Value:(object)model.diag_dr_codg},
				new SqlParameter("@diag_dr_name", SqlDbType.VarChar, 50){Value=model.diag_dr_name==null?DBNull.Value:(object)model.diag_dr_name},
				new SqlParameter("@begndate", SqlDbType.DateTime, 8){Value=model.begndate==null?DBNull.Value:(object)model.begndate},
				new SqlParameter("@enddate", SqlDbType.DateTime, 8){Value=model.enddate==null?DBNull.Value:(object)model.enddate},
				new SqlParameter("@trt_dcla_detl_sn", SqlDbType.VarChar, 30){Value=model.trt_dcla_detl_sn==null?DBNull.Value:(object)model.trt_dcla_detl_sn},
				new SqlParameter("@id", SqlDbType.Int,-1){Value=model.id}};

            // Returns whatever dbHelper.Execute reports, unchanged.
            return dbHelper.Execute(strSql, parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int id)
        {
            // Removes at most the one row whose id matches, since id is the key used by Get.
            string strSql = "DELETE FROM ylpt_MTBBA WHERE id=@id";
            SqlParameter[] parameters = { new SqlParameter("@id", SqlDbType.Int) { Value = id } };

            // The helper's result is passed back to the caller unchanged, as in Update.
            return dbHelper.Execute(strSql, parameters);
        }

        //将DataReader转成列表的方法
        private List<TorvaLorModel.ylpt_MTBBA> DataReaderToList(SqlDataReader dataReader)
        {
            // Returns an empty list, not null, when the reader has no rows.
            List<TorvaLorModel.ylpt_MTBBA> ylpt_MTBBAList = new List<TorvaLorModel.ylpt_MTBBA>();
            TorvaLorModel.ylpt_MTBBA ylpt_MTBBAModel = null;
            // Fields are read by ordinal position, so the column order that SELECT * returns must
            // be id, sbj, psn_no and so on through trt_dcla_detl_sn. Reordering or inserting table
            // columns would shift every value into the wrong property or raise a cast error.
            while (dataReader.Read())
            {
                // A new model per row keeps the list entries independent of each other.
                ylpt_MTBBAModel = new TorvaLorModel.ylpt_MTBBA();
                // id and sbj are read without an IsDBNull check, so a NULL in either column makes
                // GetInt32 or GetString throw instead of yielding a row.
                ylpt_MTBBAModel.id = dataReader.GetInt32(0);
                ylpt_MTBBAModel.sbj = dataReader.GetString(1);
                if (!dataReader.IsDBNull(2))
                    ylpt_MTBBAModel.psn_no = dataReader.GetString(2);
                if (!dataReader.IsDBNull(3))
                    ylpt_MTBBAModel.insutype = dataReader.GetString(3);
                if (!dataReader.IsDBNull(4))
                    ylpt_MTBBAModel.opsp_dise_code = dataReader.GetString(4);
                if (!dataReader.IsDBNull(5))
                    ylpt_MTBBAModel.opsp_dise_name = dataReader.GetString(5);
                if (!dataReader.IsDBNull(6))
                    ylpt_MTBBAModel.tel = dataReader.GetString(6);
                if (!dataReader.IsDBNull(7))
                    ylpt_MTBBAModel.addr = dataReader.GetString(7);
                if (!dataReader.IsDBNull(8))
                    ylpt_MTBBAModel.insu_optins = dataReader.GetString(8);
                if (!dataReader.IsDBNull(9))
                    ylpt_MTBBAModel.ide_fixmedins_no = dataReader.GetString(9);
                if (!dataReader.IsDBNull(10))
                    ylpt_MTBBAModel.ide_fixmedins_name = dataReader.GetString(10);
                if (!dataReader.IsDBNull(11))
                    ylpt_MTBBAModel.hosp_ide_date = dataReader.GetDateTime(11);
                if (!dataReader.IsDBNull(12))
                    ylpt_MTBBAModel.diag_dr_codg = dataReader.GetString(12);
                if (!dataReader.IsDBNull(13))
                    ylpt_MTBBAModel.diag_dr_name = dataReader.GetString(13);
                if (!dataReader.IsDBNull(14))
                    ylpt_MTBBAModel.begndate = dataReader.GetDateTime(14);
                if (!dataReader.IsDBNull(15))
                    ylpt_MTBBAModel.enddate = dataReader.GetDateTime(15);
                if (!dataReader.IsDBNull(16))
                    ylpt_MTBBAModel.trt_dcla_detl_sn = dataReader.GetString(16);

                ylpt_MTBBAList.Add(ylpt_MTBBAModel);
            }
            // The reader is left open here; each caller closes it after this method returns.
            return ylpt_MTBBAList;
        }

        /// <summary>
        /// 从数据库获取所有数据
        /// </summary>
        public List<TorvaLorModel.ylpt_MTBBA> GetAll(string sbj)
        {
            // Column order from SELECT * is what DataReaderToList depends on.
            string strSql = "SELECT * FROM ylpt_MTBBA";
            SqlDataReader dataReader;
            // A null, empty or whitespace-only sbj means no filter, so passing "  " returns every
            // row in the table.
            if (!string.IsNullOrWhiteSpace(sbj))
            {
                // The filter value is sent as a parameter, not joined into the SQL text.
                strSql += " where sbj=@sbj";
                SqlParameter[] parameters = { new SqlParameter("@sbj", SqlDbType.VarChar, 50) { Value = sbj } };
                dataReader = dbHelper.GetDataReader(strSql, parameters);
            }
            else
            {
                dataReader = dbHelper.GetDataReader(strSql);
            }

            List<TorvaLorModel.ylpt_MTBBA> ylpt_MTBBAList = DataReaderToList(dataReader);

            // Closed only after DataReaderToList has read every row, because the list is built
            // straight from the open reader.
            dataReader.Close();

            return ylpt_MTBBAList;
        }

        /// <summary>
        /// 从数据库获取记录总数
        /// </summary>
        public long GetCount()
        {
            string strSql = "SELECT COUNT(*) FROM ylpt_MTBBA";

            long count;
            // COUNT(*) returns text from GetFieldValue. If that text does not parse as a long, the
            // method returns 0, the same as for an empty table.
            return long.TryParse(dbHelper.GetFieldValue(strSql), out count) ? count : 0;
        }

        /// <summary>
        /// 通过主键从数据库中取数据
        /// </summary>
        public TorvaLorModel.ylpt_MTBBA Get(int id)
        {
            // id is matched exactly, so at most one row is expected.
            string strSql = "SELECT * FROM ylpt_MTBBA WHERE id=@id";
            SqlParameter[] parameters =
            {
				new SqlParameter("@id", SqlDbType.Int){Value=id}};

            // Reuses the same mapping as GetAll, so the same column-order rule applies.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql, parameters);
            List<TorvaLorModel.ylpt_MTBBA> ylpt_MTBBAList = DataReaderToList(dataReader);
            dataReader.Close();

            // Returns null when no row has this id; callers must check for it before using the
            // model.
            return ylpt_MTBBAList.Count > 0 ? ylpt_MTBBAList[0] : null;
        }
    }
}
