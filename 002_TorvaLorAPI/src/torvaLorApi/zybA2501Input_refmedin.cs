/*
 * Carries one referral record for the 2501 call: person, insurance, diagnosis, destination
 * institution and referral details, each a string serialized under its property name. Validation
 * enforces the [Required] members: psn_no, the destination hospital name, the treatment-area
 * division, and the referral type, date, reason and opinion. Every other member may stay null. No
 * date member is parsed, and begndate and enddate are not checked against refl_date or against
 * each other.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    //2501Input_refmedinfo   2501接口集合
    [DataContract]
    public class zybA2501Input_refmedin
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no
        {
            get;
            set;
        }
        /// <summary>
        /// 险种类型
        /// </summary>
        [DisplayName("险种类型")]
        [DataMember]
        public string insutype
        {
            // insutype is optional here, so a referral validates without an insurance type.
            get;
            set;
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        [DisplayName("联系电话")]
        [DataMember]
        public string tel
        {
            get;
            set;
        }
        /// <summary>
        /// 联系地址
        /// </summary>
        [DisplayName("联系地址")]
        [DataMember]
        public string addr
        {
            get;
            set;
        }
        /// <summary>
        /// 参保机构医保区划
        /// </summary>
        [DisplayName("参保机构医保区划")]
        [DataMember]
        public string insu_optins
        {
            // insu_optins is optional although mdtrtarea_admdvs below is required; the two
            // divisions are separate members and are never compared.
            get;
            set;
        }
        /// <summary>
        /// 诊断代码
        /// </summary>
        [DisplayName("诊断代码")]
        [DataMember]
        public string diag_code
        {
            // diag_code and diag_name are both optional and independent, so a diagnosis can be
            // given by name only, by code only, or not at all.
            get;
            set;
        }
        /// <summary>
        /// 诊断名称
        /// </summary>
        [DisplayName("诊断名称")]
        [DataMember]
        public string diag_name
        {
            get;
            set;
        }
        /// <summary>
        /// 疾病病情描述
        /// </summary>
        [DisplayName("疾病病情描述")]
        [DataMember]
        public string dise_cond_dscr
        {
            get;
            set;
        }
        /// <summary>
        /// 转往定点医药机构编号
        /// </summary>
        [DisplayName("转往定点医药机构编号")]
        [DataMember]
        public string reflin_medins_no
        {
            // reflin_medins_no is optional while reflin_medins_name is required, so a destination
            // can be identified by its name alone.
            get;
            set;
        }
        /// <summary>
        /// 转往医院名称
        /// </summary>
        [DisplayName("转往医院名称")]
        [DataMember]
        [Required(ErrorMessage = "转往医院名称不能为空！")]
        public string reflin_medins_name
        {
            get;
            set;
        }
        /// <summary>
        /// 就医地行政区划
        /// </summary>
        [DisplayName("就医地行政区划")]
        [DataMember]
        [Required(ErrorMessage = "就医地行政区划不能为空！")]
        public string mdtrtarea_admdvs
        {
            get;
            set;
        }
        /// <summary>
        /// 医院同意转院标志
        /// </summary>
        [DisplayName("医院同意转院标志")]
        [DataMember]
        public string hosp_agre_refl_flag
        {
            // hosp_agre_refl_flag is an optional string, so its allowed values are not checked
            // here.
            get;
            set;
        }
        /// <summary>
        /// 转院类型
        /// </summary>
        [DisplayName("转院类型")]
        [DataMember]
        [Required(ErrorMessage = "转院类型不能为空！")]
        public string refl_type
        {
            get;
            set;
        }
        /// <summary>
        /// 转院日期
        /// </summary>
        [DisplayName("转院日期")]
        [DataMember]
        [Required(ErrorMessage = "转院日期不能为空！")]
        public string refl_date
        {
            // refl_date is required but unparsed, so any non-blank text passes validation.
            get;
            set;
        }
        /// <summary>
        /// 转院原因
        /// </summary>
        [DisplayName("转院原因")]
        [DataMember]
        [Required(ErrorMessage = "转院原因不能为空！")]
        public string refl_rea
        {
            get;
            set;
        }
        /// <summary>
        /// 转院意见
        /// </summary>
        [DisplayName("转院意见")]
        [DataMember]
        [Required(ErrorMessage = "转院意见不能为空！")]
        public string refl_opnn
        {
            get;
            set;
        }
        /// <summary>
        /// 开始日期
        /// </summary>
        [DisplayName("开始日期")]
        [DataMember]
        public string begndate
        {
            // begndate and enddate are optional, so a referral without a validity window still
            // validates.
            get;
            set;
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        [DisplayName("结束日期")]
        [DataMember]
        public string enddate
        {
            get;
            set;
        }
        /// <summary>
        /// 转诊使用标志
        /// </summary>
        [DisplayName("转诊使用标志")]
        [DataMember]
        public string refl_used_flag
        {
            // refl_used_flag is optional and stays null when the caller does not set it.
            get;
            set;
        }
    }
}
