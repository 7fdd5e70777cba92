using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    //3271   清算申请
    [DataContract]
    public class QSSQInput3271_data
    {
        [DisplayName("定点医药机构编号")]
        [DataMember]
        [Required(ErrorMessage= "定点医药机构编号不能为空！")] 
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        [DisplayName("定点医药机构名称")]
        [DataMember]
        [Required(ErrorMessage= "定点医药机构名称不能为空！")] 
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }
        [DisplayName("清算类别")]
        [DataMember]
        [Required(ErrorMessage= "清算类别不能为空！")] 
        /// <summary>
        /// 清算类别
        /// </summary>
        public string clr_type { get; set; }
        [DisplayName("清算分中心")]
        [DataMember]
        [Required(ErrorMessage= "清算分中心不能为空！")] 
        /// <summary>
        /// 清算分中心
        /// </summary>
        public string clr_options { get; set; }
        [DisplayName("险种")]
        [DataMember]
        /// <summary>
        /// 险种
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// clr_ym is required here but optional in the 3272 cancellation request.
        /// </summary>
        [DisplayName("清算年月")]
        [DataMember]
        [Required(ErrorMessage= "清算年月不能为空！")] 
        /// <summary>
        /// 清算年月	
        /// </summary>
        public string clr_ym { get; set; }
        /// <summary>
        /// clr_cnt, medfee_sumamt and optins_pay_sumamt have no Required attribute, so an
        /// application passes validation without them. Because they are strings, values such as
        /// "12" or "abc" are equally accepted, and nothing checks that they are numeric.
        /// </summary>
        [DisplayName("本次参与月结算条数")]
        [DataMember]
        /// <summary>
        /// 本次参与月结算条数	
        /// </summary>
        public string clr_cnt { get; set; }
        [DisplayName("医疗费总额")]
        [DataMember]
        /// <summary>
        /// 医疗费总额	
        /// </summary>
        public string medfee_sumamt { get; set; }
        [DisplayName("经办机构支付总额")]
        [DataMember]
        /// <summary>
        /// 经办机构支付总额	
        /// </summary>
        public string optins_pay_sumamt { get; set; }
        [DisplayName("经办人编号")]
        [DataMember]
        [Required(ErrorMessage= "经办人编号不能为空！")] 
        /// <summary>
        /// 经办人编号
        /// </summary>
        public string opter_id { get; set; }
        [DisplayName("经办人姓名")]
        [DataMember]
        [Required(ErrorMessage= "经办人姓名不能为空！")] 
        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string opter_name { get; set; }
        /// <summary>
        /// exp_content is an unvalidated free-text string.
        /// </summary>
        [DisplayName("扩展字段")]
        [DataMember]
        public string exp_content { get; set; }
    }
}
