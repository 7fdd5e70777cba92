/*
 * Holds the request for transaction 3674 as a data contract in which every property is a
 * DataMember. Only psn_no and begndate carry Required, so DataAnnotations validation accepts a
 * declaration with every other field null. All dates are plain strings and are never parsed or
 * format-checked by this class.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    //3674   生育待遇申报   
    [DataContract]
    public class syba3674Input_data
    {
        [DisplayName("人员编号")]
        [Required(ErrorMessage = "人员编号不能为空！")]
        [DataMember]
        /// <summary>
        /// 人员编号	
        /// </summary>
        public string psn_no { get; set; }
        [DisplayName("孕周数")]
        [DataMember]
        /// <summary>
        /// 孕周数	
        /// </summary>
        public string geso_val { get; set; }
        [DisplayName("胎次")]
        [DataMember]
        /// <summary>
        /// 胎次
        /// </summary>
        public string fetts { get; set; }
        [DisplayName("生育类别")]
        [DataMember]
        /// <summary>
        /// 生育类别	
        /// </summary>
        public string matn_type { get; set; }
        [DisplayName("申报日期")]
        [DataMember]
        /// <summary>
        /// 申报日期	
        /// </summary>
        public string dcla_date { get; set; }
        [DisplayName("生育待遇申报人类别")]
        [DataMember]
        /// <summary>
        /// 生育待遇申报人类别
        /// </summary>
        public string matn_trt_dclaer_type { get; set; }
        [DisplayName("计划生育服务证号")]
        [DataMember]
        /// <summary>
        /// 计划生育服务证号
        /// </summary>
        public string fpsc_no { get; set; }
        /// <summary>
        /// last_mena_date and plan_matn_date are strings even though their summaries mention a date
        /// type. No date conversion or comparison happens here, so plan_matn_date may precede
        /// last_mena_date and still pass validation.
        /// </summary>
        [DisplayName("末次月经日期")]
        [DataMember]
        /// <summary>
        /// typeof="date" end 末次月经日期	
        /// </summary>
        public string last_mena_date { get; set; }
        [DisplayName("预计生育日期")]
        [DataMember]
        /// <summary>
        /// typeof="date" end 预计生育日期	
        /// </summary>
        public string plan_matn_date { get; set; }
        /// <summary>
        /// The three spouse fields are independently optional; nothing requires spus_certno when
        /// spus_cert_type is set, or the reverse.
        /// </summary>
        [DisplayName("配偶姓名")]
        [DataMember]
        /// <summary>
        /// 配偶姓名
        /// </summary>
        public string spus_name { get; set; }
        [DisplayName("配偶证件类型")]
        [DataMember]
        /// <summary>
        /// 配偶证件类型
        /// </summary>
        public string spus_cert_type { get; set; }
        [DisplayName("配偶证件号码")]
        [DataMember]
        /// <summary>
        /// 配偶证件号码	
        /// </summary>
        public string spus_certno { get; set; }
        [DisplayName("生育资格登记状态")]
        [DataMember]
        /// <summary>
        /// 生育资格登记状态	
        /// </summary>
        public string matn_qua_reg_stas { get; set; }
        /// <summary>
        /// begndate is required while enddate is not, and the two are never compared, so an enddate
        /// earlier than begndate passes validation.
        /// </summary>
        [DisplayName("开始日期")]
        [DataMember]
        [Required(ErrorMessage = "开始日期不能为空！")]
        /// <summary>
        /// 开始日期	
        /// </summary>
        public string begndate { get; set; }
        [DisplayName("结束日期")]
        [DataMember]
        /// <summary>
        /// 结束日期	
        /// </summary>
        public string enddate { get; set; }
        /// <summary>
        /// None of the six agent fields is required, and validation does not make them
        /// all-or-nothing. A request may carry agnter_name without agnter_certno or agnter_tel.
        /// </summary>
        [DisplayName("代办人姓名")]
        [DataMember]
        /// <summary>
        /// 代办人姓名
        /// </summary>
        public string agnter_name { get; set; }

        [DisplayName("代办人证件类型")]
        [DataMember]
        /// <summary>
        /// 代办人证件类型
        /// </summary>
        public string agnter_cert_type { get; set; }
        [DisplayName("代办人证件号码")]
        [DataMember]
        /// <summary>
        /// 代办人证件号码	
        /// </summary>
        public string agnter_certno { get; set; }

        [DisplayName("代办人联系方式")]
        [DataMember]
        /// <summary>
        /// 代办人联系方式	
        /// </summary>
        public string agnter_tel { get; set; }
        [DisplayName("代办人联系地址")]
        [DataMember]
        /// <summary>
        /// 代办人联系地址	
        /// </summary>
        public string agnter_addr { get; set; }
        [DisplayName("代办人关系")]
        [DataMember]
        /// <summary>
        /// 代办人关系
        /// </summary>
        public string agnter_rlts { get; set; }
        /// <summary>
        /// memo is optional free text.
        /// </summary>
        [DisplayName("备注")]
        [DataMember]
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }

    }
}
