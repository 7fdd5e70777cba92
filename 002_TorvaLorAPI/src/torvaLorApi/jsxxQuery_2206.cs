
/*
 * Holds one settlement record as a flat set of string properties that a DataContract serializer
 * reads and writes by property name, with DataAnnotations metadata on top. Properties marked
 * Required fail validation with their Chinese message when null, empty or whitespace, but only
 * when a caller runs DataAnnotations validation; deserializing does not check them. Every value,
 * including amounts, ratios, dates and flags, is kept as text. Parsing, unit handling and any
 * arithmetic therefore belong to whatever code consumes the object.
 */
namespace torvaLorApi
{
    /// <summary>
    /// DataContractAttribute makes serialization opt-in, so only members carrying
    /// DataMemberAttribute are written. With no Name or Order set, each member goes out under its
    /// C# property name in the serializer's default alphabetical order. Renaming a property
    /// therefore changes the wire format that other parties must match.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class jsxxQueryOutput_5203_setlinfo
    {
        /// <summary>
        /// Required keeps its default AllowEmptyStrings of false, so an empty or whitespace-only ID
        /// fails exactly like null. The ErrorMessage text is returned unchanged in the
        /// ValidationResult, so editing it changes what users see.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "结算ID不能为空！")]
        [System.ComponentModel.DisplayName("结算ID")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string setl_id { get; set; }

        /// <summary>
        /// The same visit ID also appears as mdtrt_id on jzxxQueryOutput5201_mdtrtinfo. Nothing in
        /// these classes links the two records or checks that the values match.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "就诊ID不能为空！")]
        [System.ComponentModel.DisplayName("就诊ID")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mdtrt_id { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员编号不能为空！")]
        [System.ComponentModel.DisplayName("人员编号")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string psn_no { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员姓名不能为空！")]
        [System.ComponentModel.DisplayName("人员姓名")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string psn_name { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员证件类型不能为空！")]
        [System.ComponentModel.DisplayName("人员证件类型")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string psn_cert_type { get; set; }

        /// <summary>
        /// Storing the certificate number as a string keeps leading zeros and letters intact.
        /// Nothing here checks its format against psn_cert_type.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "证件号码不能为空！")]
        [System.ComponentModel.DisplayName("证件号码")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string certno { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "性别不能为空！")]
        [System.ComponentModel.DisplayName("性别")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string gend { get; set; }

        /// <summary>
        /// This and the next two demographic members carry only DisplayName, with no Required. They
        /// pass validation when null or empty. DataMember's default IsRequired of false means a
        /// member missing from the input simply stays null.
        /// </summary>
        [System.ComponentModel.DisplayName("民族")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string naty { get; set; }

        [System.ComponentModel.DisplayName("出生日期")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string brdy { get; set; }

        /// <summary>
        /// Age is text, and nothing derives it from brdy, so the two can disagree without any check
        /// failing.
        /// </summary>
        [System.ComponentModel.DisplayName("年龄")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string age { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "险种类型不能为空！")]
        [System.ComponentModel.DisplayName("险种类型")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string insutype { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员类别不能为空！")]
        [System.ComponentModel.DisplayName("人员类别")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string psn_type { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "公务员标志不能为空！")]
        [System.ComponentModel.DisplayName("公务员标志")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cvlserv_flag { get; set; }

        /// <summary>
        /// This and the following members up to emp_name are optional. A null value is both valid
        /// and the result when the member is absent from the input.
        /// </summary>
        [System.ComponentModel.DisplayName("灵活就业标志")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string flxempe_flag { get; set; }

        [System.ComponentModel.DisplayName("新生儿标志")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nwb_flag { get; set; }

        [System.ComponentModel.DisplayName("参保机构医保区划")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string insu_optins { get; set; }

        [System.ComponentModel.DisplayName("单位名称")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string emp_name { get; set; }

        /// <summary>
        /// Required here means only non-blank text. Any code value passes, since no allowed set of
        /// codes is enforced.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "支付地点类别不能为空！")]
        [System.ComponentModel.DisplayName("支付地点类别")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pay_loc { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "定点医药机构编号不能为空！")]
        [System.ComponentModel.DisplayName("定点医药机构编号")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fixmedins_code { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "定点医药机构名称不能为空！")]
        [System.ComponentModel.DisplayName("定点医药机构名称")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fixmedins_name { get; set; }

        [System.ComponentModel.DisplayName("医院等级")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hosp_lv { get; set; }

        [System.ComponentModel.DisplayName("定点归属机构")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fixmedins_poolarea { get; set; }

        [System.ComponentModel.DisplayName("限价医院等级")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lmtpric_hosp_lv { get; set; }

        [System.ComponentModel.DisplayName("起付线医院等级")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dedc_hosp_lv { get; set; }

        /// <summary>
        /// The start and end dates must be non-blank, but no date format is checked and nothing
        /// requires begndate to come before enddate. For example, "x" passes Required, while ""
        /// fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "开始日期不能为空！")]
        [System.ComponentModel.DisplayName("开始日期")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string begndate { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "结束日期不能为空！")]
        [System.ComponentModel.DisplayName("结束日期")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string enddate { get; set; }

        /// <summary>
        /// The settlement time is a required string with no parsing, so its precision and format
        /// are whatever the producer sends.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "结算时间不能为空！")]
        [System.ComponentModel.DisplayName("结算时间")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string setl_time { get; set; }

        /// <summary>
        /// Unlike most identifying fields around it, the visit credential type is optional and may
        /// be null.
        /// </summary>
        [System.ComponentModel.DisplayName("就诊凭证类型")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mdtrt_cert_type { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医疗类别不能为空！")]
        [System.ComponentModel.DisplayName("医疗类别")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string med_type { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "清算类别不能为空！")]
        [System.ComponentModel.DisplayName("清算类别")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string clr_type { get; set; }

        [System.ComponentModel.DisplayName("清算方式")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string clr_way { get; set; }

        [System.ComponentModel.DisplayName("清算经办机构")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string clr_optins { get; set; }

        /// <summary>
        /// From here on, the money fields are strings as well. A non-numeric but non-blank value
        /// still passes Required, so every consumer must parse before doing arithmetic and handle
        /// parse failure.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医疗费总额不能为空！")]
        [System.ComponentModel.DisplayName("医疗费总额")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string medfee_sumamt { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "全自费金额不能为空！")]
        [System.ComponentModel.DisplayName("全自费金额")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fulamt_ownpay_amt { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "超限价自费费用不能为空！")]
        [System.ComponentModel.DisplayName("超限价自费费用")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string overlmt_selfpay { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "先行自付金额不能为空！")]
        [System.ComponentModel.DisplayName("先行自付金额")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string preselfpay_amt { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "符合政策范围金额不能为空！")]
        [System.ComponentModel.DisplayName("符合政策范围金额")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string inscp_scp_amt { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "实际支付起付线不能为空！")]
        [System.ComponentModel.DisplayName("实际支付起付线")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string act_pay_dedc { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "基本医疗保险统筹基金支出不能为空！")]
        [System.ComponentModel.DisplayName("基本医疗保险统筹基金支出")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hifp_pay { get; set; }

        /// <summary>
        /// Its DisplayName labels this value a ratio, not an amount. Even so, it is typed and
        /// validated exactly like the amounts around it, so the scale it uses is set only by
        /// producer and consumer.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "基本医疗保险统筹基金支付比例不能为空！")]
        [System.ComponentModel.DisplayName("基本医疗保险统筹基金支付比例")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pool_prop_selfpay { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "公务员医疗补助资金支出不能为空！")]
        [System.ComponentModel.DisplayName("公务员医疗补助资金支出")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cvlserv_pay { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "企业补充医疗保险基金支出不能为空！")]
        [System.ComponentModel.DisplayName("企业补充医疗保险基金支出")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hifes_pay { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "居民大病保险资金支出不能为空！")]
        [System.ComponentModel.DisplayName("居民大病保险资金支出")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hifmi_pay { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "职工大额医疗费用补助基金支出不能为空！")]
        [System.ComponentModel.DisplayName("职工大额医疗费用补助基金支出")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hifob_pay { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医疗救助基金支出不能为空！")]
        [System.ComponentModel.DisplayName("医疗救助基金支出")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string maf_pay { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "其他支出不能为空！")]
        [System.ComponentModel.DisplayName("其他支出")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string oth_pay { get; set; }

        /// <summary>
        /// No rule here ties this total to the individual fund expenditures above, or ties psn_pay
        /// to acct_pay plus cash_payamt. Each figure is stored independently, so an inconsistent
        /// set still validates.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "基金支付总额不能为空！")]
        [System.ComponentModel.DisplayName("基金支付总额")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fund_pay_sumamt { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "个人支付金额不能为空！")]
        [System.ComponentModel.DisplayName("个人支付金额")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string psn_pay { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "个人账户支出不能为空！")]
        [System.ComponentModel.DisplayName("个人账户支出")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string acct_pay { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "现金支付金额不能为空！")]
        [System.ComponentModel.DisplayName("现金支付金额")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cash_payamt { get; set; }

        /// <summary>
        /// The balance is required and non-blank, but it is not recomputed from acct_pay or any
        /// other member.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "余额不能为空！")]
        [System.ComponentModel.DisplayName("余额")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string balc { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "个人账户共济支付金额不能为空！")]
        [System.ComponentModel.DisplayName("个人账户共济支付金额")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string acct_mulaid_pay { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医药机构结算ID不能为空！")]
        [System.ComponentModel.DisplayName("医药机构结算ID")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string medins_setl_id { get; set; }

        /// <summary>
        /// The refund flag is a free string like every other flag. Nothing restricts it to
        /// particular codes, so consumers must compare the text themselves.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "退费结算标志不能为空！")]
        [System.ComponentModel.DisplayName("退费结算标志")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string refd_setl_flag { get; set; }

        /// <summary>
        /// The year is required on this class but optional on ljxxQuery5206output_cuminfo, so the
        /// same concept validates differently depending on the class.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "年度不能为空！")]
        [System.ComponentModel.DisplayName("年度")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string year { get; set; }

        /// <summary>
        /// Every member from here to the end is optional. Each may be null after deserialization
        /// and still pass validation.
        /// </summary>
        [System.ComponentModel.DisplayName("病种编码")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dise_codg { get; set; }

        [System.ComponentModel.DisplayName("病种名称")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dise_name { get; set; }

        [System.ComponentModel.DisplayName("发票号")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string invono { get; set; }

        /// <summary>
        /// The operator ID, name and time are independent strings. Nothing checks that they belong
        /// together or that opt_time relates to setl_time.
        /// </summary>
        [System.ComponentModel.DisplayName("经办人ID")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string opter_id { get; set; }

        [System.ComponentModel.DisplayName("经办人姓名")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string opter_name { get; set; }

        [System.ComponentModel.DisplayName("经办时间")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string opt_time { get; set; }
    }
}
