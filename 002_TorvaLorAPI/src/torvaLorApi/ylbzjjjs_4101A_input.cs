/*
 * Holds the fields of the 4101A medical insurance payment settlement list: person, contact,
 * admission, discharge, diagnosis, nursing, bill and settlement-period details, all as strings
 * serialized under their property names. DataAnnotations validation enforces only the members
 * marked [Required]. A null, empty or whitespace-only value in any of them fails with that
 * member's fixed ErrorMessage, while every other member may stay null. No member converts or
 * range-checks its value, so dates, weights, durations and day counts must already be in the text
 * form the receiver expects. The class has no constructor or behaviour; callers fill it property
 * by property before it is validated and serialized.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 医保支付结算4101A
    /// </summary>
    [DataContract]
    public class ylbzjjjs_4101A_input
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no
        {
            // psn_no, mdtrt_id and setl_id together identify the person, the visit and the
            // settlement the list belongs to, and each of the three must be non-blank.
            get;
            set;
        }

        /// <summary>
        /// 就诊ID
        /// </summary>
        [DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id
        {
            get;
            set;
        }

        /// <summary>
        /// 结算ID
        /// </summary>
        [DisplayName("结算ID")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id
        {
            get;
            set;
        }

        /// <summary>
        /// 医保编号
        /// </summary>
        [DisplayName("医保编号")]
        [DataMember]
        public string hi_no
        {
            // hi_no, medcasno and dcla_time are optional and stay null when the caller has no
            // value for them.
            get;
            set;
        }

        /// <summary>
        /// 病案号
        /// </summary>
        [DisplayName("病案号")]
        [DataMember]
        public string medcasno
        {
            get;
            set;
        }

        /// <summary>
        /// 申报时间
        /// </summary>
        [DisplayName("申报时间")]
        [DataMember]
        public string dcla_time
        {
            get;
            set;
        }

        /// <summary>
        /// 国籍
        /// </summary>
        [DisplayName("国籍")]
        [DataMember]
        [Required(ErrorMessage = "国籍不能为空！")]
        public string ntly
        {
            // ntly and prfs are required, so a caller must supply a non-blank value for each of
            // them before validation passes.
            get;
            set;
        }

        /// <summary>
        /// 职业
        /// </summary>
        [DisplayName("职业")]
        [DataMember]
        [Required(ErrorMessage = "职业不能为空！")]
        public string prfs
        {
            get;
            set;
        }

        /// <summary>
        /// 现住址
        /// </summary>
        [DisplayName("现住址")]
        [DataMember]
        public string curr_addr
        {
            // The current-address and employer members from here to poscode are optional; the
            // contact person's relationship, address and telephone further down are required.
            get;
            set;
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        [DisplayName("单位名称")]
        [DataMember]
        public string emp_name
        {
            get;
            set;
        }

        /// <summary>
        /// 单位地址
        /// </summary>
        [DisplayName("单位地址")]
        [DataMember]
        public string emp_addr
        {
            get;
            set;
        }

        /// <summary>
        /// 单位电话
        /// </summary>
        [DisplayName("单位电话")]
        [DataMember]
        public string emp_tel
        {
            get;
            set;
        }

        /// <summary>
        /// 邮编
        /// </summary>
        [DisplayName("邮编")]
        [DataMember]
        public string poscode
        {
            get;
            set;
        }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        [DisplayName("联系人姓名")]
        [DataMember]
        public string coner_name
        {
            get;
            set;
        }

        /// <summary>
        /// 与患者关系
        /// </summary>
        [DisplayName("与患者关系")]
        [DataMember]
        [Required(ErrorMessage = "与患者关系不能为空！")]
        public string patn_rlts
        {
            // patn_rlts is required although coner_name above is optional, so a request can
            // validate with a relationship but no contact name.
            get;
            set;
        }

        /// <summary>
        /// 联系人地址
        /// </summary>
        [DisplayName("联系人地址")]
        [DataMember]
        [Required(ErrorMessage = "联系人地址不能为空！")]
        public string coner_addr
        {
            get;
            set;
        }

        /// <summary>
        /// 联系人电话
        /// </summary>
        [DisplayName("联系人电话")]
        [DataMember]
        [Required(ErrorMessage = "联系人电话不能为空！")]
        public string coner_tel
        {
            get;
            set;
        }

        /// <summary>
        /// 新生儿入院类型
        /// </summary>
        [DisplayName("新生儿入院类型")]
        [DataMember]
        public string nwb_admtype
        {
            get;
            set;
        }

        /// <summary>
        /// 新生儿入院类型
        /// </summary>
        [DisplayName("新生儿入院类型")]
        [DataMember]
        public string nwb_adm_type
        {
            // nwb_adm_type is a separate member from nwb_admtype and is serialized under its own
            // name, so a value set on one is not read through the other.
            get;
            set;
        }

        /// <summary>
        /// 新生儿出生体重
        /// </summary>
        [DisplayName("新生儿出生体重")]
        [DataMember]
        public string nwb_bir_wt
        {
            // The newborn weights are plain strings; nothing here restricts their unit, their
            // format or whether they are numeric at all.
            get;
            set;
        }

        /// <summary>
        /// 新生儿入院体重
        /// </summary>
        [DisplayName("新生儿入院体重")]
        [DataMember]
        public string nwb_adm_wt
        {
            get;
            set;
        }
        /// <summary>
        /// 多新生儿出生体重
        /// </summary>
        [DisplayName("多新生儿出生体重")]
        [DataMember]
        public string mul_nwb_bir_wt
        {
            // mul_nwb_bir_wt and mul_nwb_adm_wt are each a single string, so values for several
            // newborns must be combined by the caller before assignment.
            get;
            set;
        }

        /// <summary>
        /// 多新生儿入院体重
        /// </summary>
        [DisplayName("多新生儿入院体重")]
        [DataMember]
        public string mul_nwb_adm_wt
        {
            get;
            set;
        }

        /// <summary>
        /// 门诊慢特病诊断科别
        /// </summary>
        [DisplayName("门诊慢特病诊断科别")]
        [DataMember]
        public string opsp_diag_caty
        {
            // opsp_diag_caty and opsp_mdtrt_date are optional strings, and nothing links them to
            // the admission and discharge members below.
            get;
            set;
        }
        /// <summary>
        /// 门诊慢特病就诊日期
        /// </summary>
        [DisplayName("门诊慢特病就诊日期")]
        [DataMember]
        public string opsp_mdtrt_date
        {
            get;
            set;
        }

        /// <summary>
        /// 入院途径
        /// </summary>
        [DisplayName("入院途径")]
        [DataMember]
        public string adm_way
        {
            get;
            set;
        }
        /// <summary>
        /// 治疗类别
        /// </summary>
        [DisplayName("治疗类别")]
        [DataMember]
        public string trt_type
        {
            get;
            set;
        } 

        /// <summary>
        /// 入院时间
        /// </summary>
        [DisplayName("入院时间")]
        [DataMember]
        public string adm_time
        {
            // adm_time and dscg_time are both optional and are never compared, so an admission
            // time later than the discharge time still passes validation here.
            get;
            set;
        }

        /// <summary>
        /// 转科科别
        /// </summary>
        [DisplayName("转科科别")]
        [DataMember]
        public string refldept_dept
        {
            get;
            set;
        }


        /// <summary>
        /// 出院时间
        /// </summary>
        [DisplayName("出院时间")]
        [DataMember]
        public string dscg_time
        {
            get;
            set;
        }
        /// <summary>
        /// 出院科别
        /// </summary>
        [DisplayName("出院科别")]
        [DataMember]
        [Required(ErrorMessage = "出院科别不能为空！")]
        public string dscg_caty
        {
            // dscg_caty is the only required member among the admission, transfer and discharge
            // fields.
            get;
            set;
        }

        /// <summary>
        /// 门（急）诊诊断（西医诊断）
        /// </summary>
        [DisplayName("门（急）诊诊断（西医诊断）")]
        [DataMember]
        public string otp_wm_dise
        {
            // The Western and the traditional Chinese medicine diagnoses each come as a name and
            // code pair; none of the four is required, and a code may be sent without its name.
            get;
            set;
        }
        /// <summary>
        /// 西医疾病代码
        /// </summary>
        [DisplayName("西医疾病代码")]
        [DataMember]
        public string wm_dise_code
        {
            get;
            set;
        }
        /// <summary>
        ///门（急）诊诊断（中医诊断）
        /// </summary>
        [DisplayName("门（急）诊诊断（中医诊断）")]
        [DataMember]
        public string otptcmdise
        {
            get;
            set;
        }
        /// <summary>
        /// 中医疾病代码
        /// </summary>
        [DisplayName("中医疾病代码")]
        [DataMember]
        public string tcmdisecode
        {
            get;
            set;
        }
        /// <summary>
        /// 呼吸机使用时长
        /// </summary>
        [DisplayName("呼吸机使用时长")]
        [DataMember]
        public string vent_used_dura
        {
            // The ventilator and coma durations are strings with no numeric check, so a value such
            // as "-1" validates just like "3".
            get;
            set;
        }
        /// <summary>
        /// 颅脑损伤患者入院前昏迷时长
        /// </summary>
        [DisplayName("颅脑损伤患者入院前昏迷时长")]
        [DataMember]
        public string pwcry_bfadm_coma_dura
        {
            get;
            set;
        }
        /// <summary>
        /// 颅脑损伤患者入院后昏迷时长
        /// </summary>
        [DisplayName("颅脑损伤患者入院后昏迷时长")]
        [DataMember]
        public string pwcry_afadm_coma_dura
        {
            get;
            set;
        }

        /// <summary>
        /// 特级护理天数
        /// </summary>
        [DisplayName("特级护理天数")]
        [DataMember]
        public string spga_nurscare_days
        {
            // The four nursing-level day counts are independent members; nothing sums them or
            // compares them with the length of stay.
            get;
            set;
        }
        /// <summary>
        /// 一级护理天数
        /// </summary>
        [DisplayName("一级护理天数")]
        [DataMember]
        public string lv1_nurscare_days
        {
            get;
            set;
        }
        /// <summary>
        /// 二级护理天数
        /// </summary>
        [DisplayName("二级护理天数")]
        [DataMember]
        public string scd_nurscare_days
        {
            get;
            set;
        }
        /// <summary>
        /// 三级护理天数
        /// </summary>
        [DisplayName("三级护理天数")]
        [DataMember]
        public string lv3_nurscare_days
        {
            get;
            set;
        }

        /// <summary>
        /// 离院方式
        /// </summary>
        [DisplayName("离院方式")]
        [DataMember]
        public string dscg_way
        {
            // dscg_way and the two receiving-institution members are optional, so the receiving
            // pair can be sent empty whatever discharge way is given.
            get;
            set;
        }


        /// <summary>
        /// 拟接收机构名称
        /// </summary>
        [DisplayName("拟接收机构名称")]
        [DataMember]
        public string acp_medins_name
        {
            get;
            set;
        }

        /// <summary>
        /// 拟接收机构代码
        /// </summary>
        [DisplayName("拟接收机构代码")]
        [DataMember]
        public string acp_optins_code
        {
            get;
            set;
        }


        /// <summary>
        /// 票据代码
        /// </summary>
        [DisplayName("票据代码")]
        [DataMember]
        [Required(ErrorMessage="票据代码不能为空！")]
        public string bill_code
        {
            // bill_code, bill_no and biz_sn are all required, so each must be non-blank or
            // validation fails with its own message.
            get;
            set;
        }

        /// <summary>
        /// 票据号码
        /// </summary>
        [DisplayName("票据号码")]
        [DataMember]
        [Required(ErrorMessage = "票据号码不能为空！")]
        public string bill_no
        {
            get;
            set;
        }

        /// <summary>
        /// 业务流水号
        /// </summary>
        [DisplayName("业务流水号")]
        [DataMember]
        [Required(ErrorMessage = "业务流水号不能为空！")]
        public string biz_sn
        {
            get;
            set;
        }

        /// <summary>
        /// 出院31天内再住院计划标志
        /// </summary>
        [DisplayName("出院31天内再住院计划标志")]
        [DataMember]
        public string days_rinp_flag_31
        {
            // The two 31-day readmission members are optional and independent, so a purpose can be
            // set while the flag is null.
            get;
            set;
        }

        /// <summary>
        /// 出院31天内再住院计划目的
        /// </summary>
        [DisplayName("出院31天内再住院计划目的")]
        [DataMember]
        public string days_rinp_pup_31
        {
            get;
            set;
        }

        /// <summary>
        /// 主诊医师代码
        /// </summary>
        [DisplayName("主诊医师代码")]
        [DataMember]
        public string chfpdr_code
        {
            get;
            set;
        }

        /// <summary>
        /// 结算开始日期
        /// </summary>
        [DisplayName("结算开始日期")]
        [DataMember]
        [Required(ErrorMessage = "结算开始日期不能为空！")]
        public string setl_begn_date
        {
            // setl_begn_date and setl_end_date are required strings that are neither parsed nor
            // checked against each other.
            get;
            set;
        }

        /// <summary>
        /// 结算结束日期
        /// </summary>
        [DisplayName("结算结束日期")]
        [DataMember]
        [Required(ErrorMessage = "结算结束日期不能为空！")]
        public string setl_end_date
        {
            get;
            set;
        }

        /// <summary>
        /// 医疗机构填报部门
        /// </summary>
        [DisplayName("医疗机构填报部门")]
        [DataMember]
        [Required(ErrorMessage = "医疗机构填报部门不能为空！")]
        public string medins_fill_dept
        {
            // medins_fill_dept and medins_fill_psn are required, so every submission must name the
            // filling department and the person who filled it in.
            get;
            set;
        }

        /// <summary>
        /// 医疗机构填报人
        /// </summary>
        [DisplayName("医疗机构填报人")]
        [DataMember]
        [Required(ErrorMessage = "医疗机构填报人不能为空！")]
        public string medins_fill_psn
        {
            get;
            set;
        }

        /// <summary>
        ///责任护士代码
        /// </summary>
        [DisplayName("责任护士代码")]
        [DataMember]
        public string resp_nurs_code
        {
            get;
            set;
        }

        /// <summary>
        /// 状态分类
        /// </summary>
        [DisplayName("状态分类")]
        [DataMember]
        public string stas_type
        {
            // stas_type and hi_paymtd are optional and stay null when absent.
            get;
            set;
        }

        /// <summary>
        /// 医保支付方式
        /// </summary>
        [DisplayName("医保支付方式")]
        [DataMember]
        public string hi_paymtd
        {
            get;
            set;
        }

     
    }
}
