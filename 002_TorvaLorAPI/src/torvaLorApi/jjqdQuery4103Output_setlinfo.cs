/*
 * Carries one settlement list record as a data contract. It holds identifiers for the settlement,
 * person and visit; the patient's demographics and contacts; admission and discharge details;
 * ventilator, coma and nursing durations; billing and payment amounts; and the insurance agency's
 * review data. Every member is a string, so dates, amounts, counts and coded values reach callers
 * unparsed, and no format or range is enforced here. Each property has DataMember without a Name,
 * so its wire key is the property name itself, and renaming a property changes the serialized key.
 * With no Order set, DataContractSerializer writes the members alphabetically rather than in
 * declaration order.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// Required attributes only take effect when a DataAnnotations validator, such as
    /// Validator.TryValidateObject or model binding, runs on an instance; deserializing alone does
    /// not reject missing values. With default settings, a Required string fails on null, empty or
    /// whitespace-only text. Each failure reports its fixed ErrorMessage, so editing a DisplayName
    /// does not change the message. Unmarked fields, such as hi_setl_lv, dcla_time or the newborn
    /// weights, may be null. Paired durations like vent_used_days, vent_used_h_cnt and
    /// vent_used_m_cnt are separate strings, and nothing here checks that they agree or stay within
    /// a unit's range.
    /// </summary>
    [DataContract]
    public class jjqdQuery4103Output_setlinfo
    {
        /// <summary>
        /// 结算ID
        /// </summary>
        [DisplayName("结算ID")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { get; set; } 

        /// <summary>
        /// 结算清单流水号
        /// </summary>
        [DisplayName("结算清单流水号")]
        [DataMember]
        [Required(ErrorMessage = "结算清单流水号不能为空！")]
        public string setl_list_sn { get; set; } 

        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; } 

        /// <summary>
        /// 就诊ID
        /// </summary>
        [DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { get; set; } 

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        [DisplayName("定点医药机构名称")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构名称不能为空！")]
        public string fixmedins_name { get; set; } 

        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        [DisplayName("定点医药机构编号")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构编号不能为空！")]
        public string fixmedins_code { get; set; } 

        /// <summary>
        /// 医保结算等级
        /// </summary>
        [DisplayName("医保结算等级")]
        [DataMember]
        public string hi_setl_lv { get; set; } 

        /// <summary>
        /// 病案号
        /// </summary>
        [DisplayName("病案号")]
        [DataMember]
        [Required(ErrorMessage = "病案号不能为空！")]
        public string medcasno { get; set; } 

        /// <summary>
        /// 申报时间
        /// </summary>
        [DisplayName("申报时间")]
        [DataMember]
        public string dcla_time { get; set; } 

        /// <summary>
        /// 人员姓名
        /// </summary>
        [DisplayName("人员姓名")]
        [DataMember]
        [Required(ErrorMessage = "人员姓名不能为空！")]
        public string psn_name { get; set; } 

        /// <summary>
        /// 性别
        /// </summary>
        [DisplayName("性别")]
        [DataMember]
        [Required(ErrorMessage = "性别不能为空！")]
        public string gend { get; set; } 

        /// <summary>
        /// 出生日期
        /// </summary>
        [DisplayName("出生日期")]
        [DataMember]
        [Required(ErrorMessage = "出生日期不能为空！")]
        public string brdy { get; set; } 

        /// <summary>
        /// 年龄
        /// </summary>
        [DisplayName("年龄")]
        [DataMember]
        public string age { get; set; } 

        /// <summary>
        /// （年龄不足1周岁）年龄
        /// </summary>
        [DisplayName("（年龄不足1周岁）年龄")]
        [DataMember]
        public string age_days { get; set; } 

        /// <summary>
        /// 国籍
        /// </summary>
        [DisplayName("国籍")]
        [DataMember]
        [Required(ErrorMessage = "国籍不能为空！")]
        public string ntly { get; set; } 

        /// <summary>
        /// 民族
        /// </summary>
        [DisplayName("民族")]
        [DataMember]
        [Required(ErrorMessage = "民族不能为空！")]
        public string naty { get; set; } 

        /// <summary>
        /// 患者证件类别
        /// </summary>
        [DisplayName("患者证件类别")]
        [DataMember]
        [Required(ErrorMessage = "患者证件类别不能为空！")]
        public string psn_cert_type { get; set; } 

        /// <summary>
        /// 证件号码
        /// </summary>
        [DisplayName("证件号码")]
        [DataMember]
        [Required(ErrorMessage = "证件号码不能为空！")]
        public string certno { get; set; } 

        /// <summary>
        /// 职业
        /// </summary>
        [DisplayName("职业")]
        [DataMember]
        [Required(ErrorMessage = "职业不能为空！")]
        public string prfs { get; set; } 

        /// <summary>
        /// 现住址
        /// </summary>
        [DisplayName("现住址")]
        [DataMember]
        public string curr_addr { get; set; } 

        /// <summary>
        /// 单位名称
        /// </summary>
        [DisplayName("单位名称")]
        [DataMember]
        public string emp_name { get; set; } 

        /// <summary>
        /// 单位地址
        /// </summary>
        [DisplayName("单位地址")]
        [DataMember]
        public string emp_addr { get; set; } 

        /// <summary>
        /// 单位电话
        /// </summary>
        [DisplayName("单位电话")]
        [DataMember]
        public string emp_tel { get; set; } 

        /// <summary>
        /// 邮编
        /// </summary>
        [DisplayName("邮编")]
        [DataMember]
        public string emp_poscode { get; set; } 

        /// <summary>
        /// 联系人姓名
        /// </summary>
        [DisplayName("联系人姓名")]
        [DataMember]
        [Required(ErrorMessage = "联系人姓名不能为空！")]
        public string coner_name { get; set; } 

        /// <summary>
        /// 与患者关系
        /// </summary>
        [DisplayName("与患者关系")]
        [DataMember]
        [Required(ErrorMessage = "与患者关系不能为空！")]
        public string patn_rlts { get; set; } 

        /// <summary>
        /// 联系人地址
        /// </summary>
        [DisplayName("联系人地址")]
        [DataMember]
        [Required(ErrorMessage = "联系人地址不能为空！")]
        public string coner_addr { get; set; } 

        /// <summary>
        /// 联系人电话
        /// </summary>
        [DisplayName("联系人电话")]
        [DataMember]
        [Required(ErrorMessage = "联系人电话不能为空！")]
        public string coner_tel { get; set; } 

        /// <summary>
        /// 险种类型
        /// </summary>
        [DisplayName("险种类型")]
        [DataMember]
        public string insutype { get; set; } 

        /// <summary>
        /// 特殊人员类型
        /// </summary>
        [DisplayName("特殊人员类型")]
        [DataMember]
        public string sp_psn_type { get; set; } 

        /// <summary>
        /// 参保所属医保区划
        /// </summary>
        [DisplayName("参保所属医保区划")]
        [DataMember]
        public string insu_admdvs { get; set; } 

        /// <summary>
        /// 新生儿入院类型
        /// </summary>
        [DisplayName("新生儿入院类型")]
        [DataMember]
        public string nwb_adm_type { get; set; } 

        /// <summary>
        /// 新生儿出生体重
        /// </summary>
        [DisplayName("新生儿出生体重")]
        [DataMember]
        public string nwb_bir_wt { get; set; } 

        /// <summary>
        /// 新生儿入院体重
        /// </summary>
        [DisplayName("新生儿入院体重")]
        [DataMember]
        public string nwb_adm_wt { get; set; } 

        /// <summary>
        /// 多新生儿出生体重
        /// </summary>
        [DisplayName("多新生儿出生体重")]
        [DataMember]
        public string mul_nwb_bir_wt { get; set; } 

        /// <summary>
        /// 多新生儿入院体重
        /// </summary>
        [DisplayName("多新生儿入院体重")]
        [DataMember]
        public string mul_nwb_adm_wt { get; set; } 

        /// <summary>
        /// 门诊慢特病诊断科别
        /// </summary>
        [DisplayName("门诊慢特病诊断科别")]
        [DataMember]
        public string opsp_diag_caty { get; set; } 

        /// <summary>
        /// 门诊慢特病就诊日期
        /// </summary>
        [DisplayName("门诊慢特病就诊日期")]
        [DataMember]
        public string opsp_mdtrt_time { get; set; } 

        /// <summary>
        /// 住院医疗类型
        /// </summary>
        [DisplayName("住院医疗类型")]
        [DataMember]
        [Required(ErrorMessage = "住院医疗类型不能为空！")]
        public string ipt_med_type { get; set; } 

        /// <summary>
        /// 入院途径
        /// </summary>
        [DisplayName("入院途径")]
        [DataMember]
        public string adm_way_code { get; set; } 

        /// <summary>
        /// 治疗类别
        /// </summary>
        [DisplayName("治疗类别")]
        [DataMember]
        public string trt_type { get; set; } 

        /// <summary>
        /// 入院时间
        /// </summary>
        [DisplayName("入院时间")]
        [DataMember]
        public string adm_time { get; set; } 

        /// <summary>
        /// 出院时间
        /// </summary>
        [DisplayName("出院时间")]
        [DataMember]
        public string dscg_time { get; set; } 

        /// <summary>
        /// 入院科别
        /// </summary>
        [DisplayName("入院科别")]
        [DataMember]
        [Required(ErrorMessage = "入院科别不能为空！")]
        public string adm_caty { get; set; } 

        /// <summary>
        /// 转科科别
        /// </summary>
        [DisplayName("转科科别")]
        [DataMember]
        public string refl_caty { get; set; } 

        /// <summary>
        /// 出院科别
        /// </summary>
        [DisplayName("出院科别")]
        [DataMember]
        [Required(ErrorMessage = "出院科别不能为空！")]
        public string dscg_caty { get; set; } 

        /// <summary>
        /// 实际住院天数
        /// </summary>
        [DisplayName("实际住院天数")]
        [DataMember]
        public string act_ipt_days { get; set; } 

        /// <summary>
        /// 门（急）诊西医诊断
        /// </summary>
        [DisplayName("门（急）诊西医诊断")]
        [DataMember]
        public string otp_wm_diag { get; set; } 

        /// <summary>
        /// 西医诊断疾病代码
        /// </summary>
        [DisplayName("西医诊断疾病代码")]
        [DataMember]
        public string otp_wm_diag_dise_code { get; set; } 

        /// <summary>
        /// 门（急）诊中医诊断
        /// </summary>
        [DisplayName("门（急）诊中医诊断")]
        [DataMember]
        public string otp_tcm_diag { get; set; } 

        /// <summary>
        /// 中医诊断代码
        /// </summary>
        [DisplayName("中医诊断代码")]
        [DataMember]
        public string otp_tcm_diag_dise_code { get; set; } 

        /// <summary>
        /// 诊断代码计数
        /// </summary>
        [DisplayName("诊断代码计数")]
        [DataMember]
        public string diag_code_cnt { get; set; } 

        /// <summary>
        /// 手术操作代码计数
        /// </summary>
        [DisplayName("手术操作代码计数")]
        [DataMember]
        public string oprn_oprt_code_cnt { get; set; } 

        /// <summary>
        /// 呼吸机使用天数
        /// </summary>
        [DisplayName("呼吸机使用天数")]
        [DataMember]
        public string vent_used_days { get; set; } 

        /// <summary>
        /// 呼吸机使用小时数
        /// </summary>
        [DisplayName("呼吸机使用小时数")]
        [DataMember]
        public string vent_used_h_cnt { get; set; } 

        /// <summary>
        /// 呼吸机使用分钟数
        /// </summary>
        [DisplayName("呼吸机使用分钟数")]
        [DataMember]
        public string vent_used_m_cnt { get; set; } 

        /// <summary>
        /// 入院前颅脑损伤患者昏迷天数
        /// </summary>
        [DisplayName("入院前颅脑损伤患者昏迷天数")]
        [DataMember]
        public string bfadm_coma_days { get; set; } 

        /// <summary>
        /// 入院前颅脑损伤患者昏迷小时数
        /// </summary>
        [DisplayName("入院前颅脑损伤患者昏迷小时数")]
        [DataMember]
        public string bfadm_coma_h_cnt { get; set; } 

        /// <summary>
        /// 入院前颅脑损伤患者昏迷分钟数
        /// </summary>
        [DisplayName("入院前颅脑损伤患者昏迷分钟数")]
        [DataMember]
        public string bfadm_coma_m_cnt { get; set; } 

        /// <summary>
        /// 入院后颅脑损伤患者昏迷天数
        /// </summary>
        [DisplayName("入院后颅脑损伤患者昏迷天数")]
        [DataMember]
        public string afadm_coma_days { get; set; } 

        /// <summary>
        /// 入院后颅脑损伤患者昏迷小时数
        /// </summary>
        [DisplayName("入院后颅脑损伤患者昏迷小时数")]
        [DataMember]
        public string afadm_coma_h_cnt { get; set; } 

        /// <summary>
        /// 入院后颅脑损伤患者昏迷分钟数
        /// </summary>
        [DisplayName("入院后颅脑损伤患者昏迷分钟数")]
        [DataMember]
        public string afadm_coma_m_cnt { get; set; } 

        /// <summary>
        /// 特级护理天数
        /// </summary>
        [DisplayName("特级护理天数")]
        [DataMember]
        public string spga_nurscare_days { get; set; } 

        /// <summary>
        /// 一级护理天数
        /// </summary>
        [DisplayName("一级护理天数")]
        [DataMember]
        public string lv1_nurscare_days { get; set; } 

        /// <summary>
        /// 二级护理天数
        /// </summary>
        [DisplayName("二级护理天数")]
        [DataMember]
        public string scd_nurscare_days { get; set; } 

        /// <summary>
        /// 三级护理天数
        /// </summary>
        [DisplayName("三级护理天数")]
        [DataMember]
        public string lv3_nurscare_days { get; set; } 

        /// <summary>
        /// 离院方式
        /// </summary>
        [DisplayName("离院方式")]
        [DataMember]
        public string dscg_way { get; set; } 

        /// <summary>
        /// 拟接收机构名称
        /// </summary>
        [DisplayName("拟接收机构名称")]
        [DataMember]
        public string acp_optins_name { get; set; } 

        /// <summary>
        /// 拟接收机构代码
        /// </summary>
        [DisplayName("拟接收机构代码")]
        [DataMember]
        public string acp_optins_code { get; set; } 

        /// <summary>
        /// 出院31天内再住院计划标志
        /// </summary>
        [DisplayName("出院31天内再住院计划标志")]
        [DataMember]
        public string dscg31days_rinp_flag { get; set; } 

        /// <summary>
        /// 出院31天内再住院目的
        /// </summary>
        [DisplayName("出院31天内再住院目的")]
        [DataMember]
        public string rinp_pup { get; set; } 

        /// <summary>
        /// 主诊医师姓名
        /// </summary>
        [DisplayName("主诊医师姓名")]
        [DataMember]
        public string chfpdr_name { get; set; } 

        /// <summary>
        /// 主诊医师代码
        /// </summary>
        [DisplayName("主诊医师代码")]
        [DataMember]
        public string chfpdr_code { get; set; } 

        /// <summary>
        /// 业务流水号
        /// </summary>
        [DisplayName("业务流水号")]
        [DataMember]
        [Required(ErrorMessage = "业务流水号不能为空！")]
        public string biz_sn { get; set; } 

        /// <summary>
        /// 票据代码
        /// </summary>
        [DisplayName("票据代码")]
        [DataMember]
        [Required(ErrorMessage = "票据代码不能为空！")]
        public string bill_code { get; set; } 

        /// <summary>
        /// 票据号码
        /// </summary>
        [DisplayName("票据号码")]
        [DataMember]
        [Required(ErrorMessage = "票据号码不能为空！")]
        public string bill_no { get; set; } 

        /// <summary>
        /// 结算开始日期
        /// </summary>
        [DisplayName("结算开始日期")]
        [DataMember]
        [Required(ErrorMessage = "结算开始日期不能为空！")]
        public string setl_begndate { get; set; } 

        /// <summary>
        /// 结算结束日期
        /// </summary>
        [DisplayName("结算结束日期")]
        [DataMember]
        [Required(ErrorMessage = "结算结束日期不能为空！")]
        public string setl_enddate { get; set; } 

        /// <summary>
        /// 个人自付
        /// </summary>
        [DisplayName("个人自付")]
        [DataMember]
        [Required(ErrorMessage = "个人自付不能为空！")]
        public string psn_selfpay_amt { get; set; } 

        /// <summary>
        /// 个人自费
        /// </summary>
        [DisplayName("个人自费")]
        [DataMember]
        [Required(ErrorMessage = "个人自费不能为空！")]
        public string psn_ownpay_fee { get; set; } 

        /// <summary>
        /// 个人账户支出
        /// </summary>
        [DisplayName("个人账户支出")]
        [DataMember]
        [Required(ErrorMessage = "个人账户支出不能为空！")]
        public string acct_payamt { get; set; } 

        /// <summary>
        /// 个人现金支付
        /// </summary>
        [DisplayName("个人现金支付")]
        [DataMember]
        [Required(ErrorMessage = "个人现金支付不能为空！")]
        public string psn_cashpay { get; set; } 

        /// <summary>
        /// 医保支付方式
        /// </summary>
        [DisplayName("医保支付方式")]
        [DataMember]
        [Required(ErrorMessage = "医保支付方式不能为空！")]
        public string hi_paymtd { get; set; } 

        /// <summary>
        /// 医疗机构填报部门
        /// </summary>
        [DisplayName("医疗机构填报部门")]
        [DataMember]
        [Required(ErrorMessage = "医疗机构填报部门不能为空！")]
        public string medins_fill_dept { get; set; } 

        /// <summary>
        /// 医疗机构填报人
        /// </summary>
        [DisplayName("医疗机构填报人")]
        [DataMember]
        [Required(ErrorMessage = "医疗机构填报人不能为空！")]
        public string medins_fill_psn { get; set; } 

        /// <summary>
        /// 医保编号
        /// </summary>
        [DisplayName("医保编号")]
        [DataMember]
        public string hi_no { get; set; } 

        /// <summary>
        /// 医保类型
        /// </summary>
        [DisplayName("医保类型")]
        [DataMember]
        [Required(ErrorMessage = "医保类型不能为空！")]
        public string hi_type { get; set; } 

        /// <summary>
        /// 门慢门特病种名称
        /// </summary>
        [DisplayName("门慢门特病种名称")]
        [DataMember]
        [Required(ErrorMessage = "门慢门特病种名称不能为空！")]
        public string opsp_dise_name { get; set; } 

        /// <summary>
        /// 门慢门特病种目录代码
        /// </summary>
        [DisplayName("门慢门特病种目录代码")]
        [DataMember]
        [Required(ErrorMessage = "门慢门特病种目录代码不能为空！")]
        public string opsp_dise_code { get; set; } 

        /// <summary>
        /// 出院诊断
        /// </summary>
        [DisplayName("出院诊断")]
        [DataMember]
        public string dscg_diag { get; set; } 

        /// <summary>
        /// 责任护士姓名
        /// </summary>
        [DisplayName("责任护士姓名")]
        [DataMember]
        public string resp_nurs_name { get; set; } 

        /// <summary>
        /// 责任护士代码
        /// </summary>
        [DisplayName("责任护士代码")]
        [DataMember]
        public string resp_nurs_code { get; set; } 

        /// <summary>
        /// 医保机构经办人代码
        /// </summary>
        [DisplayName("医保机构经办人代码")]
        [DataMember]
        public string hsorg_opter_code { get; set; } 

        /// <summary>
        /// 状态分类
        /// </summary>
        [DisplayName("状态分类")]
        [DataMember]
        public string stas_type { get; set; } 

        /// <summary>
        /// 医保机构经办人
        /// </summary>
        [DisplayName("医保机构经办人")]
        [DataMember]
        [Required(ErrorMessage = "医保机构经办人不能为空！")]
        public string hsorg_opter_name { get; set; } 

        /// <summary>
        /// 医保机构
        /// </summary>
        [DisplayName("医保机构")]
        [DataMember]
        public string hsorg_name { get; set; } 

        /// <summary>
        /// 医保机构代码
        /// </summary>
        [DisplayName("医保机构代码")]
        [DataMember]
        public string hsorg_code { get; set; } 

        /// <summary>
        /// 审核内容
        /// </summary>
        [DisplayName("审核内容")]
        [DataMember]
        public string chk_cont { get; set; } 

    }

}
