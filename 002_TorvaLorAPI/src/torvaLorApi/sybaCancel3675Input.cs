/*
 * Identifies a maternity declaration detail to cancel in transaction 3675. Both psn_no and
 * trt_dcla_detl_sn are Required, so validation fails unless each is non-null and not blank.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    //3675   生育待遇申报撤销
    [DataContract]
    public class sybaCancel3675Input_data
    {
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        [DisplayName("待遇申报明细流水号")]
        [DataMember]
        [Required(ErrorMessage = "待遇申报明细流水号不能为空！")]
        /// <summary>
        /// 待遇申报明细流水号
        /// </summary>
        public string trt_dcla_detl_sn { get; set; }

    }
}
