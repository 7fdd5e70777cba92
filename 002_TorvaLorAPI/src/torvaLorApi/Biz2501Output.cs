/*
 * Wraps one string result. [Required] makes null, empty or whitespace values fail DataAnnotations
 * validation with the given message.
 */
using TorvaLorModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    [DataContract]
    public class zyba2501Output_result
    {
        [DataMember]
        [Required(ErrorMessage = "待遇申报明细流水号不能为空！")]
        [DisplayName("待遇申报明细流水号")]
        public string trt_dcla_detl_sn { get; set; }

    }
}
