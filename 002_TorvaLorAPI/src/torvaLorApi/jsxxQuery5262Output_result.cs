/*
 * Carries one settlement record returned by the 5262 query: who was treated, under which insurance
 * and institution, when it was settled, and how the medical fee total was split between funds, the
 * account and cash. Every value is a string, including money, ratios, ages and times, so callers
 * must parse and check formats themselves. DataContract serialization uses each property name as
 * its key, with the mixed casing kept as written. Required marks fields that DataAnnotations
 * validation rejects when null, empty or whitespace. The serializer itself does not enforce them.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// Only members marked DataMember are read or written, so a property added without it is
    /// silently left out of the payload.
    /// </summary>
    [DataContract]
    public class jsxxQuery5262Output_result
    {
        /// <summary>
        /// This is the settlement ID, according to its display name. Together with mdtrt_id and
        /// psn_no it is required, so a record missing any of the three fails validation.
        /// </summary>
        [DisplayName("结算ID")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { get; set; }
        /// <summary>
        /// The wire name keeps the capital I. DataContract names are case-sensitive, so renaming
        /// this to medins_setl_id would stop it matching the incoming key.
        /// </summary>
        [DisplayName("结算交易流水号")]
        [DataMember]
        public string medins_setlId { get; set; }
        [DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { get; set; }
        /// <summary>
        /// This is the original settlement ID. It has no Required check, so it stays null when the
        /// sender omits it and must be null-checked before use.
        /// </summary>
        [DisplayName("原结算ID")]
        [DataMember]
        public string init_setlId { get; set; }
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }
        [DisplayName("人员参保关系ID")]
        [DataMember]
        public string psnInsu_rltsId { get; set; }
        [DisplayName("人员姓名")]
        [DataMember]
        [Required(ErrorMessage = "人员姓名不能为空！")]
        public string psn_name { get; set; }
        [DisplayName("人员证件类型")]
        [DataMember]
        [Required(ErrorMessage = "人员证件类型不能为空！")]
        public string psn_cert_type { get; set; }
        [DisplayName("证件号码")]
        [DataMember]
        [Required(ErrorMessage = "证件号码不能为空！")]
        public string certno { get; set; }
        [DisplayName("性别")]
        [DataMember]
        public string gend { get; set; }
        [DisplayName("民族")]
        [DataMember]
        public string naty { get; set; }
        /// <summary>
        /// Birth date is optional free text while age is required, and nothing here cross-checks
        /// the two.
        /// </summary>
        [DisplayName("出生日期")]
        [DataMember]
        public string brdy { get; set; }
        /// <summary>
        /// Age is text such as "45". Convert it before comparing, because string ordering puts "9"
        /// after "45".
        /// </summary>
        [DisplayName("年龄")]
        [DataMember]
        [Required(ErrorMessage = "年龄不能为空！")]
        public string age { get; set; }
        [DisplayName("险种类型")]
        [DataMember]
        [Required(ErrorMessage = "险种类型不能为空！")]
        public string insutype { get; set; }
        [DisplayName("人员类别")]
        [DataMember]
        [Required(ErrorMessage = "人员类别不能为空！")]
        public string psn_type { get; set; }
        /// <summary>
        /// Both the civil-servant flag and the level are required, so a record with an empty level
        /// fails validation whatever the flag holds.
        /// </summary>
        [DisplayName("公务员标志")]
        [DataMember]
        [Required(ErrorMessage = "公务员标志不能为空！")]
        public string cvlserv_flag { get; set; }
        [DisplayName("公务员等级")]
        [DataMember]
        [Required(ErrorMessage = "公务员等级不能为空！")]
        public string cvlserv_lv { get; set; }
        [DisplayName("特殊人员类型")]
        [DataMember]
        public string sp_psn_type { get; set; }
        [DisplayName("特殊人员类型等级")]
        [DataMember]
        public string sp_psn_type_lv { get; set; }
        [DisplayName("缴费档次")]
        [DataMember]
        public string clct_grde { get; set; }
        [DisplayName("灵活就业标志")]
        [DataMember]
        public string flxempe_flag { get; set; }
        [DisplayName("新生儿标志")]
        [DataMember]
        public string nwb_flag { get; set; }
        /// <summary>
        /// This is the insured person's administrative division. It is distinct from
        /// fix_blng_admdvs, the institution's division, which is also required.
        /// </summary>
        [DisplayName("参保所属医保区划")]
        [DataMember]
        [Required(ErrorMessage = "参保所属医保区划不能为空！")]
        public string insu_admdvs { get; set; }
        [DisplayName("单位编号")]
        [DataMember]
        public string emp_no { get; set; }
        [DisplayName("单位名称")]
        [DataMember]
        public string emp_name { get; set; }
        [DisplayName("单位类型")]
        [DataMember]
        public string emp_type { get; set; }
        [DisplayName("经济类型")]
        [DataMember]
        public string econ_type { get; set; }
        [DisplayName("所属行业")]
        [DataMember]
        public string afil_indu { get; set; }
        [DisplayName("隶属关系")]
        [DataMember]
        public string afil_rlts { get; set; }
        [DisplayName("单位管理类型")]
        [DataMember]
        public string empMgt_type { get; set; }
        [DisplayName("支付地点类别")]
        [DataMember]
        public string pay_loc { get; set; }
        [DisplayName("定点医药机构编号")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构编号不能为空！")]
        public string fixmedins_code { get; set; }
        [DisplayName("定点医药机构名称")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构名称不能为空！")]
        public string fixmedins_name { get; set; }
        [DisplayName("医院等级")]
        [DataMember]
        public string hosp_lv { get; set; }
        [DisplayName("定点归属医保区划")]
        [DataMember]
        [Required(ErrorMessage = "定点归属医保区划不能为空！")]
        public string fix_blng_admdvs { get; set; }
        [DisplayName("限价医院等级")]
        [DataMember]
        public string lmtpric_hosp_lv { get; set; }
        [DisplayName("起付线医院等级")]
        [DataMember]
        public string dedc_hosp_lv { get; set; }
        /// <summary>
        /// Dates are plain text with no format check. An empty string fails Required, but any other
        /// text passes, even an invalid date.
        /// </summary>
        [DisplayName("开始日期")]
        [DataMember]
        [Required(ErrorMessage = "开始日期不能为空！")]
        public string begndate { get; set; }
        [DisplayName("结束日期")]
        [DataMember]
        [Required(ErrorMessage = "结束日期不能为空！")]
        public string enddate { get; set; }
        [DisplayName("结算时间")]
        [DataMember]
        [Required(ErrorMessage = "结算时间不能为空！")]
        public string setl_time { get; set; }
        [DisplayName("就诊凭证类型")]
        [DataMember]
        public string mdtrt_cert_type { get; set; }
        [DisplayName("就诊凭证编号")]
        [DataMember]
        public string mdtrt_cert_no { get; set; }
        [DisplayName("医疗类别")]
        [DataMember]
        [Required(ErrorMessage = "医疗类别不能为空！")]
        public string med_type { get; set; }
        [DisplayName("结算类别")]
        [DataMember]
        public string setl_type { get; set; }
        [DisplayName("清算类别")]
        [DataMember]
        public string clr_type { get; set; }
        [DisplayName("清算方式")]
        [DataMember]
        public string clr_way { get; set; }
        [DisplayName("个人结算方式")]
        [DataMember]
        public string psn_setlway { get; set; }
        [DisplayName("清算经办机构")]
        [DataMember]
        [Required(ErrorMessage = "清算经办机构不能为空！")]
        public string clr_optins { get; set; }
        /// <summary>
        /// The fee total and the amounts that follow are strings. Parse them as decimal with an
        /// invariant culture, because under a culture with comma decimals "12.50" would read as
        /// 1250.
        /// </summary>
        [DisplayName("医疗费总额")]
        [DataMember]
        [Required(ErrorMessage = "医疗费总额不能为空！")]
        public string medfee_sumamt { get; set; }
        [DisplayName("全自费金额")]
        [DataMember]
        [Required(ErrorMessage = "全自费金额不能为空！")]
        public string fulamt_ownpay_amt { get; set; }
        [DisplayName("超限价自费费用")]
        [DataMember]
        [Required(ErrorMessage = "超限价自费费用不能为空！")]
        public string overlmt_selfpay { get; set; }
        [DisplayName("先行自付金额")]
        [DataMember]
        [Required(ErrorMessage = "先行自付金额不能为空！")]
        public string preselfpay_amt { get; set; }
        /// <summary>
        /// This is the in-scope amount. The deductible standard, this visit's deductible and the
        /// deductible actually paid follow as separate required strings, with no relation enforced
        /// between them.
        /// </summary>
        [DisplayName("符合范围金额")]
        [DataMember]
        [Required(ErrorMessage = "符合范围金额不能为空！")]
        public string inscp_amt { get; set; }
        [DisplayName("起付标准")]
        [DataMember]
        [Required(ErrorMessage = "起付标准不能为空！")]
        public string dedc_std { get; set; }
        [DisplayName("本次起付线")]
        [DataMember]
        [Required(ErrorMessage = "本次起付线不能为空！")]
        public string crt_dedc { get; set; }
        [DisplayName("实际支付起付线")]
        [DataMember]
        [Required(ErrorMessage = "实际支付起付线不能为空！")]
        public string act_pay_dedc { get; set; }
        /// <summary>
        /// This is the pooled fund payment. It and the required fund payments after it are not
        /// summed here, and fund_pay_sumamt is a separate optional field.
        /// </summary>
        [DisplayName("统筹基金支出")]
        [DataMember]
        [Required(ErrorMessage = "统筹基金支出不能为空！")]
        public string hifp_pay { get; set; }
        /// <summary>
        /// The display name calls this the basic pooled payment ratio. The class fixes no scale, so
        /// "0.8" and "80" both pass validation.
        /// </summary>
        [DisplayName("基本医疗统筹支付比例")]
        [DataMember]
        [Required(ErrorMessage = "基本医疗统筹支付比例不能为空！")]
        public string pool_prop_selfpay { get; set; }
        [DisplayName("医保认可费用总额")]
        [DataMember]
        [Required(ErrorMessage = "医保认可费用总额不能为空！")]
        public string hi_agre_sumfee { get; set; }
        [DisplayName("公务员医疗补助基金支出")]
        [DataMember]
        [Required(ErrorMessage = "公务员医疗补助基金支出不能为空！")]
        public string cvlserv_pay { get; set; }
        [DisplayName("补充医疗保险基金支出")]
        [DataMember]
        [Required(ErrorMessage = "补充医疗保险基金支出不能为空！")]
        public string hifes_pay { get; set; }
        [DisplayName("大病补充医疗保险基金支出")]
        [DataMember]
        [Required(ErrorMessage = "大病补充医疗保险基金支出不能为空！")]
        public string hifmi_pay { get; set; }
        [DisplayName("大额医疗补助基金支出")]
        [DataMember]
        [Required(ErrorMessage = "大额医疗补助基金支出不能为空！")]
        public string hifob_pay { get; set; }
        /// <summary>
        /// Its display name repeats the property name. Unlike the four fund payments before it,
        /// this one is optional.
        /// </summary>
        [DisplayName("hifdm_pay")]
        [DataMember]
        public string hifdm_pay { get; set; }
        [DisplayName("医疗救助基金支出")]
        [DataMember]
        public string maf_pay { get; set; }
        [DisplayName("其它基金支付")]
        [DataMember]
        public string othfund_pay { get; set; }
        /// <summary>
        /// The fund total, person pay, account pay and cash pay are optional and are not computed
        /// from the parts. A null here is absence, not zero.
        /// </summary>
        [DisplayName("基金支付总额")]
        [DataMember]
        public string fund_pay_sumamt { get; set; }
        [DisplayName("个人支付金额")]
        [DataMember]
        public string psn_pay { get; set; }
        [DisplayName("个人账户支出")]
        [DataMember]
        public string acct_pay { get; set; }
        [DisplayName("现金支付金额")]
        [DataMember]
        public string cash_payamt { get; set; }
        [DisplayName("自费中医院负担部分")]
        [DataMember]
        public string ownpay_hosp_part { get; set; }
        [DisplayName("余额")]
        [DataMember]
        public string balc { get; set; }
        [DisplayName("账户共济支付金额")]
        [DataMember]
        public string acct_mulaid_pay { get; set; }
        [DisplayName("退费结算标志")]
        [DataMember]
        public string refd_setl_flag { get; set; }
        [DisplayName("计算住院次数标志")]
        [DataMember]
        public string cal_ipt_cnt { get; set; }
        [DisplayName("结算现金支付方式")]
        [DataMember]
        public string setl_cashpay_way { get; set; }
        [DisplayName("年度")]
        [DataMember]
        public string year { get; set; }
        [DisplayName("病种编号")]
        [DataMember]
        public string dise_no { get; set; }
        [DisplayName("病种名称")]
        [DataMember]
        public string dise_name { get; set; }
        [DisplayName("发票号")]
        [DataMember]
        public string invono { get; set; }
        [DisplayName("零星报销原因")]
        [DataMember]
        public string manl_reim_rea { get; set; }
        /// <summary>
        /// The validity flag is a string code with no allowed values defined, so any text
        /// deserializes and validates.
        /// </summary>
        [DisplayName("有效标志")]
        [DataMember]
        public string vali_flag { get; set; }
        [DisplayName("备注")]
        [DataMember]
        public string memo { get; set; }
        /// <summary>
        /// From here to optins_no are record-keeping fields covering identifiers, creators,
        /// operators and times, all of them optional strings.
        /// </summary>
        [DisplayName("数据唯一记录号")]
        [DataMember]
        public string rid { get; set; }
        [DisplayName("数据更新时间")]
        [DataMember]
        public string updt_time { get; set; }
        [DisplayName("创建人id")]
        [DataMember]
        public string crter_id { get; set; }
        [DisplayName("创建人姓名")]
        [DataMember]
        public string crter_name { get; set; }
        [DisplayName("数据创建时间")]
        [DataMember]
        public string crte_time { get; set; }
        [DisplayName("创建机构编号")]
        [DataMember]
        public string crte_optins_no { get; set; }
        [DisplayName("经办人ID")]
        [DataMember]
        public string opter_id { get; set; }
        [DisplayName("经办人姓名")]
        [DataMember]
        public string opter_name { get; set; }
        [DisplayName("经办时间")]
        [DataMember]
        public string opt_time { get; set; }
        [DisplayName("经办机构编号")]
        [DataMember]
        public string optins_no { get; set; }
        [DisplayName("统筹区编号")]
        [DataMember]
        public string poolarea_no { get; set; }
        /// <summary>
        /// The fund and settlement-process breakdowns arrive as single strings, and this class does
        /// not parse any structure inside them.
        /// </summary>
        [DisplayName("基金分项")]
        [DataMember]
        public string fund_sbits { get; set; }
        [DisplayName("结算过程分项")]
        [DataMember]
        public string trt_chk_sbit { get; set; }
        /// <summary>
        /// The display text gives 1 for reconciled and 0 for not. The value stays a string, so
        /// compare it to "1" rather than to a number.
        /// </summary>
        [DisplayName("是否已对账1 已对账，0未对账")]
        [DataMember]
        public string medins_stmt_flag { get; set; }
        /// <summary>
        /// The display text gives 1 for cleared and 0 for not cleared. Like the flag above, it is
        /// optional and may be null.
        /// </summary>
        [DisplayName("是否已对账1已清算，0未清算")]
        [DataMember]
        public string is_clred { get; set; }

    }

}
