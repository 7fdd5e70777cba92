/*
 * Stores and reads rows of the ylpt_zy_seldetail table through one SQLHelper instance. Add binds
 * all 27 model properties to a parameterized INSERT. GetAll runs SELECT * and hands the open
 * reader to DataReaderToList, which builds one model per row, and then closes the reader. GetCount
 * parses the text of a COUNT(*) result. The three public methods have no required call order and
 * share only the helper object.
 */
using TorvaLorModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataAccess;

namespace ValnoLio
{
    public class ylpt_zy_seldetail
    {
        /// <summary>
        /// Add, GetAll and GetCount all go through this one helper, so every call made on an
        /// instance of this class uses the same SQLHelper object.
        /// </summary>
        SQLHelper dbHelper = new SQLHelper();

        public ylpt_zy_seldetail()
        {
        }

        /// <summary>
        /// Returns whatever dbHelper.Execute returns for the INSERT. Each null model property is
        /// sent as DBNull.Value. ADO.NET treats a parameter whose Value is null as not supplied,
        /// and the command would fail. With DBNull the column is stored as SQL NULL.
        /// </summary>
        public int Add(TorvaLorModel.ylpt_zy_seldetail model)
        {
            // Columns are matched to VALUES by position, and each @name is matched to the
            // parameter array by name. Adding a column means adding it to both lists here and
            // adding a SqlParameter with exactly the same name below. The order of the array
            // itself does not matter.
            string sqlAdd = @"INSERT INTO ylpt_zy_seldetail
				(feedetl_sn,init_feedetl_sn,mdtrt_id,drord_no,psn_no,med_type,fee_ocur_time,med_list_codg,medins_list_codg,det_item_fee_sumamt,cnt,pric,bilg_dept_codg,bilg_dept_name,bilg_dr_codg,bilg_dr_name,acord_dept_codg,acord_dept_name,orders_dr_code,orders_dr_name,hosp_appr_flag,tcmdrug_used_way,etip_flag,etip_hosp_code,dscg_tkdrug_flag,matn_fee_flag,memo) 
				VALUES(@feedetl_sn,@init_feedetl_sn,@mdtrt_id,@drord_no,@psn_no,@med_type,@fee_ocur_time,@med_list_codg,@medins_list_codg,@det_item_fee_sumamt,@cnt,@pric,@bilg_dept_codg,@bilg_dept_name,@bilg_dr_codg,@bilg_dr_name,@acord_dept_codg,@acord_dept_name,@orders_dr_code,@orders_dr_name,@hosp_appr_flag,@tcmdrug_used_way,@etip_flag,@etip_hosp_code,@dscg_tkdrug_flag,@matn_fee_flag,@memo)";

            // For VarChar parameters the size is the most SqlClient sends. For example, a memo of
            // 600 characters goes to the server as its first 500 characters.
            SqlParameter[] parameters =
            {
                new SqlParameter("@feedetl_sn", SqlDbType.VarChar, 30){Value = model.feedetl_sn is null? (object)DBNull.Value : model.feedetl_sn},
                new SqlParameter("@init_feedetl_sn", SqlDbType.VarChar, 30){Value = model.init_feedetl_sn is null? (object)DBNull.Value : model.init_feedetl_sn},
                new SqlParameter("@mdtrt_id", SqlDbType.VarChar, 30){Value = model.mdtrt_id is null? (object)DBNull.Value : model.mdtrt_id},
                new SqlParameter("@drord_no", SqlDbType.VarChar, 30){Value = model.drord_no is null? (object)DBNull.Value : model.drord_no},
                new SqlParameter("@psn_no", SqlDbType.VarChar, 30){Value = model.psn_no is null? (object)DBNull.Value : model.psn_no},
                new SqlParameter("@med_type", SqlDbType.VarChar, 6){Value = model.med_type is null? (object)DBNull.Value : model.med_type},
                new SqlParameter("@fee_ocur_time", SqlDbType.DateTime, 8){Value = model.fee_ocur_time is null? (object)DBNull.Value : model.fee_ocur_time},
                new SqlParameter("@med_list_codg", SqlDbType.VarChar, 50){Value = model.med_list_codg is null? (object)DBNull.Value : model.med_list_codg},
                new SqlParameter("@medins_list_codg", SqlDbType.VarChar, 150){Value = model.medins_list_codg is null? (object)DBNull.Value : model.medins_list_codg},
                new SqlParameter("@det_item_fee_sumamt", SqlDbType.Decimal, 9){Value = model.det_item_fee_sumamt is null? (object)DBNull.Value : model.det_item_fee_sumamt},
                new SqlParameter("@cnt", SqlDbType.Decimal, 9){Value = model.cnt is null? (object)DBNull.Value : model.cnt},
                new SqlParameter("@pric", SqlDbType.Decimal, 9){Value = model.pric is null? (object)DBNull.Value : model.pric},
                new SqlParameter("@bilg_dept_codg", SqlDbType.VarChar, 30){Value = model.bilg_dept_codg is null? (object)DBNull.Value : model.bilg_dept_codg},
                new SqlParameter("@bilg_dept_name", SqlDbType.VarChar, 100){Value = model.bilg_dept_name is null? (object)DBNull.Value : model.bilg_dept_name},
                new SqlParameter("@bilg_dr_codg", SqlDbType.VarChar, 30){Value = model.bilg_dr_codg is null? (object)DBNull.Value : model.bilg_dr_codg},
                new SqlParameter("@bilg_dr_name", SqlDbType.VarChar, 50){Value = model.bilg_dr_name is null? (object)DBNull.Value : model.bilg_dr_name},
                new SqlParameter("@acord_dept_codg", SqlDbType.VarChar, 30){Value = model.acord_dept_codg is null? (object)DBNull.Value : model.acord_dept_codg},
                new SqlParameter("@acord_dept_name", SqlDbType.VarChar, 100){Value = model.acord_dept_name is null? (object)DBNull.Value : model.acord_dept_name},
                new SqlParameter("@orders_dr_code", SqlDbType.VarChar, 30){Value = model.orders_dr_code is null? (object)DBNull.Value : model.orders_dr_code},
                new SqlParameter("@orders_dr_name", SqlDbType.VarChar, 50){Value = model.orders_dr_name is null? (object)DBNull.Value : model.orders_dr_name},
                new SqlParameter("@hosp_appr_flag", SqlDbType.VarChar, 3){Value = model.hosp_appr_flag is null? (object)DBNull.Value : model.hosp_appr_flag},
                new SqlParameter("@tcmdrug_used_way", SqlDbType.VarChar, 6){Value = model.tcmdrug_used_way is null? (object)DBNull.Value : model.tcmdrug_used_way},
                new SqlParameter("@etip_flag", SqlDbType.VarChar, 3){Value = model.etip_flag is null? (object)DBNull.Value : model.etip_flag},
                new SqlParameter("@etip_hosp_code", SqlDbType.VarChar, 30){Value = model.etip_hosp_code is null? (object)DBNull.Value : model.etip_hosp_code},
                new SqlParameter("@dscg_tkdrug_flag", SqlDbType.VarChar, 3){Value = model.dscg_tkdrug_flag is null? (object)DBNull.Value : model.dscg_tkdrug_flag},
                new SqlParameter("@matn_fee_flag", SqlDbType.VarChar, 6){Value = model.matn_fee_flag is null? (object)DBNull.Value : model.matn_fee_flag},
                new SqlParameter("@memo", SqlDbType.VarChar, 500){Value = model.memo is null? (object)DBNull.Value : model.memo}
            };

            // Runs the statement as one INSERT. A failure of any parameter or constraint means no
            // row is written.
            return dbHelper.Execute(sqlAdd, parameters);
        }

        /// <summary>
        /// Advances the reader until Read returns false, creating a fresh model for each row. A
        /// NULL column leaves that property at its default (null for these string and nullable
        /// properties). GetOrdinal throws if the result set lacks a named column, so the query must
        /// return all 27 of them. The typed getters need matching column types: GetString needs a
        /// character column, GetDateTime a datetime column and GetDecimal a decimal or numeric
        /// column. Any other type throws InvalidCastException. The reader is left open for the
        /// caller to close.
        /// </summary>
        List<TorvaLorModel.ylpt_zy_seldetail> DataReaderToList(SqlDataReader dataReader)
        {
            List<TorvaLorModel.ylpt_zy_seldetail> Entitys = new List<TorvaLorModel.ylpt_zy_seldetail>();
            TorvaLorModel.ylpt_zy_seldetail model = null;

            // An empty result set skips the loop and returns an empty list, never null.
            while (dataReader.Read())
            {
                model = new TorvaLorModel.ylpt_zy_seldetail();
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("feedetl_sn"))) model.feedetl_sn = dataReader.GetString(dataReader.GetOrdinal("feedetl_sn"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("init_feedetl_sn"))) model.init_feedetl_sn = dataReader.GetString(dataReader.GetOrdinal("init_feedetl_sn"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("mdtrt_id"))) model.mdtrt_id = dataReader.GetString(dataReader.GetOrdinal("mdtrt_id"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("drord_no"))) model.drord_no = dataReader.GetString(dataReader.GetOrdinal("drord_no"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("psn_no"))) model.psn_no = dataReader.GetString(dataReader.GetOrdinal("psn_no"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("med_type"))) model.med_type = dataReader.GetString(dataReader.GetOrdinal("med_type"));
                // GetDateTime returns a DateTime, which is stored into the nullable property.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("fee_ocur_time"))) model.fee_ocur_time = dataReader.GetDateTime(dataReader.GetOrdinal("fee_ocur_time"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("med_list_codg"))) model.med_list_codg = dataReader.GetString(dataReader.GetOrdinal("med_list_codg"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("medins_list_codg"))) model.medins_list_codg = dataReader.GetString(dataReader.GetOrdinal("medins_list_codg"));
                // GetDecimal is used for det_item_fee_sumamt, cnt and pric alike. A float or int
                // column here would throw rather than convert.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("det_item_fee_sumamt"))) model.det_item_fee_sumamt = dataReader.GetDecimal(dataReader.GetOrdinal("det_item_fee_sumamt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("cnt"))) model.cnt = dataReader.GetDecimal(dataReader.GetOrdinal("cnt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("pric"))) model.pric = dataReader.GetDecimal(dataReader.GetOrdinal("pric"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("bilg_dept_codg"))) model.bilg_dept_codg = dataReader.GetString(dataReader.GetOrdinal("bilg_dept_codg"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("bilg_dept_name"))) model.bilg_dept_name = dataReader.GetString(dataReader.GetOrdinal("bilg_dept_name"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("bilg_dr_codg"))) model.bilg_dr_codg = dataReader.GetString(dataReader.GetOrdinal("bilg_dr_codg"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("bilg_dr_name"))) model.bilg_dr_name = dataReader.GetString(dataReader.GetOrdinal("bilg_dr_name"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("acord_dept_codg"))) model.acord_dept_codg = dataReader.GetString(dataReader.GetOrdinal("acord_dept_codg"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("acord_dept_name"))) model.acord_dept_name = dataReader.GetString(dataReader.GetOrdinal("acord_dept_name"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("orders_dr_code"))) model.orders_dr_code = dataReader.GetString(dataReader.GetOrdinal("orders_dr_code"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("orders_dr_name"))) model.orders_dr_name = dataReader.GetString(dataReader.GetOrdinal("orders_dr_name"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("hosp_appr_flag"))) model.hosp_appr_flag = dataReader.GetString(dataReader.GetOrdinal("hosp_appr_flag"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("tcmdrug_used_way"))) model.tcmdrug_used_way = dataReader.GetString(dataReader.GetOrdinal("tcmdrug_used_way"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("etip_flag"))) model.etip_flag = dataReader.GetString(dataReader.GetOrdinal("etip_flag"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("etip_hosp_code"))) model.etip_hosp_code = dataReader.GetString(dataReader.GetOrdinal("etip_hosp_code"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("dscg_tkdrug_flag"))) model.dscg_tkdrug_flag = dataReader.GetString(dataReader.GetOrdinal("dscg_tkdrug_flag"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("matn_fee_flag"))) model.matn_fee_flag = dataReader.GetString(dataReader.GetOrdinal("matn_fee_flag"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("memo"))) model.memo = dataReader.GetString(dataReader.GetOrdinal("memo"));
                // Rows are added in the order the reader returns them.
                Entitys.Add(model);
            }
            return Entitys;
        }

        /// <summary>
        /// Loads the whole table into memory with no filter or ORDER BY, so the list order is
        /// whatever order the server returns.
        /// </summary>
        public List<TorvaLorModel.ylpt_zy_seldetail> GetAll()
        {
            string sqlGetAll = @"SELECT * FROM ylpt_zy_seldetail";
            // SELECT * feeds DataReaderToList, which looks up columns by name. Extra table columns
            // are ignored, but a missing one makes the mapping throw.
            SqlDataReader dataReader = dbHelper.GetDataReader(sqlGetAll);
            List<TorvaLorModel.ylpt_zy_seldetail> list = DataReaderToList(dataReader);
            // The reader is closed only after every row has been copied into the list.
            dataReader.Close();
            return list;
        }

        /// <summary>
        /// The count comes back as text from GetFieldValue and is parsed as a long. Null, empty or
        /// non-numeric text gives 0. For example, "1532" gives 1532. An empty table and a result
        /// that cannot be parsed therefore look the same to the caller.
        /// </summary>
        public long GetCount()
        {
            string sqlGetCount = @"SELECT COUNT(*) FROM ylpt_zy_seldetail";
            return long.TryParse(dbHelper.GetFieldValue(sqlGetCount), out var count) ? count : 0;
        }
    }
}
