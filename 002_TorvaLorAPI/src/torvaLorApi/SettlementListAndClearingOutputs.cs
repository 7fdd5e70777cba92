/*
 * Declares two data-contract classes that hold query results as plain string properties. The first
 * is a settlement-list record covering the patient, admission, clinical, billing and audit
 * details. The second is a clearing-application summary of counts and amounts. Neither class has
 * methods, constructors or shared state. The attributes let DataContractSerializer map each member
 * by its property name, let DataAnnotations validation decide which strings must be filled, and
 * supply display labels; the classes themselves check nothing.
 */
using System.Runtime.Serialization;

using System.Xml.Serialization;


using System.ComponentModel.DataAnnotations;

using System.ComponentModel;
namespace torvaLorApi
{
    //医疗机构结算数据获取 4103实体
    [DataContract]
    public class yljgjsjjQuery4103output_setlinfo
    {
        /// <summary>
        /// Because the class carries DataContract, only members marked DataMember are serialized.
        /// With no Name given, the contract name is the property name itself, so renaming a
        /// property such as setl_id breaks any payload that uses the old name. With no Order set,
        /// DataContractSerializer's XML form orders elements alphabetically.
        /// </summary>
        [DisplayName("结算ID")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { get; set; }
        /// <summary>
        /// Required takes effect only when DataAnnotations validation is invoked, for example
        /// through Validator.TryValidateObject with all properties validated; deserializing does
        /// not check it. AllowEmptyStrings is left false, so null, an empty string and whitespace
        /// all fail with this ErrorMessage.
        /// </summary>
        [DisplayName("结算清单流水号")]
        [DataMember]
        [Required(ErrorMessage = "结算清单流水号不能为空！")]
        public string setl_list_sn { get; set; }
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }
        /// <summary>
        /// DataMember's IsRequired defaults to false, so a payload without mdtrt_id deserializes
        /// with the property set to null rather than throwing. Only a later Required check turns
        /// that into an error.
        /// </summary>
        [DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { get; set; }
        [DisplayName("定点医药机构名称")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构名称不能为空！")]
        public string fixmedins_name { get; set; }
        [DisplayName("定点医药机构编号")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构编号不能为空！")]
        public string fixmedins_code { get; set; }
        /// <summary>
        /// hi_setl_lv has no Required attribute, so null or empty passes validation. The same holds
        /// for every property in this class that carries only DisplayName and DataMember.
        /// </summary>
        [DisplayName("医保结算等级")]
        [DataMember]
        public string hi_setl_lv { get; set; }
        [DisplayName("病案号")]
        [DataMember]
        [Required(ErrorMessage = "病案号不能为空！")]
        public string medcasno { get; set; }
        /// <summary>
        /// Like every date in this class, dcla_time is kept as a string. No format is checked, so
        /// any text, including an empty one, is accepted.
        /// </summary>
        [DisplayName("申报时间")]
        [DataMember]

        public string dcla_time { get; set; }
        [DisplayName("人员姓名")]
        [DataMember]
        [Required(ErrorMessage = "人员姓名不能为空！")]
        public string psn_name { get; set; }
        /// <summary>
        /// Each Required message is a fixed string with no placeholder, so the DisplayName is not
        /// inserted into it. Changing a DisplayName alters labels but not the validation text.
        /// </summary>
        [DisplayName("性别")]
        [DataMember]
        [Required(ErrorMessage = "性别不能为空！")]
        public string gend { get; set; }
        [DisplayName("出生日期")]
        [DataMember]
        [Required(ErrorMessage = "出生日期不能为空！")]
        public string brdy { get; set; }
        /// <summary>
        /// age and nwb_age are independent optional strings. Nothing here derives either one from
        /// brdy or keeps them consistent, so a record may carry both, either or neither.
        /// </summary>
        [DisplayName("年龄")]
        [DataMember]
        public string age { get; set; }
        [DisplayName("（年龄不足1周岁）年龄")]
        [DataMember]

        public string nwb_age { get; set; }
        [DisplayName("国籍")]
        [DataMember]
        [Required(ErrorMessage = "国籍不能为空！")]
        public string ntly { get; set; }
        [DisplayName("民族")]
        [DataMember]
        [Required(ErrorMessage = "民族不能为空！")]
        public string naty { get; set; }
        [DisplayName("患者证件类别")]
        [DataMember]
        [Required(ErrorMessage = "患者证件类别不能为空！")]
        public string patn_cert_type { get; set; }
        /// <summary>
        /// certno and patn_cert_type are validated separately. A record missing both yields two
        /// validation results when all properties are checked.
        /// </summary>
        [DisplayName("证件号码")]
        [DataMember]
        [Required(ErrorMessage = "证件号码不能为空！")]
        public string certno { get; set; }
        [DisplayName("职业")]
        [DataMember]
        [Required(ErrorMessage = "职业不能为空！")]
        public string prfs { get; set; }
        [DisplayName("现住址")]
        [DataMember]

        public string curr_addr { get; set; }
        [DisplayName("单位名称")]
        [DataMember]

        public string emp_name { get; set; }
        [DisplayName("单位地址")]
        [DataMember]

        public string emp_addr { get; set; }
        [DisplayName("单位电话")]
        [DataMember]

        public string emp_tel { get; set; }
        [DisplayName("邮编")]
        [DataMember]

        public string poscode { get; set; }
        /// <summary>
        /// All four contact fields are Required, while the patient's current address and employer
        /// fields are not. A record with an empty curr_addr still validates, but one with an empty
        /// coner_tel does not.
        /// </summary>
        [DisplayName("联系人姓名")]
        [DataMember]
        [Required(ErrorMessage = "联系人姓名不能为空！")]
        public string coner_name { get; set; }
        [DisplayName("与患者关系")]
        [DataMember]
        [Required(ErrorMessage = "与患者关系不能为空！")]
        public string patn_rlts { get; set; }
        [DisplayName("联系人地址")]
        [DataMember]
        [Required(ErrorMessage = "联系人地址不能为空！")]
        public string coner_addr { get; set; }
        [DisplayName("联系人电话")]
        [DataMember]
        [Required(ErrorMessage = "联系人电话不能为空！")]
        public string coner_tel { get; set; }
        [DisplayName("险种类型")]
        [DataMember]

        public string insutype { get; set; }
        [DisplayName("特殊人员类型")]
        [DataMember]

        public string sp_psn_type { get; set; }
        [DisplayName("参保所属医保区划")]
        [DataMember]

        public string insu_admdvs { get; set; }
        [DisplayName("新生儿入院类型")]
        [DataMember]

        public string nwb_adm_type { get; set; }
        [DisplayName("新生儿出生体重")]
        [DataMember]

        public string nwbbirwt { get; set; }
        [DisplayName("新生儿入院体重")]
        [DataMember]

        public string nwbadmwt { get; set; }
        /// <summary>
        /// Weights for several newborns share one string. No separator or unit is defined here, so
        /// splitting the value is left to whatever reads it.
        /// </summary>
        [DisplayName("多新生儿出生体重")]
        [DataMember]

        public string mul_nwb_bir_wt { get; set; }
        [DisplayName("多新生儿入院体重")]
        [DataMember]

        public string mul_nwb_adm_wt { get; set; }
        [DisplayName("门诊慢特病诊断科别")]
        [DataMember]

        public string opsp_diag_caty { get; set; }
        [DisplayName("门诊慢特病就诊日期")]
        [DataMember]

        public string opsp_mdtrt_date { get; set; }
        /// <summary>
        /// ipt_med_type is Required, and so are the outpatient chronic-disease name and code
        /// further down. An instance therefore passes validation only when both the inpatient and
        /// the outpatient fields are filled.
        /// </summary>
        [DisplayName("住院医疗类型")]
        [DataMember]
        [Required(ErrorMessage = "住院医疗类型不能为空！")]
        public string ipt_med_type { get; set; }
        [DisplayName("入院途径")]
        [DataMember]

        public string adm_way { get; set; }
        [DisplayName("治疗类别")]
        [DataMember]

        public string trt_type { get; set; }
        /// <summary>
        /// adm_time and dscg_time are not compared with each other or with act_ipt_days. A stay
        /// stored as 5 days has no enforced link to the two times.
        /// </summary>
        [DisplayName("入院时间")]
        [DataMember]

        public string adm_time { get; set; }
        [DisplayName("出院时间")]
        [DataMember]

        public string dscg_time { get; set; }
        [DisplayName("入院科别")]
        [DataMember]
        [Required(ErrorMessage = "入院科别不能为空！")]
        public string adm_caty { get; set; }
        [DisplayName("转科科别")]
        [DataMember]

        public string refldept_dept { get; set; }
        [DisplayName("出院科别")]
        [DataMember]
        [Required(ErrorMessage = "出院科别不能为空！")]
        public string dscg_caty { get; set; }
        [DisplayName("实际住院天数")]
        [DataMember]

        public string act_ipt_days { get; set; }
        [DisplayName("门（急）诊西医诊断")]
        [DataMember]

        public string otp_wm_dise { get; set; }
        [DisplayName("西医诊断疾病代码")]
        [DataMember]

        public string wm_dise_code { get; set; }
        [DisplayName("门（急）诊中医诊断")]
        [DataMember]

        public string otp_tcm_dise { get; set; }
        [DisplayName("中医诊断代码")]
        [DataMember]

        public string tcm_dise_code { get; set; }
        /// <summary>
        /// Counts such as diag_code_cnt are text, so "0" and an empty string are different values
        /// and neither is validated. Code that parses them must handle the empty and null cases.
        /// </summary>
        [DisplayName("诊断代码计数")]
        [DataMember]

        public string diag_code_cnt { get; set; }
        [DisplayName("手术操作代码计数")]
        [DataMember]

        public string oprn_oprt_code_cnt { get; set; }
        /// <summary>
        /// Ventilator time is split into separate day, hour and minute strings with no
        /// normalisation, so 1 day and 25 hours can be stored. A total in minutes is days*1440 +
        /// hours*60 + minutes; for example, 1, 2 and 30 give 1590.
        /// </summary>
        [DisplayName("呼吸机使用天数")]
        [DataMember]

        public string vent_used_days { get; set; }
        [DisplayName("呼吸机使用小时数")]
        [DataMember]

        public string vent_used_h_cnt { get; set; }
        [DisplayName("呼吸机使用分钟数")]
        [DataMember]

        public string vent_used_m_cnt { get; set; }
        /// <summary>
        /// The coma durations before and after admission follow the same pattern of three separate
        /// strings each. Nothing here enforces ranges or combines them.
        /// </summary>
        [DisplayName("入院前颅脑损伤患者昏迷天数")]
        [DataMember]

        public string bfadm_coma_days { get; set; }
        [DisplayName("入院前颅脑损伤患者昏迷小时数")]
        [DataMember]

        public string bfadm_coma_h_cnt { get; set; }
        [DisplayName("入院前颅脑损伤患者昏迷分钟数")]
        [DataMember]

        public string bfadm_coma_m_cnt { get; set; }
        [DisplayName("入院后颅脑损伤患者昏迷天数")]
        [DataMember]

        public string afadm_coma_days { get; set; }
        [DisplayName("入院后颅脑损伤患者昏迷小时数")]
        [DataMember]

        public string afadm_coma_h_cnt { get; set; }
        [DisplayName("入院后颅脑损伤患者昏迷分钟数")]
        [DataMember]

        public string afadm_coma_m_cnt { get; set; }
        /// <summary>
        /// Blood amount and its unit are separate optional strings. Nothing here requires that they
        /// are filled together.
        /// </summary>
        [DisplayName("输血品种")]
        [DataMember]

        public string bld_cat { get; set; }
        [DisplayName("输血量")]
        [DataMember]

        public string bld_amt { get; set; }
        [DisplayName("输血计量单位")]
        [DataMember]

        public string bld_unt { get; set; }
        [DisplayName("特级护理天数")]
        [DataMember]

        public string spga_nurscare_days { get; set; }
        [DisplayName("一级护理天数")]
        [DataMember]

        public string lv1_nurscare_days { get; set; }
        [DisplayName("二级护理天数")]
        [DataMember]

        public string scd_nurscare_days { get; set; }
        [DisplayName("三级护理天数")]
        [DataMember]

        public string lv3_nurscare_days { get; set; }
        [DisplayName("离院方式")]
        [DataMember]

        public string dscg_way { get; set; }
        [DisplayName("拟接收机构名称")]
        [DataMember]

        public string acp_medins_name { get; set; }
        [DisplayName("拟接收机构代码")]
        [DataMember]

        public string acp_optins_code { get; set; }
        /// <summary>
        /// The 31-day readmission flag and its purpose are both optional and unlinked, so either
        /// may appear without the other.
        /// </summary>
        [DisplayName("出院31天内再住院计划标志")]
        [DataMember]

        public string days_rinp_flag_31 { get; set; }
        [DisplayName("出院31天内再住院目的")]
        [DataMember]

        public string days_rinp_pup_31 { get; set; }
        [DisplayName("主诊医师姓名")]
        [DataMember]

        public string chfpdr_name { get; set; }
        [DisplayName("主诊医师代码")]
        [DataMember]

        public string chfpdr_code { get; set; }
        /// <summary>
        /// biz_sn, bill_code and bill_no are all Required. Validating a record without billing
        /// identifiers fails even when the settlement and visit ids are present.
        /// </summary>
        [DisplayName("业务流水号")]
        [DataMember]
        [Required(ErrorMessage = "业务流水号不能为空！")]
        public string biz_sn { get; set; }
        [DisplayName("票据代码")]
        [DataMember]
        [Required(ErrorMessage = "票据代码不能为空！")]
        public string bill_code { get; set; }
        [DisplayName("票据号码")]
        [DataMember]
        [Required(ErrorMessage = "票据号码不能为空！")]
        public string bill_no { get; set; }
        /// <summary>
        /// Both settlement-period bounds are Required but are never compared here, so an end date
        /// earlier than the begin date still validates.
        /// </summary>
        [DisplayName("结算开始日期")]
        [DataMember]
        [Required(ErrorMessage = "结算开始日期不能为空！")]
        public string setl_begn_date { get; set; }
        [DisplayName("结算结束日期")]
        [DataMember]
        [Required(ErrorMessage = "结算结束日期不能为空！")]
        public string setl_end_date { get; set; }
        /// <summary>
        /// The four personal payment amounts are Required strings, so zero must be sent as text. An
        /// empty amount fails validation, while a non-numeric one passes, because no numeric format
        /// is checked.
        /// </summary>
        [DisplayName("个人自付")]
        [DataMember]
        [Required(ErrorMessage = "个人自付不能为空！")]
        public string psn_selfpay { get; set; }
        [DisplayName("个人自费")]
        [DataMember]
        [Required(ErrorMessage = "个人自费不能为空！")]
        public string psn_ownpay { get; set; }
        [DisplayName("个人账户支出")]
        [DataMember]
        [Required(ErrorMessage = "个人账户支出不能为空！")]
        public string acct_pay { get; set; }
        [DisplayName("个人现金支付")]
        [DataMember]
        [Required(ErrorMessage = "个人现金支付不能为空！")]
        public string psn_cashpay { get; set; }
        [DisplayName("医保支付方式")]
        [DataMember]
        [Required(ErrorMessage = "医保支付方式不能为空！")]
        public string hi_paymtd { get; set; }
        [DisplayName("医疗机构填报部门")]
        [DataMember]
        [Required(ErrorMessage = "医疗机构填报部门不能为空！")]
        public string medins_fill_dept { get; set; }
        [DisplayName("医疗机构填报人")]
        [DataMember]
        [Required(ErrorMessage = "医疗机构填报人不能为空！")]
        public string medins_fill_psn { get; set; }
        /// <summary>
        /// vali_flag and rid carry no Required attribute, so a record without a validity flag or
        /// record id still validates.
        /// </summary>
        [DisplayName("有效标志")]
        [DataMember]

        public string vali_flag { get; set; }
        [DisplayName("唯一记录号")]
        [DataMember]

        public string rid { get; set; }
        /// <summary>
        /// The audit fields updt_time, crter_id, crter_name and crte_time are Required, whereas the
        /// creating-institution and operator fields that follow are optional.
        /// </summary>
        [DisplayName("更新时间")]
        [DataMember]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time { get; set; }
        [DisplayName("创建人")]
        [DataMember]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id { get; set; }
        [DisplayName("创建人姓名")]
        [DataMember]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name { get; set; }
        [DisplayName("创建时间")]
        [DataMember]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time { get; set; }
        [DisplayName("创建机构")]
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
        /// <summary>
        /// optins_no and poolarea are Required, while hi_no is optional. hi_type and the outpatient
        /// chronic-disease fields below are Required again.
        /// </summary>
        [DisplayName("经办机构")]
        [DataMember]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no { get; set; }
        [DisplayName("统筹区编码")]
        [DataMember]
        [Required(ErrorMessage = "统筹区编码不能为空！")]
        public string poolarea { get; set; }
        [DisplayName("医保编号")]
        [DataMember]

        public string hi_no { get; set; }
        [DisplayName("医保类型")]
        [DataMember]
        [Required(ErrorMessage = "医保类型不能为空！")]
        public string hi_type { get; set; }
        [DisplayName("门慢门特病种名称")]
        [DataMember]
        [Required(ErrorMessage = "门慢门特病种名称不能为空！")]
        public string opsp_dise_name { get; set; }
        [DisplayName("门慢门特病种目录代码")]
        [DataMember]
        [Required(ErrorMessage = "门慢门特病种目录代码不能为空！")]
        public string opsp_dise_code { get; set; }
        [DisplayName("出院诊断")]
        [DataMember]

        public string dscg_diag { get; set; }
        [DisplayName("责任护士姓名")]
        [DataMember]

        public string resp_nurs_name { get; set; }
        [DisplayName("责任护士代码")]
        [DataMember]

        public string resp_nurs_code { get; set; }
        [DisplayName("医保机构经办人代码")]
        [DataMember]

        public string hsorg_opter_code { get; set; }
        /// <summary>
        /// stas_type, hsorg_name and hsorg_code are optional, but hsorg_opter is Required, so a
        /// record needs that value even when the institution name and code are blank.
        /// </summary>
        [DisplayName("状态分类")]
        [DataMember]

        public string stas_type { get; set; }
        [DisplayName("医保机构经办人")]
        [DataMember]
        [Required(ErrorMessage = "医保机构经办人不能为空！")]
        public string hsorg_opter { get; set; }
        [DisplayName("医保机构")]
        [DataMember]

        public string hsorg_name { get; set; }
        [DisplayName("医保机构代码")]
        [DataMember]

        public string hsorg_code { get; set; }
        /// <summary>
        /// Declaration order has no effect on DataContractSerializer's default ordering. A member
        /// added after chk_cont is still placed alphabetically among the others in XML output.
        /// </summary>
        [DisplayName("审核内容")]
        [DataMember]

        public string chk_cont { get; set; }
    }
    //基金预清算申请查询 3274实体
    [DataContract]
    public class YQSSJQUERY3274Output_result
    {
        [DisplayName("机构清算申请事件ID")]
        [DataMember]
        [Required(ErrorMessage = "机构清算申请事件ID不能为空！")]
        public string clr_appy_evt_id { get; set; }
        [DisplayName("定点医药机构编号")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构编号不能为空！")]
        public string fixmedins_code { get; set; }
        [DisplayName("定点医药机构名称")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构名称不能为空！")]
        public string fixmedins_name { get; set; }
        [DisplayName("清算类别")]
        [DataMember]
        [Required(ErrorMessage = "清算类别不能为空！")]
        public string clr_type { get; set; }
        [DisplayName("险种")]
        [DataMember]
        [Required(ErrorMessage = "险种不能为空！")]
        public string insutype { get; set; }
        /// <summary>
        /// clr_ym holds year and month in one string, and its layout is neither defined nor checked
        /// here.
        /// </summary>
        [DisplayName("清算年月")]
        [DataMember]
        [Required(ErrorMessage = "清算年月不能为空！")]
        public string clr_ym { get; set; }
        /// <summary>
        /// clr_psntime is a count stored as text. Because it is Required, a blank count fails
        /// validation, while a non-numeric one passes.
        /// </summary>
        [DisplayName("人次")]
        [DataMember]
        [Required(ErrorMessage = "人次不能为空！")]
        public string clr_psntime { get; set; }
        /// <summary>
        /// No relation between the amounts is checked, so this class accepts a medfee_sumamt
        /// smaller than hi_agre_sumfee without complaint.
        /// </summary>
        [DisplayName("医疗费总额")]
        [DataMember]
        [Required(ErrorMessage = "医疗费总额不能为空！")]
        public string medfee_sumamt { get; set; }
        [DisplayName("医保认可费用总额")]
        [DataMember]
        [Required(ErrorMessage = "医保认可费用总额不能为空！")]
        public string hi_agre_sumfee { get; set; }
        [DisplayName("基金支付总额")]
        [DataMember]
        [Required(ErrorMessage = "基金支付总额不能为空！")]
        public string fund_appy_sum { get; set; }
        /// <summary>
        /// The payable, deduction, reserve, overall-control deduction and actual payment amounts
        /// are stored side by side with no arithmetic between them. Any reconciliation, such as
        /// comparing dfr_amt with act_dfr_amt, must be done by the code that reads these values.
        /// </summary>
        [DisplayName("应拨付金额")]
        [DataMember]
        [Required(ErrorMessage = "应拨付金额不能为空！")]
        public string dfr_amt { get; set; }
        [DisplayName("扣款总金额")]
        [DataMember]
        [Required(ErrorMessage = "扣款总金额不能为空！")]
        public string det_sumamt { get; set; }
        [DisplayName("预留金总金额")]
        [DataMember]
        [Required(ErrorMessage = "预留金总金额不能为空！")]
        public string dpst_sumamt { get; set; }
        [DisplayName("总控扣款总金额")]
        [DataMember]
        [Required(ErrorMessage = "总控扣款总金额不能为空！")]
        public string sumamt_det_sumamt { get; set; }
        [DisplayName("实际拨付金额")]
        [DataMember]
        [Required(ErrorMessage = "实际拨付金额不能为空！")]
        public string act_dfr_amt { get; set; }
        [DisplayName("现金支付金额")]
        [DataMember]
        [Required(ErrorMessage = "现金支付金额不能为空！")]
        public string cash_payamt { get; set; }
        [DisplayName("个人账户支出")]
        [DataMember]
        [Required(ErrorMessage = "个人账户支出不能为空！")]
        public string acct_pay { get; set; }
        /// <summary>
        /// Every one of the eighteen properties in this class carries Required, unlike the
        /// settlement class. An instance therefore validates only when all of them are non-blank,
        /// and each blank one adds its own validation result.
        /// </summary>
        [DisplayName("清算状态")]
        [DataMember]
        [Required(ErrorMessage = "清算状态不能为空！")]
        public string clr_stas { get; set; }
    }
}
