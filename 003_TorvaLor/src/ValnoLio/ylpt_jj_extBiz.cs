/*
 * Maps rows of the ylpt_jj_ext table to and from TorvaLorModel.ylpt_jj_ext objects, with each row
 * identified by the three columns sbj, psn_no and setl_id together. Writes send parameterized SQL
 * through SQLHelper.Execute. Reads open a reader through SQLHelper.GetDataReader and pass it to
 * the private DataReaderToList, which builds one model per row, and the caller then closes the
 * reader. Add writes every column and stores DBNull for unset optional values. Update writes only
 * the columns whose properties are set, so there a null property leaves the stored value as it was
 * rather than clearing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using TorvaLorModel;
using DataAccess;

namespace ValnoLio
{
    /// <summary>
    /// The data-access class has the same simple name as the entity it handles, so the entity is
    /// always written as TorvaLorModel.ylpt_jj_ext to keep the two apart.
    /// </summary>
    public class ylpt_jj_ext
    {
        /// <summary>
        /// One helper instance is created per ylpt_jj_ext object and shared by every method below.
        /// </summary>
        private SQLHelper dbHelper = new SQLHelper();

        /// <summary>
        /// 添加记录
        /// </summary>
        public int Add(TorvaLorModel.ylpt_jj_ext model)
        {
            // The column list and the VALUES list match by position, so a column added to one must
            // go in the same place in the other. The parameter array is matched by name, so its
            // order does not matter.
            string strSql = @"INSERT INTO ylpt_jj_ext
				(sbj,psn_no,setl_id,nwb_adm_type,nwb_bir_wt,nwb_adm_wt,mul_nwb_bir_wt,mul_nwb_adm_wt,opsp_diag_caty,opsp_mdtrt_date,refldept_dept,vent_used_dura,pwcry_bfadm_coma_dura,pwcry_afadm_coma_dura,acp_medins_name,acp_optins_code,bill_code,bill_no,days_rinp_flag_31,days_rinp_pup_31,hi_paymtd,adm_way,trt_type) 
				VALUES(@sbj,@psn_no,@setl_id,@nwb_adm_type,@nwb_bir_wt,@nwb_adm_wt,@mul_nwb_bir_wt,@mul_nwb_adm_wt,@opsp_diag_caty,@opsp_mdtrt_date,@refldept_dept,@vent_used_dura,@pwcry_bfadm_coma_dura,@pwcry_afadm_coma_dura,@acp_medins_name,@acp_optins_code,@bill_code,@bill_no,@days_rinp_flag_31,@days_rinp_pup_31,@hi_paymtd,@adm_way,@trt_type)";
            // The three key columns and bill_code and bill_no are bound to the model values as
            // given. Every other column maps null, or an empty nullable, to DBNull.Value. The
            // (object) cast lets both branches of each conditional share one type.
            SqlParameter[] parm = new SqlParameter[] {
					new SqlParameter("@sbj", SqlDbType.VarChar,10) { Value = model.sbj },
					new SqlParameter("@psn_no", SqlDbType.VarChar,50) { Value = model.psn_no },
					new SqlParameter("@setl_id", SqlDbType.VarChar,50) { Value = model.setl_id },
					new SqlParameter("@nwb_adm_type", SqlDbType.VarChar,50) { Value = model.nwb_adm_type != null ? (object)model.nwb_adm_type : DBNull.Value },
					new SqlParameter("@nwb_bir_wt", SqlDbType.Decimal,5) { Value = model.nwb_bir_wt.HasValue ? (object)model.nwb_bir_wt : DBNull.Value },
					new SqlParameter("@nwb_adm_wt", SqlDbType.Decimal,5) { Value = model.nwb_adm_wt.HasValue ? (object)model.nwb_adm_wt : DBNull.Value },
					new SqlParameter("@mul_nwb_bir_wt", SqlDbType.VarChar,50) { Value = model.mul_nwb_bir_wt != null ? (object)model.mul_nwb_bir_wt : DBNull.Value },
					new SqlParameter("@mul_nwb_adm_wt", SqlDbType.VarChar,50) { Value = model.mul_nwb_adm_wt != null ? (object)model.mul_nwb_adm_wt : DBNull.Value },
					new SqlParameter("@opsp_diag_caty", SqlDbType.VarChar,50) { Value = model.opsp_diag_caty != null ? (object)model.opsp_diag_caty : DBNull.Value },
					new SqlParameter("@opsp_mdtrt_date", SqlDbType.DateTime,8) { Value = model.opsp_mdtrt_date.HasValue ? (object)model.opsp_mdtrt_date : DBNull.Value },
					new SqlParameter("@refldept_dept", SqlDbType.VarChar,50) { Value = model.refldept_dept != null ? (object)model.refldept_dept : DBNull.Value },
					new SqlParameter("@vent_used_dura", SqlDbType.VarChar,10) { Value = model.vent_used_dura != null ? (object)model.vent_used_dura : DBNull.Value },
					new SqlParameter("@pwcry_bfadm_coma_dura", SqlDbType.VarChar,10) { Value = model.pwcry_bfadm_coma_dura != null ? (object)model.pwcry_bfadm_coma_dura : DBNull.Value },
					new SqlParameter("@pwcry_afadm_coma_dura", SqlDbType.VarChar,10) { Value = model.pwcry_afadm_coma_dura != null ? (object)model.pwcry_afadm_coma_dura : DBNull.Value },
					new SqlParameter("@acp_medins_name", SqlDbType.VarChar,100) { Value = model.acp_medins_name != null ? (object)model.acp_medins_name : DBNull.Value },
					new SqlParameter("@acp_optins_code", SqlDbType.VarChar,30) { Value = model.acp_optins_code != null ? (object)model.acp_optins_code : DBNull.Value },
					new SqlParameter("@bill_code", SqlDbType.VarChar,50) { Value = model.bill_code },
					new SqlParameter("@bill_no", SqlDbType.VarChar,30) { Value = model.bill_no },
					new SqlParameter("@days_rinp_flag_31", SqlDbType.VarChar,3) { Value = model.days_rinp_flag_31 != null ? (object)model.days_rinp_flag_31 : DBNull.Value },
					new SqlParameter("@days_rinp_pup_31", SqlDbType.VarChar,200) { Value = model.days_rinp_pup_31 != null ? (object)model.days_rinp_pup_31 : DBNull.Value },
					new SqlParameter("@hi_paymtd", SqlDbType.VarChar,3) { Value = model.hi_paymtd != null ? (object)model.hi_paymtd : DBNull.Value },
					new SqlParameter("@adm_way", SqlDbType.VarChar,30) { Value = model.adm_way != null ? (object)model.adm_way : DBNull.Value },
					new SqlParameter("@trt_type", SqlDbType.VarChar,3) { Value = model.trt_type != null ? (object)model.trt_type : DBNull.Value }};

            // The value returned by Execute is passed back to the caller unchanged.
            return dbHelper.Execute(strSql, parm);
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        public int Update(TorvaLorModel.ylpt_jj_ext model)
        {
            // The SET clause is built one fragment at a time, and each fragment ends with a comma
            // except the final trt_type one.
            string strSql = @"UPDATE ylpt_jj_ext SET  ";
            // Each optional column is added only when its property is set: non-null for strings,
            // HasValue for the decimal and DateTime fields. An unset property is left out of the
            // statement, so its stored value is kept.
            if (model.nwb_adm_type != null)
            {
                strSql += "nwb_adm_type=@nwb_adm_type,";
            }
            if (model.nwb_bir_wt.HasValue)
            {
                strSql += "nwb_bir_wt=@nwb_bir_wt,";
            }
            if (model.nwb_adm_wt.HasValue)
            {
                strSql += "nwb_adm_wt=@nwb_adm_wt,";
            }
            if (model.mul_nwb_bir_wt != null)
            {
                strSql += "mul_nwb_bir_wt=@mul_nwb_bir_wt,";
            }
            if (model.mul_nwb_adm_wt != null)
            {
                strSql += "mul_nwb_adm_wt=@mul_nwb_adm_wt,";
            }
            if (model.opsp_diag_caty != null)
            {
                strSql += "opsp_diag_caty=@opsp_diag_caty,";
            }
            if (model.opsp_mdtrt_date.HasValue)
            {
                strSql += "opsp_mdtrt_date=@opsp_mdtrt_date,";
            }
            if (model.refldept_dept != null)
            {
                strSql += "refldept_dept=@refldept_dept,";
            }
            if (model.vent_used_dura != null)
            {
                strSql += "vent_used_dura=@vent_used_dura,";
            }
            if (model.pwcry_bfadm_coma_dura != null)
            {
                strSql += "pwcry_bfadm_coma_dura=@pwcry_bfadm_coma_dura,";
            }
            if (model.pwcry_afadm_coma_dura != null)
            {
                strSql += "pwcry_afadm_coma_dura=@pwcry_afadm_coma_dura,";
            }
            if (model.acp_medins_name != null)
            {
                strSql += "acp_medins_name=@acp_medins_name,";
            }
            if (model.acp_optins_code != null)
            {
                strSql += "acp_optins_code=@acp_optins_code,";
            }
            // bill_code and bill_no are optional here, although Add binds them without a null
            // fallback and the mapper reads them without a null check.
            if (model.bill_code != null)
            {
                strSql += "bill_code=@bill_code,";
            }
            if (model.bill_no != null)
            {
                strSql += "bill_no=@bill_no,";
            }
            if (model.days_rinp_flag_31 != null)
            {
                strSql += "days_rinp_flag_31=@days_rinp_flag_31,";
            }
            if (model.days_rinp_pup_31 != null)
            {
                strSql += "days_rinp_pup_31=@days_rinp_pup_31,";
            }
            if (model.hi_paymtd != null)
            {
                strSql += "hi_paymtd=@hi_paymtd,";
            }
            if (model.adm_way != null)
            {
                strSql += "adm_way=@adm_way,";
            }
            if (model.trt_type != null)
            {
                // There is no trailing comma because this is the last possible fragment. When
                // trt_type is set, the comma trim below has nothing to remove.
                strSql += "trt_type=@trt_type";
            }
            // This removes the comma left by whichever fragment came last. For example, with only
            // nwb_adm_type and bill_no set, the text ends in "bill_no=@bill_no,", and TrimEnd plus
            // Substring drop that final character.
            if (strSql.TrimEnd().EndsWith(",")) strSql = strSql.TrimEnd().Substring(0, strSql.TrimEnd().Length - 1);
            // The key columns appear only in WHERE and never in SET, so Update cannot move a
            // record to a different key. The two leading spaces keep WHERE apart from the last
            // assignment.
            strSql += $"  WHERE sbj=@sbj and psn_no=@psn_no and setl_id=@setl_id";

            // These conditions must mirror the SQL-building conditions above exactly. Each
            // placeholder then has exactly one parameter, and no parameter is bound that the
            // statement does not use. Changing a test in one block without the other causes a
            // mismatch.
            List<SqlParameter> parameters = new List<SqlParameter>();
            if (model.nwb_adm_type != null)
            {
                // Unlike in Add, no DBNull fallback is needed, because this branch runs only when
                // the value is present.
                parameters.Add(new SqlParameter("@nwb_adm_type", SqlDbType.VarChar, 50) { Value = model.nwb_adm_type });
            }
            if (model.nwb_bir_wt.HasValue)
            {
                parameters.Add(new SqlParameter("@nwb_bir_wt", SqlDbType.Decimal, 5) { Value = model.nwb_bir_wt });
            }
            if (model.nwb_adm_wt.HasValue)
            {
                parameters.Add(new SqlParameter("@nwb_adm_wt", SqlDbType.Decimal, 5) { Value = model.nwb_adm_wt });
            }
            if (model.mul_nwb_bir_wt != null)
            {
                parameters.Add(new SqlParameter("@mul_nwb_bir_wt", SqlDbType.VarChar, 50) { Value = model.mul_nwb_bir_wt });
            }
            if (model.mul_nwb_adm_wt != null)
            {
                parameters.Add(new SqlParameter("@mul_nwb_adm_wt", SqlDbType.VarChar, 50) { Value = model.mul_nwb_adm_wt });
            }
            if (model.opsp_diag_caty != null)
            {
                parameters.Add(new SqlParameter("@opsp_diag_caty", SqlDbType.VarChar, 50) { Value = model.opsp_diag_caty });
            }
            if (model.opsp_mdtrt_date.HasValue)
            {
                parameters.Add(new SqlParameter("@opsp_mdtrt_date", SqlDbType.DateTime, 8) { Value = model.opsp_mdtrt_date });
            }
            if (model.refldept_dept != null)
            {
                parameters.Add(new SqlParameter("@refldept_dept", SqlDbType.VarChar, 50) { Value = model.refldept_dept });
            }
            if (model.vent_used_dura != null)
            {
                parameters.Add(new SqlParameter("@vent_used_dura", SqlDbType.VarChar, 10) { Value = model.vent_used_dura });
            }
            if (model.pwcry_bfadm_coma_dura != null)
            {
                parameters.Add(new SqlParameter("@pwcry_bfadm_coma_dura", SqlDbType.VarChar, 10) { Value = model.pwcry_bfadm_coma_dura });
            }
            if (model.pwcry_afadm_coma_dura != null)
            {
                parameters.Add(new SqlParameter("@pwcry_afadm_coma_dura", SqlDbType.VarChar, 10) { Value = model.pwcry_afadm_coma_dura });
            }
            if (model.acp_medins_name != null)
            {
                parameters.Add(new SqlParameter("@acp_medins_name", SqlDbType.VarChar, 100) { Value = model.acp_medins_name });
            }
            if (model.acp_optins_code != null)
            {
                parameters.Add(new SqlParameter("@acp_optins_code", SqlDbType.VarChar, 30) { Value = model.acp_optins_code });
            }
            if (model.bill_code != null)
            {
                parameters.Add(new SqlParameter("@bill_code", SqlDbType.VarChar, 50) { Value = model.bill_code });
            }
            if (model.bill_no != null)
            {
                parameters.Add(new SqlParameter("@bill_no", SqlDbType.VarChar, 30) { Value = model.bill_no });
            }
            if (model.days_rinp_flag_31 != null)
            {
                parameters.Add(new SqlParameter("@days_rinp_flag_31", SqlDbType.VarChar, 3) { Value = model.days_rinp_flag_31 });
            }
            if (model.days_rinp_pup_31 != null)
            {
                parameters.Add(new SqlParameter("@days_rinp_pup_31", SqlDbType.VarChar, 200) { Value = model.days_rinp_pup_31 });
            }
            if (model.hi_paymtd != null)
            {
                parameters.Add(new SqlParameter("@hi_paymtd", SqlDbType.VarChar, 3) { Value = model.hi_paymtd });
            }
            if (model.adm_way != null)
            {
                parameters.Add(new SqlParameter("@adm_way", SqlDbType.VarChar, 30) { Value = model.adm_way });
            }
            if (model.trt_type != null)
            {
                parameters.Add(new SqlParameter("@trt_type", SqlDbType.VarChar, 3) { Value = model.trt_type });
            }
            // The key parameters are always added, since the WHERE clause always refers to them.
            parameters.Add(new SqlParameter("@sbj", SqlDbType.VarChar, 10) { Value = model.sbj });
            parameters.Add(new SqlParameter("@psn_no", SqlDbType.VarChar, 50) { Value = model.psn_no });
            parameters.Add(new SqlParameter("@setl_id", SqlDbType.VarChar, 50) { Value = model.setl_id });

            // The list is turned into an array because Execute takes a SqlParameter array.
            System.Data.SqlClient.SqlParameter[] parm = parameters.ToArray();
            return dbHelper.Execute(strSql, parm);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public int Delete(string sbj, string psn_no, string setl_id)
        {
            // Deletes only a row that matches all three key values, so a partial key matches
            // nothing.
            string strSql = @"DELETE FROM ylpt_jj_ext WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id";
            SqlParameter[] parm = new SqlParameter[]
				{
					new SqlParameter("@sbj", SqlDbType.VarChar,10) {Value=sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50) {Value=psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50) {Value=setl_id}
				};

            // The result of Execute is returned as it is.
            return dbHelper.Execute(strSql, parm);
        }

        /// <summary>
        /// 将sqlReader转换成实体对象
        /// </summary>
        private List<TorvaLorModel.ylpt_jj_ext> DataReaderToList(SqlDataReader dataReader)
        {
            // Reads rows forward until Read returns false and gives back one model per row. An
            // empty result set gives an empty list, not null. The reader is not closed here, so
            // closing it is the caller's job, as GetAll and Get do.
            List<TorvaLorModel.ylpt_jj_ext> modelList = new List<TorvaLorModel.ylpt_jj_ext>();
            TorvaLorModel.ylpt_jj_ext model = null;
            while (dataReader.Read())
            {
                // A new instance is created for each row so that list entries never share one
                // object.
                model = new TorvaLorModel.ylpt_jj_ext();
                // Each column is found by name through GetOrdinal, so the column order returned by
                // SELECT * does not matter. sbj, psn_no and setl_id are read without an IsDBNull
                // check, so this mapping depends on them holding values, because GetString throws
                // on a NULL.
                model.sbj = dataReader.GetString(dataReader.GetOrdinal("sbj"));
                model.psn_no = dataReader.GetString(dataReader.GetOrdinal("psn_no"));
                model.setl_id = dataReader.GetString(dataReader.GetOrdinal("setl_id"));
                // Optional columns are assigned only when the column is not NULL. Otherwise the
                // property keeps its default, which is null for strings and for the nullable
                // decimal and DateTime fields.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("nwb_adm_type"))) model.nwb_adm_type = dataReader.GetString(dataReader.GetOrdinal("nwb_adm_type"));
                // GetDecimal relies on the column being a decimal type on the server. A different
                // SQL type would make the typed getter throw.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("nwb_bir_wt"))) model.nwb_bir_wt = dataReader.GetDecimal(dataReader.GetOrdinal("nwb_bir_wt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("nwb_adm_wt"))) model.nwb_adm_wt = dataReader.GetDecimal(dataReader.GetOrdinal("nwb_adm_wt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("mul_nwb_bir_wt"))) model.mul_nwb_bir_wt = dataReader.GetString(dataReader.GetOrdinal("mul_nwb_bir_wt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("mul_nwb_adm_wt"))) model.mul_nwb_adm_wt = dataReader.GetString(dataReader.GetOrdinal("mul_nwb_adm_wt"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("opsp_diag_caty"))) model.opsp_diag_caty = dataReader.GetString(dataReader.GetOrdinal("opsp_diag_caty"));
                // GetDateTime needs a date or time column type, which matches the DateTime
                // parameter used when writing.
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("opsp_mdtrt_date"))) model.opsp_mdtrt_date = dataReader.GetDateTime(dataReader.GetOrdinal("opsp_mdtrt_date"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("refldept_dept"))) model.refldept_dept = dataReader.GetString(dataReader.GetOrdinal("refldept_dept"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("vent_used_dura"))) model.vent_used_dura = dataReader.GetString(dataReader.GetOrdinal("vent_used_dura"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("pwcry_bfadm_coma_dura"))) model.pwcry_bfadm_coma_dura = dataReader.GetString(dataReader.GetOrdinal("pwcry_bfadm_coma_dura"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("pwcry_afadm_coma_dura"))) model.pwcry_afadm_coma_dura = dataReader.GetString(dataReader.GetOrdinal("pwcry_afadm_coma_dura"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("acp_medins_name"))) model.acp_medins_name = dataReader.GetString(dataReader.GetOrdinal("acp_medins_name"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("acp_optins_code"))) model.acp_optins_code = dataReader.GetString(dataReader.GetOrdinal("acp_optins_code"));
                // bill_code and bill_no, like the key columns, are read without a null check.
                model.bill_code = dataReader.GetString(dataReader.GetOrdinal("bill_code"));
                model.bill_no = dataReader.GetString(dataReader.GetOrdinal("bill_no"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("days_rinp_flag_31"))) model.days_rinp_flag_31 = dataReader.GetString(dataReader.GetOrdinal("days_rinp_flag_31"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("days_rinp_pup_31"))) model.days_rinp_pup_31 = dataReader.GetString(dataReader.GetOrdinal("days_rinp_pup_31"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("hi_paymtd"))) model.hi_paymtd = dataReader.GetString(dataReader.GetOrdinal("hi_paymtd"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("adm_way"))) model.adm_way = dataReader.GetString(dataReader.GetOrdinal("adm_way"));
                if (!dataReader.IsDBNull(dataReader.GetOrdinal("trt_type"))) model.trt_type = dataReader.GetString(dataReader.GetOrdinal("trt_type"));
                // The model is added only after every column has been copied, so each entry in the
                // list is fully filled.
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 获得全部记录列表
        /// </summary>
        public List<TorvaLorModel.ylpt_jj_ext> GetAll()
        {
            // Loads every row of the table into memory in one list, with no filter or paging.
            string strSql = @"SELECT * FROM ylpt_jj_ext";
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql);
            List<TorvaLorModel.ylpt_jj_ext> modelList = DataReaderToList(dataReader);
            // The reader is closed after mapping, because DataReaderToList leaves it open.
            dataReader.Close();
            return modelList;
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public long GetCount()
        {
            // COUNT(*) returns a single value, which GetFieldValue hands back as a string.
            string strSql = @"SELECT COUNT(*) FROM ylpt_jj_ext";
            string val = dbHelper.GetFieldValue(strSql);
            long result;
            // The string is parsed to a long, and anything that does not parse, including null or
            // empty, gives 0. For example, "42" gives 42, while an empty string gives 0.
            return long.TryParse(val, out result) ? result : 0;
        }

        /// <summary>
        /// 根据联合主键获得数据实体
        /// </summary>
        public TorvaLorModel.ylpt_jj_ext Get(string sbj, string psn_no, string setl_id)
        {
            // Looks up one record by its full composite key, using the same parameter types and
            // sizes as Delete and Update.
            string strSql = @"SELECT * FROM ylpt_jj_ext WHERE sbj=@sbj AND psn_no=@psn_no AND setl_id=@setl_id";
            SqlParameter[] parm = new SqlParameter[]
				{
					new SqlParameter("@sbj", SqlDbType.VarChar,10) {Value=sbj},
					new SqlParameter("@psn_no", SqlDbType.VarChar,50) {Value=psn_no},
					new SqlParameter("@setl_id", SqlDbType.VarChar,50) {Value=setl_id}
				};

            // This reuses the same list mapper as GetAll, so single-row and multi-row reads turn
            // columns into properties in exactly the same way.
            SqlDataReader dataReader = dbHelper.GetDataReader(strSql, parm);
            List<TorvaLorModel.ylpt_jj_ext> modelList = DataReaderToList(dataReader);
            dataReader.Close();
            // Gives back the first mapped row, or null when no row matches, so callers must check
            // for null before using the result.
            return modelList.Count > 0 ? modelList[0] : null;
        }
    }
}
