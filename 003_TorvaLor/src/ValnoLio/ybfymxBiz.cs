/*
 * Reads and writes rows of the ybfymx table in the middle database, converting between table rows
 * and ybfymx model objects. Add writes one full row and stores NULL for every unset optional
 * property, while Update writes only the properties that are not null. Update, Get and both Delete
 * overloads find rows through the key columns mdtrt_id, setl_id, feedetl_sn and rx_drord_no.
 * GetAll and Get run a SELECT through dbHelper.GetDataReader, hand the open reader to the private
 * DataReaderToList, then close it. All SQL goes through the single SQLHelper held in dbHelper, and
 * every caller-supplied value is sent as a SqlParameter rather than written into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using DataAccess;
using TorvaLorModel;

namespace ValnoLio
{
	/// <summary>
	/// Keeps no data between calls other than dbHelper: each method builds its SQL text and
	/// parameter set from scratch, so calls can be made in any order and one call's model has no
	/// effect on the next.
	/// </summary>
	public class ybfymxBiz
	{
		/// <summary>
		/// The field initializer creates this when the object is constructed, before the empty
		/// constructor body runs, so every method can use it from the first call. Each ybfymxBiz
		/// instance gets its own SQLHelper.
		/// </summary>
		private SQLHelper dbHelper = new SQLHelper();
		/// <summary>
		/// The body is empty because the only setup, creating dbHelper, happens in the field
		/// initializer.
		/// </summary>
		public ybfymxBiz()
		{
		}

		//新增一条数据
		public int Add(ybfymx model)
		{ 

			// The column list and the VALUES list pair up by position, and each @name must also
			// appear once in the parameters array below, so adding or removing a column takes
			// three matching edits. The \r\n and tab characters inside the string are only
			// whitespace to SQL Server. middle..ybfymx is a three-part name with the schema left
			// empty, so the table is looked up in the middle database under the default schema.
			string sql = "INSERT INTO middle..ybfymx\r\n				(mdtrt_id,setl_id,feedetl_sn,rx_drord_no,med_type,fee_ocur_time,cnt,pric,sin_dos_dscr,used_frqu_dscr,prd_days,medc_way_dscr,det_item_fee_sumamt,pric_uplmt_amt,selfpay_prop,fulamt_ownpay_amt,overlmt_amt,preselfpay_amt,inscp_scp_amt,chrgitm_lv,hilist_code,hilist_name,list_type,med_list_codg,medins_list_codg,medins_list_name,med_chrgitm_type,prodname,spec,dosform_name,bilg_dept_codg,bilg_dept_name,bilg_dr_codg,bilg_dr_name,acord_dept_codg,acord_dept_name,orders_dr_code,orders_dr_name,lmt_used_flag,hosp_prep_flag,hosp_appr_flag,tcmdrug_used_way,prodplac_type,bas_medn_flag,hi_nego_drug_flag,chld_medc_flag,etip_flag,etip_hosp_code,dscg_tkdrug_flag,list_sp_item_flag,matn_fee_flag,drt_reim_flag,memo,opter_id,opter_name,opt_time) \r\n				VALUES(@mdtrt_id,@setl_id,@feedetl_sn,@rx_drord_no,@med_type,@fee_ocur_time,@cnt,@pric,@sin_dos_dscr,@used_frqu_dscr,@prd_days,@medc_way_dscr,@det_item_fee_sumamt,@pric_uplmt_amt,@selfpay_prop,@fulamt_ownpay_amt,@overlmt_amt,@preselfpay_amt,@inscp_scp_amt,@chrgitm_lv,@hilist_code,@hilist_name,@list_type,@med_list_codg,@medins_list_codg,@medins_list_name,@med_chrgitm_type,@prodname,@spec,@dosform_name,@bilg_dept_codg,@bilg_dept_name,@bilg_dr_codg,@bilg_dr_name,@acord_dept_codg,@acord_dept_name,@orders_dr_code,@orders_dr_name,@lmt_used_flag,@hosp_prep_flag,@hosp_appr_flag,@tcmdrug_used_way,@prodplac_type,@bas_medn_flag,@hi_nego_drug_flag,@chld_medc_flag,@etip_flag,@etip_hosp_code,@dscg_tkdrug_flag,@list_sp_item_flag,@matn_fee_flag,@drt_reim_flag,@memo,@opter_id,@opter_name,@opt_time)";

			// The four key values are bound as given. Every other property follows one pattern: a
			// null property becomes DBNull.Value, because ADO.NET sends SQL NULL only for DBNull
			// and not for a plain null. The (object) cast gives both branches of the conditional
			// one type, so the expression compiles. For example, a model with memo null and cnt 2
			// sends memo as NULL and cnt as 2. The size given to each VarChar parameter caps how
			// much of the string is sent, for example 3 characters for lmt_used_flag.
			SqlParameter[] parameters ={
					new SqlParameter("@mdtrt_id", SqlDbType.VarChar,30){Value = model.mdtrt_id},
					new SqlParameter("@setl_id", SqlDbType.VarChar,30){Value = model.setl_id},
					new SqlParameter("@feedetl_sn", SqlDbType.VarChar,30){Value = model.feedetl_sn},
					new SqlParameter("@rx_drord_no", SqlDbType.VarChar,30){Value = model.rx_drord_no},
					new SqlParameter("@med_type",SqlDbType.VarChar,6){Value = model.med_type==null ? (object)DBNull.Value:model.med_type},
					new SqlParameter("@fee_ocur_time",SqlDbType.DateTime,8){Value = model.fee_ocur_time==null ? (object)DBNull.Value:model.fee_ocur_time},
					new SqlParameter("@cnt",SqlDbType.Decimal,9){Value = model.cnt==null ? (object)DBNull.Value:model.cnt},
					new SqlParameter("@pric",SqlDbType.Decimal,9){Value = model.pric==null ? (object)DBNull.Value:model.pric},
					new SqlParameter("@sin_dos_dscr",SqlDbType.VarChar,200){Value = model.sin_dos_dscr==null ? (object)DBNull.Value:model.sin_dos_dscr},
					new SqlParameter("@used_frqu_dscr",SqlDbType.VarChar,200){Value = model.used_frqu_dscr==null ? (object)DBNull.Value:model.used_frqu_dscr},
					new SqlParameter("@prd_days",SqlDbType.Decimal,5){Value = model.prd_days==null ? (object)DBNull.Value:model.prd_days},
					new SqlParameter("@medc_way_dscr",SqlDbType.VarChar,200){Value = model.medc_way_dscr==null ? (object)DBNull.Value:model.medc_way_dscr},
					new SqlParameter("@det_item_fee_sumamt",SqlDbType.Decimal,9){Value = model.det_item_fee_sumamt==null ? (object)DBNull.Value:model.det_item_fee_sumamt},
					new SqlParameter("@pric_uplmt_amt",SqlDbType.Decimal,9){Value = model.pric_uplmt_amt==null ? (object)DBNull.Value:model.pric_uplmt_amt},
					new SqlParameter("@selfpay_prop",SqlDbType.Decimal,5){Value = model.selfpay_prop==null ? (object)DBNull.Value:model.selfpay_prop},
					new SqlParameter("@fulamt_ownpay_amt",SqlDbType.Decimal,9){Value = model.fulamt_ownpay_amt==null ? (object)DBNull.Value:model.fulamt_ownpay_amt},
					new SqlParameter("@overlmt_amt",SqlDbType.Decimal,9){Value = model.overlmt_amt==null ? (object)DBNull.Value:model.overlmt_amt},
					new SqlParameter("@preselfpay_amt",SqlDbType.Decimal,9){Value = model.preselfpay_amt==null ? (object)DBNull.Value:model.preselfpay_amt},
					new SqlParameter("@inscp_scp_amt",SqlDbType.Decimal,9){Value = model.inscp_scp_amt==null ? (object)DBNull.Value:model.inscp_scp_amt},
					new SqlParameter("@chrgitm_lv",SqlDbType.VarChar,3){Value = model.chrgitm_lv==null ? (object)DBNull.Value:model.chrgitm_lv},
					new SqlParameter("@hilist_code",SqlDbType.VarChar,50){Value = model.hilist_code==null ? (object)DBNull.Value:model.hilist_code},
					new SqlParameter("@hilist_name",SqlDbType.VarChar,200){Value = model.hilist_name==null ? (object)DBNull.Value:model.hilist_name},
					new SqlParameter("@list_type",SqlDbType.VarChar,6){Value = model.list_type==null ? (object)DBNull.Value:model.list_type},
					new SqlParameter("@med_list_codg",SqlDbType.VarChar,50){Value = model.med_list_codg==null ? (object)DBNull.Value:model.med_list_codg},
					new SqlParameter("@medins_list_codg",SqlDbType.VarChar,150){Value = model.medins_list_codg==null ? (object)DBNull.Value:model.medins_list_codg},
					new SqlParameter("@medins_list_name",SqlDbType.VarChar,100){Value = model.medins_list_name==null ? (object)DBNull.Value:model.medins_list_name},
					new SqlParameter("@med_chrgitm_type",SqlDbType.VarChar,6){Value = model.med_chrgitm_type==null ? (object)DBNull.Value:model.med_chrgitm_type},
					new SqlParameter("@prodname",SqlDbType.VarChar,200){Value = model.prodname==null ? (object)DBNull.Value:model.prodname},
					new SqlParameter("@spec",SqlDbType.VarChar,200){Value = model.spec==null ? (object)DBNull.Value:model.spec},
					new SqlParameter("@dosform_name",SqlDbType.VarChar,200){Value = model.dosform_name==null ? (object)DBNull.Value:model.dosform_name},
					new SqlParameter("@bilg_dept_codg",SqlDbType.VarChar,30){Value = model.bilg_dept_codg==null ? (object)DBNull.Value:model.bilg_dept_codg},
					new SqlParameter("@bilg_dept_name",SqlDbType.VarChar,100){Value = model.bilg_dept_name==null ? (object)DBNull.Value:model.bilg_dept_name},
					new SqlParameter("@bilg_dr_codg",SqlDbType.VarChar,30){Value = model.bilg_dr_codg==null ? (object)DBNull.Value:model.bilg_dr_codg},
					new SqlParameter("@bilg_dr_name",SqlDbType.VarChar,50){Value = model.bilg_dr_name==null ? (object)DBNull.Value:model.bilg_dr_name},
					new SqlParameter("@acord_dept_codg",SqlDbType.VarChar,30){Value = model.acord_dept_codg==null ? (object)DBNull.Value:model.acord_dept_codg},
					new SqlParameter("@acord_dept_name",SqlDbType.VarChar,100){Value = model.acord_dept_name==null ? (object)DBNull.Value:model.acord_dept_name},
					new SqlParameter("@orders_dr_code",SqlDbType.VarChar,30){Value = model.orders_dr_code==null ? (object)DBNull.Value:model.orders_dr_code},
					new SqlParameter("@orders_dr_name",SqlDbType.VarChar,50){Value = model.orders_dr_name==null ? (object)DBNull.Value:model.orders_dr_name},
					new SqlParameter("@lmt_used_flag",SqlDbType.VarChar,3){Value = model.lmt_used_flag==null ? (object)DBNull.Value:model.lmt_used_flag},
					new SqlParameter("@hosp_prep_flag",SqlDbType.VarChar,3){Value = model.hosp_prep_flag==null ? (object)DBNull.Value:model.hosp_prep_flag},
					new SqlParameter("@hosp_appr_flag",SqlDbType.VarChar,3){Value = model.hosp_appr_flag==null ? (object)DBNull.Value:model.hosp_appr_flag},
					new SqlParameter("@tcmdrug_used_way",SqlDbType.VarChar,6){Value = model.tcmdrug_used_way==null ? (object)DBNull.Value:model.tcmdrug_used_way},
					new SqlParameter("@prodplac_type",SqlDbType.VarChar,6){Value = model.prodplac_type==null ? (object)DBNull.Value:model.prodplac_type},
					new SqlParameter("@bas_medn_flag",SqlDbType.VarChar,3){Value = model.bas_medn_flag==null ? (object)DBNull.Value:model.bas_medn_flag},
					new SqlParameter("@hi_nego_drug_flag",SqlDbType.VarChar,3){Value = model.hi_nego_drug_flag==null ? (object)DBNull.Value:model.hi_nego_drug_flag},
					new SqlParameter("@chld_medc_flag",SqlDbType.VarChar,3){Value = model.chld_medc_flag==null ? (object)DBNull.Value:model.chld_medc_flag},
					new SqlParameter("@etip_flag",SqlDbType.VarChar,3){Value = model.etip_flag==null ? (object)DBNull.Value:model.etip_flag},
					new SqlParameter("@etip_hosp_code",SqlDbType.VarChar,30){Value = model.etip_hosp_code==null ? (object)DBNull.Value:model.etip_hosp_code},
					new SqlParameter("@dscg_tkdrug_flag",SqlDbType.VarChar,3){Value = model.dscg_tkdrug_flag==null ? (object)DBNull.Value:model.dscg_tkdrug_flag},
					new SqlParameter("@list_sp_item_flag",SqlDbType.VarChar,3){Value = model.list_sp_item_flag==null ? (object)DBNull.Value:model.list_sp_item_flag},
					new SqlParameter("@matn_fee_flag",SqlDbType.VarChar,6){Value = model.matn_fee_flag==null ? (object)DBNull.Value:model.matn_fee_flag},
					new SqlParameter("@drt_reim_flag",SqlDbType.VarChar,3){Value = model.drt_reim_flag==null ? (object)DBNull.Value:model.drt_reim_flag},
					new SqlParameter("@memo",SqlDbType.VarChar,500){Value = model.memo==null ? (object)DBNull.Value:model.memo},
					new SqlParameter("@opter_id",SqlDbType.VarChar,20){Value = model.opter_id==null ? (object)DBNull.Value:model.opter_id},
					new SqlParameter("@opter_name",SqlDbType.VarChar,50){Value = model.opter_name==null ? (object)DBNull.Value:model.opter_name},
					new SqlParameter("@opt_time",SqlDbType.DateTime,8){Value = model.opt_time==null ? (object)DBNull.Value:model.opt_time}
			};

			// Returns the int from dbHelper.Execute unchanged. Any exception from Execute, such as
			// a constraint violation, reaches the caller, because nothing in this method catches
			// it.
			return dbHelper.Execute(sql, parameters);
		}
         //更新一条数据
		public int Update(ybfymx model)
		{ 

			// Builds the SET list one clause per non-null property. Each clause is followed by a
			// comma except opt_time, which is the last possible clause. A null property therefore
			// means "leave that column as it is", not "set it to NULL", so Update cannot clear a
			// column. Worked example: with only cnt and memo set, the text grows to SET
			// cnt=@cnt,memo=@memo, and the trailing comma is removed below.
			string sql = "UPDATE middle..ybfymx SET  ";
			// The order of these checks fixes the order of clauses in the SET list. SQL Server
			// does not care about that order, but the comma handling below depends on only the
			// final clause lacking a comma.
			if (model.med_type != null)
			{
			 // Each clause names its parameter exactly as Add does, so the parameter block below
			 // uses the same @names.
			 sql += "med_type=@med_type,";
			}
			if (model.fee_ocur_time != null)
			{
			 sql += "fee_ocur_time=@fee_ocur_time,";
			}
			if (model.cnt != null)
			{
			 sql += "cnt=@cnt,";
			}
			if (model.pric != null)
			{
			 sql += "pric=@pric,";
			}
			if (model.sin_dos_dscr != null)
			{
			 sql += "sin_dos_dscr=@sin_dos_dscr,";
			}
			if (model.used_frqu_dscr != null)
			{
			 sql += "used_frqu_dscr=@used_frqu_dscr,";
			}
			if (model.prd_days != null)
			{
			 sql += "prd_days=@prd_days,";
			}
			if (model.medc_way_dscr != null)
			{
			 sql += "medc_way_dscr=@medc_way_dscr,";
			}
			if (model.det_item_fee_sumamt != null)
			{
			 sql += "det_item_fee_sumamt=@det_item_fee_sumamt,";
			}
			if (model.pric_uplmt_amt != null)
			{
			 sql += "pric_uplmt_amt=@pric_uplmt_amt,";
			}
			if (model.selfpay_prop != null)
			{
			 sql += "selfpay_prop=@selfpay_prop,";
			}
			if (model.fulamt_ownpay_amt != null)
			{
			 sql += "fulamt_ownpay_amt=@fulamt_ownpay_amt,";
			}
			if (model.overlmt_amt != null)
			{
			 sql += "overlmt_amt=@overlmt_amt,";
			}
			if (model.preselfpay_amt != null)
			{
			 sql += "preselfpay_amt=@preselfpay_amt,";
			}
			if (model.inscp_scp_amt != null)
			{
			 sql += "inscp_scp_amt=@inscp_scp_amt,";
			}
			if (model.chrgitm_lv != null)
			{
			 sql += "chrgitm_lv=@chrgitm_lv,";
			}
			if (model.hilist_code != null)
			{
			 sql += "hilist_code=@hilist_code,";
			}
			if (model.hilist_name != null)
			{
			 sql += "hilist_name=@hilist_name,";
			}
			if (model.list_type != null)
			{
			 sql += "list_type=@list_type,";
			}
			if (model.med_list_codg != null)
			{
			 sql += "med_list_codg=@med_list_codg,";
			}
			if (model.medins_list_codg != null)
			{
			 sql += "medins_list_codg=@medins_list_codg,";
			}
			if (model.medins_list_name != null)
			{
			 sql += "medins_list_name=@medins_list_name,";
			}
			if (model.med_chrgitm_type != null)
			{
			 sql += "med_chrgitm_type=@med_chrgitm_type,";
			}
			if (model.prodname != null)
			{
			 sql += "prodname=@prodname,";
			}
			if (model.spec != null)
			{
			 sql += "spec=@spec,";
			}
			if (model.dosform_name != null)
			{
			 sql += "dosform_name=@dosform_name,";
			}
			if (model.bilg_dept_codg != null)
			{
			 sql += "bilg_dept_codg=@bilg_dept_codg,";
			}
			if (model.bilg_dept_name != null)
			{
			 sql += "bilg_dept_name=@bilg_dept_name,";
			}
			if (model.bilg_dr_codg != null)
			{
			 sql += "bilg_dr_codg=@bilg_dr_codg,";
			}
			if (model.bilg_dr_name != null)
			{
			 sql += "bilg_dr_name=@bilg_dr_name,";
			}
			if (model.acord_dept_codg != null)
			{
			 sql += "acord_dept_codg=@acord_dept_codg,";
			}
			if (model.acord_dept_name != null)
			{
			 sql += "acord_dept_name=@acord_dept_name,";
			}
			if (model.orders_dr_code != null)
			{
			 sql += "orders_dr_code=@orders_dr_code,";
			}
			if (model.orders_dr_name != null)
			{
			 sql += "orders_dr_name=@orders_dr_name,";
			}
			if (model.lmt_used_flag != null)
			{
			 sql += "lmt_used_flag=@lmt_used_flag,";
			}
			if (model.hosp_prep_flag != null)
			{
			 sql += "hosp_prep_flag=@hosp_prep_flag,";
			}
			if (model.hosp_appr_flag != null)
			{
			 sql += "hosp_appr_flag=@hosp_appr_flag,";
			}
			if (model.tcmdrug_used_way != null)
			{
			 sql += "tcmdrug_used_way=@tcmdrug_used_way,";
			}
			if (model.prodplac_type != null)
			{
			 sql += "prodplac_type=@prodplac_type,";
			}
			if (model.bas_medn_flag != null)
			{
			 sql += "bas_medn_flag=@bas_medn_flag,";
			}
			if (model.hi_nego_drug_flag != null)
			{
			 sql += "hi_nego_drug_flag=@hi_nego_drug_flag,";
			}
			if (model.chld_medc_flag != null)
			{
			 sql += "chld_medc_flag=@chld_medc_flag,";
			}
			if (model.etip_flag != null)
			{
			 sql += "etip_flag=@etip_flag,";
			}
			if (model.etip_hosp_code != null)
			{
			 sql += "etip_hosp_code=@etip_hosp_code,";
			}
			if (model.dscg_tkdrug_flag != null)
			{
			 sql += "dscg_tkdrug_flag=@dscg_tkdrug_flag,";
			}
			if (model.list_sp_item_flag != null)
			{
			 sql += "list_sp_item_flag=@list_sp_item_flag,";
			}
			if (model.matn_fee_flag != null)
			{
			 sql += "matn_fee_flag=@matn_fee_flag,";
			}
			if (model.drt_reim_flag != null)
			{
			 sql += "drt_reim_flag=@drt_reim_flag,";
			}
			if (model.memo != null)
			{
			 sql += "memo=@memo,";
			}
			if (model.opter_id != null)
			{
			 sql += "opter_id=@opter_id,";
			}
			if (model.opter_name != null)
			{
			 sql += "opter_name=@opter_name,";
			}
			// opt_time is checked last so that its clause, which has no comma, can only ever be
			// the final one in the list.
			if (model.opt_time != null)
			{
			 // There is no comma here: when opt_time is set it closes the list, so nothing is
			 // trimmed below.
			 sql += "opt_time=@opt_time";
			}
			// Strips the comma left by the last clause when opt_time was null. Example: SET
			// cnt=@cnt,memo=@memo, becomes SET  cnt=@cnt,memo=@memo. TrimEnd first drops trailing
			// spaces so the comma is found even if whitespace follows it. The trimmed text is what
			// gets stored, and the WHERE text supplies its own leading spaces.
			if(sql.TrimEnd().EndsWith(","))sql=sql.TrimEnd().Substring(0,sql.TrimEnd().Length-1);
			// The four key columns are only matched here and never appear in SET, so Update cannot
			// change a row's key. If no row has all four values, the statement changes nothing.
			sql +="  WHERE mdtrt_id=@mdtrt_id and setl_id=@setl_id and feedetl_sn=@feedetl_sn and rx_drord_no=@rx_drord_no";

			// Parameters are added under exactly the same null checks as the SET clauses, so every
			// @name in the SQL gets one parameter and none are left over. A field added to one
			// block must be added to the other. SqlClient binds parameters by name, so the order
			// of this list does not have to match the SQL.
			List<SqlParameter> parameters = new List<SqlParameter>();
 			// The type and size of each parameter repeat those used in Add, so changing a column's
 			// type means editing both places. Values are assigned directly, because the null case
 			// never reaches this point.
 			if (model.med_type != null)
			{
			     parameters.Add(new SqlParameter("@med_type", SqlDbType.VarChar,6){Value = model.med_type});
			}
			if (model.fee_ocur_time != null)
			{
			     // DateTime parameters are given size 8 here and in Add. For fixed-length types
			     // like this, SqlParameter ignores Size.
			     parameters.Add(new SqlParameter("@fee_ocur_time", SqlDbType.DateTime,8){Value = model.fee_ocur_time});
			}
			if (model.cnt != null)
			{
			     parameters.Add(new SqlParameter("@cnt", SqlDbType.Decimal,9){Value = model.cnt});
			}
			if (model.pric != null)
			{
			     parameters.Add(new SqlParameter("@pric", SqlDbType.Decimal,9){Value = model.pric});
			}
			if (model.sin_dos_dscr != null)
			{
			     parameters.Add(new SqlParameter("@sin_dos_dscr", SqlDbType.VarChar,200){Value = model.sin_dos_dscr});
			}
			if (model.used_frqu_dscr != null)
			{
			     parameters.Add(new SqlParameter("@used_frqu_dscr", SqlDbType.VarChar,200){Value = model.used_frqu_dscr});
			}
			if (model.prd_days != null)
			{
			     parameters.Add(new SqlParameter("@prd_days", SqlDbType.Decimal,5){Value = model.prd_days});
			}
			if (model.medc_way_dscr != null)
			{
			     parameters.Add(new SqlParameter("@medc_way_dscr", SqlDbType.VarChar,200){Value = model.medc_way_dscr});
			}
			if (model.det_item_fee_sumamt != null)
			{
			     parameters.Add(new SqlParameter("@det_item_fee_sumamt", SqlDbType.Decimal,9){Value = model.det_item_fee_sumamt});
			}
			if (model.pric_uplmt_amt != null)
			{
			     parameters.Add(new SqlParameter("@pric_uplmt_amt", SqlDbType.Decimal,9){Value = model.pric_uplmt_amt});
			}
			if (model.selfpay_prop != null)
			{
			     parameters.Add(new SqlParameter("@selfpay_prop", SqlDbType.Decimal,5){Value = model.selfpay_prop});
			}
			if (model.fulamt_ownpay_amt != null)
			{
			     parameters.Add(new SqlParameter("@fulamt_ownpay_amt", SqlDbType.Decimal,9){Value = model.fulamt_ownpay_amt});
			}
			if (model.overlmt_amt != null)
			{
			     parameters.Add(new SqlParameter("@overlmt_amt", SqlDbType.Decimal,9){Value = model.overlmt_amt});
			}
			if (model.preselfpay_amt != null)
			{
			     parameters.Add(new SqlParameter("@preselfpay_amt", SqlDbType.Decimal,9){Value = model.preselfpay_amt});
			}
			if (model.inscp_scp_amt != null)
			{
			     parameters.Add(new SqlParameter("@inscp_scp_amt", SqlDbType.Decimal,9){Value = model.inscp_scp_amt});
			}
			if (model.chrgitm_lv != null)
			{
			     parameters.Add(new SqlParameter("@chrgitm_lv", SqlDbType.VarChar,3){Value = model.chrgitm_lv});
			}
			if (model.hilist_code != null)
			{
			     parameters.Add(new SqlParameter("@hilist_code", SqlDbType.VarChar,50){Value = model.hilist_code});
			}
			if (model.hilist_name != null)
			{
			     parameters.Add(new SqlParameter("@hilist_name", SqlDbType.VarChar,200){Value = model.hilist_name});
			}
			if (model.list_type != null)
			{
			     parameters.Add(new SqlParameter("@list_type", SqlDbType.VarChar,6){Value = model.list_type});
			}
			if (model.med_list_codg != null)
			{
			     parameters.Add(new SqlParameter("@med_list_codg", SqlDbType.VarChar,50){Value = model.med_list_codg});
			}
			if (model.medins_list_codg != null)
			{
			     parameters.Add(new SqlParameter("@medins_list_codg", SqlDbType.VarChar,150){Value = model.medins_list_codg});
			}
			if (model.medins_list_name != null)
			{
			     parameters.Add(new SqlParameter("@medins_list_name", SqlDbType.VarChar,100){Value = model.medins_list_name});
			}
			if (model.med_chrgitm_type != null)
			{
			     parameters.Add(new SqlParameter("@med_chrgitm_type", SqlDbType.VarChar,6){Value = model.med_chrgitm_type});
			}
			if (model.prodname != null)
			{
			     parameters.Add(new SqlParameter("@prodname", SqlDbType.VarChar,200){Value = model.prodname});
			}
			if (model.spec != null)
			{
			     parameters.Add(new SqlParameter("@spec", SqlDbType.VarChar,200){Value = model.spec});
			}
			if (model.dosform_name != null)
			{
			     parameters.Add(new SqlParameter("@dosform_name", SqlDbType.VarChar,200){Value = model.dosform_name});
			}
			if (model.bilg_dept_codg != null)
			{
			     parameters.Add(new SqlParameter("@bilg_dept_codg", SqlDbType.VarChar,30){Value = model.bilg_dept_codg});
			}
			if (model.bilg_dept_name != null)
			{
			     parameters.Add(new SqlParameter("@bilg_dept_name", SqlDbType.VarChar,100){Value = model.bilg_dept_name});
			}
			if (model.bilg_dr_codg != null)
			{
			     parameters.Add(new SqlParameter("@bilg_dr_codg", SqlDbType.VarChar,30){Value = model.bilg_dr_codg});
			}
			if (model.bilg_dr_name != null)
			{
			     parameters.Add(new SqlParameter("@bilg_dr_name", SqlDbType.VarChar,50){Value = model.bilg_dr_name});
			}
			if (model.acord_dept_codg != null)
			{
			     parameters.Add(new SqlParameter("@acord_dept_codg", SqlDbType.VarChar,30){Value = model.acord_dept_codg});
			}
			if (model.acord_dept_name != null)
			{
			     parameters.Add(new SqlParameter("@acord_dept_name", SqlDbType.VarChar,100){Value = model.acord_dept_name});
			}
			if (model.orders_dr_code != null)
			{
			     parameters.Add(new SqlParameter("@orders_dr_code", SqlDbType.VarChar,30){Value = model.orders_dr_code});
			}
			if (model.orders_dr_name != null)
			{
			     parameters.Add(new SqlParameter("@orders_dr_name", SqlDbType.VarChar,50){Value = model.orders_dr_name});
			}
			if (model.lmt_used_flag != null)
			{
			     parameters.Add(new SqlParameter("@lmt_used_flag", SqlDbType.VarChar,3){Value = model.lmt_used_flag});
			}
			if (model.hosp_prep_flag != null)
			{
			     parameters.Add(new SqlParameter("@hosp_prep_flag", SqlDbType.VarChar,3){Value = model.hosp_prep_flag});
			}
			if (model.hosp_appr_flag != null)
			{
			     parameters.Add(new SqlParameter("@hosp_appr_flag", SqlDbType.VarChar,3){Value = model.hosp_appr_flag});
			}
			if (model.tcmdrug_used_way != null)
			{
			     parameters.Add(new SqlParameter("@tcmdrug_used_way", SqlDbType.VarChar,6){Value = model.tcmdrug_used_way});
			}
			if (model.prodplac_type != null)
			{
			     parameters.Add(new SqlParameter("@prodplac_type", SqlDbType.VarChar,6){Value = model.prodplac_type});
			}
			if (model.bas_medn_flag != null)
			{
			     parameters.Add(new SqlParameter("@bas_medn_flag", SqlDbType.VarChar,3){Value = model.bas_medn_flag});
			}
			if (model.hi_nego_drug_flag != null)
			{
			     parameters.Add(new SqlParameter("@hi_nego_drug_flag", SqlDbType.VarChar,3){Value = model.hi_nego_drug_flag});
			}
			if (model.chld_medc_flag != null)
			{
			     parameters.Add(new SqlParameter("@chld_medc_flag", SqlDbType.VarChar,3){Value = model.chld_medc_flag});
			}
			if (model.etip_flag != null)
			{
			     parameters.Add(new SqlParameter("@etip_flag", SqlDbType.VarChar,3){Value = model.etip_flag});
			}
			if (model.etip_hosp_code != null)
			{
			     parameters.Add(new SqlParameter("@etip_hosp_code", SqlDbType.VarChar,30){Value = model.etip_hosp_code});
			}
			if (model.dscg_tkdrug_flag != null)
			{
			     parameters.Add(new SqlParameter("@dscg_tkdrug_flag", SqlDbType.VarChar,3){Value = model.dscg_tkdrug_flag});
			}
			if (model.list_sp_item_flag != null)
			{
			     parameters.Add(new SqlParameter("@list_sp_item_flag", SqlDbType.VarChar,3){Value = model.list_sp_item_flag});
			}
			if (model.matn_fee_flag != null)
			{
			     parameters.Add(new SqlParameter("@matn_fee_flag", SqlDbType.VarChar,6){Value = model.matn_fee_flag});
			}
			if (model.drt_reim_flag != null)
			{
			     parameters.Add(new SqlParameter("@drt_reim_flag", SqlDbType.VarChar,3){Value = model.drt_reim_flag});
			}
			if (model.memo != null)
			{
			     parameters.Add(new SqlParameter("@memo", SqlDbType.VarChar,500){Value = model.memo});
			}
			if (model.opter_id != null)
			{
			     parameters.Add(new SqlParameter("@opter_id", SqlDbType.VarChar,20){Value = model.opter_id});
			}
			if (model.opter_name != null)
			{
			     parameters.Add(new SqlParameter("@opter_name", SqlDbType.VarChar,50){Value = model.opter_name});
			}
			if (model.opt_time != null)
			{
			     parameters.Add(new SqlParameter("@opt_time", SqlDbType.DateTime,8){Value = model.opt_time});
			}
			// The key parameters are added without any check, because the WHERE clause always
			// refers to all four. Example: the cnt-and-memo update above ends with six parameters:
			// @cnt, @memo and these four.
			parameters.Add(new SqlParameter("@mdtrt_id", SqlDbType.VarChar,30){Value = model.mdtrt_id});
			parameters.Add(new SqlParameter("@setl_id", SqlDbType.VarChar,30){Value = model.setl_id});
			parameters.Add(new SqlParameter("@feedetl_sn", SqlDbType.VarChar,30){Value = model.feedetl_sn});
			parameters.Add(new SqlParameter("@rx_drord_no", SqlDbType.VarChar,30){Value = model.rx_drord_no});

			// Hands the list to Execute as an array and returns its int result unchanged.
			return dbHelper.Execute(sql, parameters.ToArray());
		}
         //删除一条数据
		public int Delete( string mdtrt_id, string setl_id, string feedetl_sn, string rx_drord_no)
		{

			// Removes rows matching all four key values. The parameters are VarChar(30), like the
			// key parameters in Add, Update and Get.
			string sql = "DELETE FROM middle..ybfymx WHERE mdtrt_id=@mdtrt_id AND setl_id=@setl_id AND feedetl_sn=@feedetl_sn AND rx_drord_no=@rx_drord_no";
			SqlParameter[] parameters = { 
                    new SqlParameter("@mdtrt_id", SqlDbType.VarChar,30){Value = mdtrt_id},
                    new SqlParameter("@setl_id", SqlDbType.VarChar,30){Value = setl_id},
                    new SqlParameter("@feedetl_sn", SqlDbType.VarChar,30){Value = feedetl_sn},
                    new SqlParameter("@rx_drord_no", SqlDbType.VarChar,30){Value = rx_drord_no}
                                        };
			// The int is returned without any check here, so any meaning placed on it is up to the
			// caller.
			return dbHelper.Execute(sql, parameters);
		}

		//删除方法二
		public int Delete( string mdtrt_id, string setl_id)
		{

			// Matches on mdtrt_id and setl_id only, so it removes every row sharing that pair
			// whatever their feedetl_sn and rx_drord_no. For example, three rows with the same
			// pair and different feedetl_sn values are all removed in one call.
			string sql = "DELETE FROM middle..ybfymx WHERE mdtrt_id=@mdtrt_id AND setl_id=@setl_id ";
			// Both key parameters have the same VarChar(30) shape as in the four-key overload.
			SqlParameter[] parameters = { 
                    new SqlParameter("@mdtrt_id", SqlDbType.VarChar,30){Value = mdtrt_id},
                    new SqlParameter("@setl_id", SqlDbType.VarChar,30){Value = setl_id}
                                        };
			return dbHelper.Execute(sql, parameters);
		}
		//读取所有数据
		public List<ybfymx> GetAll()
		{
			// Selects every row with no filter or ORDER BY, so the whole table is loaded into
			// memory and the list order is whatever SQL Server returns.
			string sql = "SELECT * FROM middle..ybfymx";

			// The reader stays open while DataReaderToList walks it and is closed only once the
			// whole list is built. The list holds plain model objects, so it stays usable after
			// Close.
			SqlDataReader dataReader = dbHelper.GetDataReader(sql);
			List<ybfymx> modelList = DataReaderToList(dataReader);
			dataReader.Close();
			return modelList;
		}
		//获取总数
		public long GetCount()
		{
			// Runs a single-value COUNT(*) and reads the result back as text through
			// GetFieldValue.
			string sql = "SELECT COUNT(*) FROM ybfymx";
			long count;
			// long.TryParse turns the text into the count. If the text is null, empty or not a
			// whole number, the method returns 0 rather than throwing, so 0 can mean either an
			// empty table or an unreadable result.
			return long.TryParse(dbHelper.GetFieldValue(sql), out count) ? count : 0L;
		}
		//根据主键获取单个实体
		public ybfymx Get(string mdtrt_id, string setl_id, string feedetl_sn, string rx_drord_no)
		{
			// Looks up one row by the full four-column key, the same filter that Update and the
			// four-argument Delete use.
			string sql = "SELECT * FROM middle..ybfymx WHERE mdtrt_id=@mdtrt_id AND setl_id=@setl_id AND feedetl_sn=@feedetl_sn AND rx_drord_no=@rx_drord_no";

			SqlParameter[] parameters ={
                new SqlParameter("@mdtrt_id", SqlDbType.VarChar,30){Value = mdtrt_id},
                new SqlParameter("@setl_id", SqlDbType.VarChar,30){Value = setl_id},
                new SqlParameter("@feedetl_sn", SqlDbType.VarChar,30){Value = feedetl_sn},
                new SqlParameter("@rx_drord_no", SqlDbType.VarChar,30){Value = rx_drord_no}
            };

			// Uses the shared DataReaderToList, so Get and GetAll map columns identically. Closing
			// the reader afterwards does not affect the returned objects.
			SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
			List<ybfymx> modelList = DataReaderToList(dataReader);
			dataReader.Close();
			// Returns null when nothing matches. If several rows share the key, only the first one
			// read is returned, and with no ORDER BY it is not fixed which row that is.
			return modelList.Count > 0 ? modelList[0] : null;
		}
		//将SqlDataReader数据读取到泛型List
		private List<ybfymx> DataReaderToList(SqlDataReader dataReader)
		{
			// Builds one ybfymx per row and looks each column up by name with GetOrdinal, so the
			// column order of SELECT * does not matter. A missing column makes GetOrdinal throw
			// IndexOutOfRangeException. The caller owns the reader: this method reads it to the
			// end but does not close it.
			List<ybfymx> modelList = new List<ybfymx>();
			ybfymx model = null;
			// For an empty result, Read returns false at once, so the caller gets an empty list,
			// never null.
			while (dataReader.Read())
			{
				// A fresh object per row keeps the list entries separate. Reusing one instance
				// would leave every entry pointing at the last row's values.
				model = new ybfymx();
					 // The four key columns are read without an IsDBNull check, so a row with NULL
					 // in any of them makes GetString throw. Every other column below is guarded.
					 model.mdtrt_id = dataReader.GetString(dataReader.GetOrdinal("mdtrt_id"));
					 model.setl_id = dataReader.GetString(dataReader.GetOrdinal("setl_id"));
					 model.feedetl_sn = dataReader.GetString(dataReader.GetOrdinal("feedetl_sn"));
					 model.rx_drord_no = dataReader.GetString(dataReader.GetOrdinal("rx_drord_no"));
					 // For the guarded columns, a database NULL leaves the property as the new
					 // object has it, so a property only changes when its column holds a value.
					 // GetString needs a character column; any other column type makes it throw
					 // InvalidCastException.
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("med_type")))  model.med_type = dataReader.GetString(dataReader.GetOrdinal("med_type"));
					 // Date columns are read through GetDateTime, which needs a date-time column.
					 // fee_ocur_time and opt_time are the two columns read this way.
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("fee_ocur_time")))  model.fee_ocur_time = dataReader.GetDateTime(dataReader.GetOrdinal("fee_ocur_time"));
					 // cnt, pric and the other columns bound as Decimal in Add use GetDecimal,
					 // which needs a decimal or numeric column and does not convert other numeric
					 // types.
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("cnt")))  model.cnt = dataReader.GetDecimal(dataReader.GetOrdinal("cnt"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("pric")))  model.pric = dataReader.GetDecimal(dataReader.GetOrdinal("pric"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("sin_dos_dscr")))  model.sin_dos_dscr = dataReader.GetString(dataReader.GetOrdinal("sin_dos_dscr"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("used_frqu_dscr")))  model.used_frqu_dscr = dataReader.GetString(dataReader.GetOrdinal("used_frqu_dscr"));
					 // prd_days and selfpay_prop are bound with size 5 in Add and Update, unlike
					 // the size 9 of the other Decimal parameters, but here they are read the same
					 // way.
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("prd_days")))  model.prd_days = dataReader.GetDecimal(dataReader.GetOrdinal("prd_days"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("medc_way_dscr")))  model.medc_way_dscr = dataReader.GetString(dataReader.GetOrdinal("medc_way_dscr"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("det_item_fee_sumamt")))  model.det_item_fee_sumamt = dataReader.GetDecimal(dataReader.GetOrdinal("det_item_fee_sumamt"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("pric_uplmt_amt")))  model.pric_uplmt_amt = dataReader.GetDecimal(dataReader.GetOrdinal("pric_uplmt_amt"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("selfpay_prop")))  model.selfpay_prop = dataReader.GetDecimal(dataReader.GetOrdinal("selfpay_prop"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("fulamt_ownpay_amt")))  model.fulamt_ownpay_amt = dataReader.GetDecimal(dataReader.GetOrdinal("fulamt_ownpay_amt"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("overlmt_amt")))  model.overlmt_amt = dataReader.GetDecimal(dataReader.GetOrdinal("overlmt_amt"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("preselfpay_amt")))  model.preselfpay_amt = dataReader.GetDecimal(dataReader.GetOrdinal("preselfpay_amt"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("inscp_scp_amt")))  model.inscp_scp_amt = dataReader.GetDecimal(dataReader.GetOrdinal("inscp_scp_amt"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("chrgitm_lv")))  model.chrgitm_lv = dataReader.GetString(dataReader.GetOrdinal("chrgitm_lv"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("hilist_code")))  model.hilist_code = dataReader.GetString(dataReader.GetOrdinal("hilist_code"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("hilist_name")))  model.hilist_name = dataReader.GetString(dataReader.GetOrdinal("hilist_name"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("list_type")))  model.list_type = dataReader.GetString(dataReader.GetOrdinal("list_type"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("med_list_codg")))  model.med_list_codg = dataReader.GetString(dataReader.GetOrdinal("med_list_codg"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("medins_list_codg")))  model.medins_list_codg = dataReader.GetString(dataReader.GetOrdinal("medins_list_codg"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("medins_list_name")))  model.medins_list_name = dataReader.GetString(dataReader.GetOrdinal("medins_list_name"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("med_chrgitm_type")))  model.med_chrgitm_type = dataReader.GetString(dataReader.GetOrdinal("med_chrgitm_type"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("prodname")))  model.prodname = dataReader.GetString(dataReader.GetOrdinal("prodname"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("spec")))  model.spec = dataReader.GetString(dataReader.GetOrdinal("spec"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("dosform_name")))  model.dosform_name = dataReader.GetString(dataReader.GetOrdinal("dosform_name"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("bilg_dept_codg")))  model.bilg_dept_codg = dataReader.GetString(dataReader.GetOrdinal("bilg_dept_codg"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("bilg_dept_name")))  model.bilg_dept_name = dataReader.GetString(dataReader.GetOrdinal("bilg_dept_name"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("bilg_dr_codg")))  model.bilg_dr_codg = dataReader.GetString(dataReader.GetOrdinal("bilg_dr_codg"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("bilg_dr_name")))  model.bilg_dr_name = dataReader.GetString(dataReader.GetOrdinal("bilg_dr_name"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("acord_dept_codg")))  model.acord_dept_codg = dataReader.GetString(dataReader.GetOrdinal("acord_dept_codg"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("acord_dept_name")))  model.acord_dept_name = dataReader.GetString(dataReader.GetOrdinal("acord_dept_name"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("orders_dr_code")))  model.orders_dr_code = dataReader.GetString(dataReader.GetOrdinal("orders_dr_code"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("orders_dr_name")))  model.orders_dr_name = dataReader.GetString(dataReader.GetOrdinal("orders_dr_name"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("lmt_used_flag")))  model.lmt_used_flag = dataReader.GetString(dataReader.GetOrdinal("lmt_used_flag"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("hosp_prep_flag")))  model.hosp_prep_flag = dataReader.GetString(dataReader.GetOrdinal("hosp_prep_flag"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("hosp_appr_flag")))  model.hosp_appr_flag = dataReader.GetString(dataReader.GetOrdinal("hosp_appr_flag"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("tcmdrug_used_way")))  model.tcmdrug_used_way = dataReader.GetString(dataReader.GetOrdinal("tcmdrug_used_way"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("prodplac_type")))  model.prodplac_type = dataReader.GetString(dataReader.GetOrdinal("prodplac_type"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("bas_medn_flag")))  model.bas_medn_flag = dataReader.GetString(dataReader.GetOrdinal("bas_medn_flag"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("hi_nego_drug_flag")))  model.hi_nego_drug_flag = dataReader.GetString(dataReader.GetOrdinal("hi_nego_drug_flag"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("chld_medc_flag")))  model.chld_medc_flag = dataReader.GetString(dataReader.GetOrdinal("chld_medc_flag"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("etip_flag")))  model.etip_flag = dataReader.GetString(dataReader.GetOrdinal("etip_flag"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("etip_hosp_code")))  model.etip_hosp_code = dataReader.GetString(dataReader.GetOrdinal("etip_hosp_code"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("dscg_tkdrug_flag")))  model.dscg_tkdrug_flag = dataReader.GetString(dataReader.GetOrdinal("dscg_tkdrug_flag"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("list_sp_item_flag")))  model.list_sp_item_flag = dataReader.GetString(dataReader.GetOrdinal("list_sp_item_flag"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("matn_fee_flag")))  model.matn_fee_flag = dataReader.GetString(dataReader.GetOrdinal("matn_fee_flag"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("drt_reim_flag")))  model.drt_reim_flag = dataReader.GetString(dataReader.GetOrdinal("drt_reim_flag"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("memo")))  model.memo = dataReader.GetString(dataReader.GetOrdinal("memo"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("opter_id")))  model.opter_id = dataReader.GetString(dataReader.GetOrdinal("opter_id"));
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("opter_name")))  model.opter_name = dataReader.GetString(dataReader.GetOrdinal("opter_name"));
					 // opt_time is the last column mapped. Any new column needs its own line here
					 // as well as in Add and Update; otherwise it keeps the new object's default
					 // after a read.
					 if (!dataReader.IsDBNull(dataReader.GetOrdinal("opt_time")))  model.opt_time = dataReader.GetDateTime(dataReader.GetOrdinal("opt_time"));
				// The model is added only after every column of its row has been read. An
				// exception part-way through any row leaves this method, and no partial list is
				// returned.
				modelList.Add(model);
			}
			return modelList;
		}
	}
}
