/*
 * Carries the input for the 2502 cancellation. trt_dcla_detl_sn and psn_no are [Required] and are
 * rejected when null, empty or whitespace, while memo is optional free text. All three are strings
 * serialized under their property names.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 就诊待遇申报取消2502接口参数
    /// </summary>
    [DataContract]
    public class zybaCancel2502input_data
    {
        /// <summary>
        /// 待遇申报明细流水号
        /// </summary>
        [DisplayName("待遇申报明细流水号")]
        [DataMember]
        [Required(ErrorMessage = "待遇申报明细流水号不能为空！")]
        public string trt_dcla_detl_sn
        {
            get;
            set;
        }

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
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [DataMember]
        public string memo
        {
            get;
            // memo has no length or content check here and may be left null.
            set;
        }
    }
}
