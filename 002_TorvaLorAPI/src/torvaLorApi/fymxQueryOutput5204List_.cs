/*
 * Describes one fee detail line as a flat set of string properties for data contract
 * serialization. It covers visit and settlement keys, quantity and price, catalogue codes, billing
 * and receiving departments, flags and operator data. Because [DataContract] is opt-in, only
 * properties marked [DataMember] are serialized, and each uses its property name as the wire name,
 * so renaming a property changes the serialized form. The [Required] attributes matter only when a
 * DataAnnotations validator runs over the object; serialization itself accepts nulls in them.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
	[DataContract]
    public class fymxQueryOutput5204List_
    {
        /// <summary>
        /// mdtrt_id, setl_id and feedetl_sn are all required, so a line missing any of the visit,
        /// settlement or detail serial identifiers fails validation.
        /// </summary>
        [DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { get; set; }

        [DisplayName("结算ID ")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { get; set; }

        [DisplayName("费用明细流水号")]
        [DataMember]
        [Required(ErrorMessage = "费用明细流水号不能为空！")]
        public string feedetl_sn { get; set; }

        /// <summary>
        /// The prescription or order number is optional, unlike the identifiers above it.
        /// </summary>
        [DisplayName("处方/医嘱号")]
        [DataMember]
        public string rx_drord_no { get; set; }

        [DisplayName("医疗类别")]
        [DataMember]
        [Required(ErrorMessage = "医疗类别不能为空！")]
        public string med_type { get; set; }

        [DisplayName("费用发生时间")]
        [DataMember]
        [Required(ErrorMessage = "费用发生时间不能为空！")]
        public string fee_ocur_time { get; set; }

        /// <summary>
        /// Quantity and unit price stay strings, so nothing is computed or range-checked here. Text
        /// like "2" or "3.50" passes [Required] as it is, and any arithmetic on these values needs
        /// parsing by the caller.
        /// </summary>
        [DisplayName("数量")]
        [DataMember]
        [Required(ErrorMessage = "数量不能为空！")]
        public string cnt { get; set; }

        [DisplayName("单价")]
        [DataMember]
        [Required(ErrorMessage = "单价不能为空！")]
        public string pric { get; set; }

        [DisplayName("使用频次描述1")]
        [DataMember]
        public string sin_dos_dscr { get; set; }

        [DisplayName("使用频次描述")]
        [DataMember]
        public string used_frqu_dscr { get; set; }

        [DisplayName("周期天数")]
        [DataMember]
        public string prd_days { get; set; }

        [DisplayName("用药途径描述")]
        [DataMember]
        public string medc_way_dscr { get; set; }

        /// <summary>
        /// The total and the price cap are required even though the breakdown amounts below them
        /// are not, so a line with only the total filled in still validates.
        /// </summary>
        [DisplayName("明细项目费用总额")]
        [DataMember]
        [Required(ErrorMessage = "明细项目费用总额不能为空！")]
        public string det_item_fee_sumamt { get; set; }

        [DisplayName("定价上限金额")]
        [DataMember]
        [Required(ErrorMessage = "定价上限金额不能为空！")]
        public string pric_uplmt_amt { get; set; }

        /// <summary>
        /// These ratio and split amounts are optional and, being strings, may arrive as null, empty
        /// or any text without failing validation.
        /// </summary>
        [DisplayName("自付比例")]
        [DataMember]
        public string selfpay_prop { get; set; }

        [DisplayName("全自费金额")]
        [DataMember]
        public string fulamt_ownpay_amt { get; set; }

        [DisplayName("超限价金额")]
        [DataMember]
        public string overlmt_amt { get; set; }

        [DisplayName("先行自付金额")]
        [DataMember]
        public string preselfpay_amt { get; set; }

        [DisplayName("符合政策范围金额")]
        [DataMember]
        public string inscp_scp_amt { get; set; }

        /// <summary>
        /// From the item level through the charge item type, every catalogue field is required. An
        /// empty or whitespace-only string fails just as null does, since RequiredAttribute rejects
        /// empty strings by default.
        /// </summary>
        [DisplayName("收费项目等级")]
        [DataMember]
        [Required(ErrorMessage = "收费项目等级不能为空！")]
        public string chrgitm_lv { get; set; }

        [DisplayName("医保目录编码")]
        [DataMember]
        [Required(ErrorMessage = "医保目录编码不能为空！")]
        public string hilist_code { get; set; }

        [DisplayName("医保目录名称")]
        [DataMember]
        [Required(ErrorMessage = "医保目录名称不能为空！")]
        public string hilist_name { get; set; }

        [DisplayName("目录类别")]
        [DataMember]
        [Required(ErrorMessage = "目录类别不能为空！")]
        public string list_type { get; set; }

        [DisplayName("医疗目录编码")]
        [DataMember]
        [Required(ErrorMessage = "医疗目录编码不能为空！")]
        public string med_list_codg { get; set; }

        [DisplayName("医药机构目录编码")]
        [DataMember]
        [Required(ErrorMessage = "医药机构目录编码不能为空！")]
        public string medins_list_codg { get; set; }

        [DisplayName("医药机构目录名称")]
        [DataMember]
        [Required(ErrorMessage = "医药机构目录名称不能为空！")]
        public string medins_list_name { get; set; }

        [DisplayName("医疗收费项目类别")]
        [DataMember]
        [Required(ErrorMessage = "医疗收费项目类别不能为空！")]
        public string med_chrgitm_type { get; set; }

        [DisplayName("规格1")]
        [DataMember]
        public string prodname { get; set; }

        [DisplayName("规格")]
        [DataMember]
        public string spec { get; set; }

        /// <summary>
        /// dosform_name is the last required member in the class; the department, doctor, flag and
        /// operator fields after it are optional.
        /// </summary>
        [DisplayName("剂型名称")]
        [DataMember]
        [Required(ErrorMessage = "剂型名称不能为空！")]
        public string dosform_name { get; set; }

        [DisplayName("开单科室编码")]
        [DataMember]
        public string bilg_dept_codg { get; set; }

        [DisplayName("开单科室名称")]
        [DataMember]
        public string bilg_dept_name { get; set; }

        [DisplayName("开单医生编码")]
        [DataMember]
        public string bilg_dr_codg { get; set; }

        [DisplayName("开单医师姓名")]
        [DataMember]
        public string bilg_dr_name { get; set; }

        [DisplayName("受单科室编码")]
        [DataMember]
        public string acord_dept_codg { get; set; }

        [DisplayName("受单科室名称")]
        [DataMember]
        public string acord_dept_name { get; set; }

        [DisplayName("受单医生编码")]
        [DataMember]
        public string orders_dr_code { get; set; }

        [DisplayName("受单医生姓名")]
        [DataMember]
        public string orders_dr_name { get; set; }

        /// <summary>
        /// Flag members are strings, not booleans, so whatever code values the source uses pass
        /// through unchanged.
        /// </summary>
        [DisplayName("限制使用标志")]
        [DataMember]
        public string lmt_used_flag { get; set; }

        [DisplayName("医院制剂标志")]
        [DataMember]
        public string hosp_prep_flag { get; set; }

        [DisplayName("医院审批标志")]
        [DataMember]
        public string hosp_appr_flag { get; set; }

        [DisplayName("中药使用方式")]
        [DataMember]
        public string tcmdrug_used_way { get; set; }

        [DisplayName("生产地类别")]
        [DataMember]
        public string prodplac_type { get; set; }

        [DisplayName("基本药物标志")]
        [DataMember]
        public string bas_medn_flag { get; set; }

        [DisplayName("医保谈判药品标志")]
        [DataMember]
        public string hi_nego_drug_flag { get; set; }

        [DisplayName("儿童用药标志")]
        [DataMember]
        public string chld_medc_flag { get; set; }

        [DisplayName("外检标志")]
        [DataMember]
        public string etip_flag { get; set; }

        [DisplayName("外检医院编码")]
        [DataMember]
        public string etip_hosp_code { get; set; }

        [DisplayName("出院带药标志")]
        [DataMember]
        public string dscg_tkdrug_flag { get; set; }

        [DisplayName("目录特项标志")]
        [DataMember]
        public string list_sp_item_flag { get; set; }

        [DisplayName("生育费用标志")]
        [DataMember]
        public string matn_fee_flag { get; set; }

        [DisplayName("直报标志")]
        [DataMember]
        public string drt_reim_flag { get; set; }

        [DisplayName("备注")]
        [DataMember]
        public string memo { get; set; }

        [DisplayName("经办人")]
        [DataMember]
        public string opter_id { get; set; }

        [DisplayName("经办人姓名")]
        [DataMember]
        public string opter_name { get; set; }

        [DisplayName("经办时间")]
        [DataMember]
        public string opt_time { get; set; }

        /// <summary>
        /// pageCount is a member of each line rather than of a wrapping object, so a consumer
        /// reading paging information takes it from a line.
        /// </summary>
        [DisplayName("总页数")]
        [DataMember]
        public string pageCount { get; set; }

    }
}
