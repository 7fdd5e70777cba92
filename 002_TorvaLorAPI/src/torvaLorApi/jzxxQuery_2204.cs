
/*
 * Holds one visit record, in the same style as the settlement record: string properties serialized
 * by property name through DataContract, plus DataAnnotations labels. Only the identity,
 * insurance, time and medical-type members are Required, and they fail only when validation is
 * actually run. The many inpatient, diagnosis and birth-related members are optional text.
 * Consumers must therefore handle null for those members and parse any numbers or dates
 * themselves.
 */
namespace torvaLorApi
{
    /// <summary>
    /// Serialization is opt-in through DataMemberAttribute, and every member keeps its C# property
    /// name on the wire. Renaming a property breaks compatibility with data already produced in
    /// that shape.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class jzxxQueryOutput5201_mdtrtinfo
    {
        /// <summary>
        /// The visit ID must be non-blank for validation to pass. Null, "" and whitespace all fail
        /// with the attached message.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "就诊ID不能为空！")]
        [System.ComponentModel.DisplayName("就诊ID")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mdtrt_id { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员编号不能为空！")]
        [System.ComponentModel.DisplayName("人员编号")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string psn_no { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员证件类型不能为空！")]
        [System.ComponentModel.DisplayName("人员证件类型")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string psn_cert_type { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "证件号码不能为空！")]
        [System.ComponentModel.DisplayName("证件号码")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string certno { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员姓名不能为空！")]
        [System.ComponentModel.DisplayName("人员姓名")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string psn_name { get; set; }

        /// <summary>
        /// Gender is required, but its value is not limited to any code list.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "性别不能为空！")]
        [System.ComponentModel.DisplayName("性别")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string gend { get; set; }

        [System.ComponentModel.DisplayName("民族")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string naty { get; set; }

        [System.ComponentModel.DisplayName("出生日期")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string brdy { get; set; }

        [System.ComponentModel.DisplayName("年龄")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string age { get; set; }

        /// <summary>
        /// The contact name and phone number are optional. The phone is a string, so any separators
        /// or leading zeros pass through untouched.
        /// </summary>
        [System.ComponentModel.DisplayName("联系人姓名")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string coner_name { get; set; }

        [System.ComponentModel.DisplayName("联系电话")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tel { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "险种类型不能为空！")]
        [System.ComponentModel.DisplayName("险种类型")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string insutype { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员类别不能为空！")]
        [System.ComponentModel.DisplayName("人员类别")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string psn_type { get; set; }

        /// <summary>
        /// This medical-aid flag has no counterpart on the settlement class. It is optional and is
        /// stored as raw text.
        /// </summary>
        [System.ComponentModel.DisplayName("医疗救助对象标志")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string maf_psn_flag { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "公务员标志不能为空！")]
        [System.ComponentModel.DisplayName("公务员标志")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cvlserv_flag { get; set; }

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
        /// These times are named begntime and endtime here but begndate and enddate on the
        /// settlement class, and the serializer binds strictly by name. Each must be non-blank, but
        /// no ordering or format is checked.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "开始时间不能为空！")]
        [System.ComponentModel.DisplayName("开始时间")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string begntime { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "结束时间不能为空！")]
        [System.ComponentModel.DisplayName("结束时间")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string endtime { get; set; }

        [System.ComponentModel.DisplayName("就诊凭证类型")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mdtrt_cert_type { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医疗类别不能为空！")]
        [System.ComponentModel.DisplayName("医疗类别")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string med_type { get; set; }

        /// <summary>
        /// The cross-year and prepayment flags are optional strings. An absent flag stays null
        /// rather than defaulting to any value.
        /// </summary>
        [System.ComponentModel.DisplayName("跨年度住院标志")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ars_year_ipt_flag { get; set; }

        [System.ComponentModel.DisplayName("先行支付标志")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pre_pay_flag { get; set; }

        /// <summary>
        /// The hospital number and the medical record number are separate free-text identifiers.
        /// Neither is required, and neither is checked against mdtrt_id.
        /// </summary>
        [System.ComponentModel.DisplayName("住院/门诊号")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ipt_otp_no { get; set; }

        [System.ComponentModel.DisplayName("病历号")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string medrcdno { get; set; }

        /// <summary>
        /// The attending doctor's code and the chief physician's name are separate optional
        /// members. Nothing checks that they refer to the same person.
        /// </summary>
        [System.ComponentModel.DisplayName("主治医生编码")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string atddr_no { get; set; }

        [System.ComponentModel.DisplayName("主诊医师姓名")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string chfpdr_name { get; set; }

        /// <summary>
        /// Admission department code, name and bed are independent optional strings. This class
        /// stores them without confirming that the code and name agree.
        /// </summary>
        [System.ComponentModel.DisplayName("入院科室编码")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string adm_dept_codg { get; set; }

        [System.ComponentModel.DisplayName("入院科室名称")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string adm_dept_name { get; set; }

        [System.ComponentModel.DisplayName("入院床位")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string adm_bed { get; set; }

        /// <summary>
        /// The diagnosis code and name are stored separately and are both optional. A record can
        /// carry one without the other and still validate.
        /// </summary>
        [System.ComponentModel.DisplayName("住院主诊断代码")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dscg_maindiag_code { get; set; }

        [System.ComponentModel.DisplayName("住院主诊断名称")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dscg_maindiag_name { get; set; }

        /// <summary>
        /// The discharge department and bed mirror the admission members, but nothing compares them
        /// with each other.
        /// </summary>
        [System.ComponentModel.DisplayName("出院科室编码")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dscg_dept_codg { get; set; }

        [System.ComponentModel.DisplayName("出院科室名称")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dscg_dept_name { get; set; }

        [System.ComponentModel.DisplayName("出院床位")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dscg_bed { get; set; }

        [System.ComponentModel.DisplayName("离院方式s")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dscg_way { get; set; }

        [System.ComponentModel.DisplayName("主要病情描述")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string main_cond_dscr { get; set; }

        [System.ComponentModel.DisplayName("病种编码")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dise_codg { get; set; }

        [System.ComponentModel.DisplayName("病种名称")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dise_name { get; set; }

        [System.ComponentModel.DisplayName("手术操作代码")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string oprn_oprt_code { get; set; }

        [System.ComponentModel.DisplayName("手术操作名称")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string oprn_oprt_name { get; set; }

        /// <summary>
        /// All outpatient diagnosis information fits into one string, so any structure inside it
        /// must be interpreted by the consumer.
        /// </summary>
        [System.ComponentModel.DisplayName("门诊诊断信息")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string otp_diag_info { get; set; }

        [System.ComponentModel.DisplayName("在院状态")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string inhosp_stas { get; set; }

        /// <summary>
        /// The date of death is optional text. Null means the value was absent, not that a date was
        /// checked.
        /// </summary>
        [System.ComponentModel.DisplayName("死亡日期")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string die_date { get; set; }

        /// <summary>
        /// The day count is text and is not calculated from begntime and endtime. The two can
        /// disagree, for example ipt_days "3" with a one-day span.
        /// </summary>
        [System.ComponentModel.DisplayName("住院天数")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ipt_days { get; set; }

        [System.ComponentModel.DisplayName("计划生育服务证号")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fpsc_no { get; set; }

        /// <summary>
        /// The birth and contraception-related members are all optional. They validate as null for
        /// any visit that does not supply them.
        /// </summary>
        [System.ComponentModel.DisplayName("生育类别")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string matn_type { get; set; }

        [System.ComponentModel.DisplayName("计划生育手术类别")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string birctrl_type { get; set; }

        [System.ComponentModel.DisplayName("晚育标志")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string latechb_flag { get; set; }

        /// <summary>
        /// Gestational weeks, parity and fetus count are numbers held as text. "2" and "two" both
        /// pass, so consumers parse them and reject what fails.
        /// </summary>
        [System.ComponentModel.DisplayName("孕周数")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string geso_val { get; set; }

        [System.ComponentModel.DisplayName("胎次")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fetts { get; set; }

        [System.ComponentModel.DisplayName("胎儿数")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fetus_cnt { get; set; }

        [System.ComponentModel.DisplayName("住院主诊断名称")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pret_flag { get; set; }

        [System.ComponentModel.DisplayName("计划生育手术或生育日期")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string birctrl_matn_date { get; set; }

        [System.ComponentModel.DisplayName("伴有并发症标志")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cop_flag { get; set; }

        /// <summary>
        /// The operator members are optional here, just as on the settlement class, and nothing
        /// relates them to each other.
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

        /// <summary>
        /// The memo is free text with no length or content rule.
        /// </summary>
        [System.ComponentModel.DisplayName("备注")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string memo { get; set; }
    }
}
