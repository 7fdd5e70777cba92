
namespace torvaLorApi
{
    /// <summary>
    /// Carries the single required serial number returned for a benefit declaration, serialized
    /// under its property name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class mtbba2503Output_result
    {
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "待遇申报明细流水号不能为空！")]
        [System.ComponentModel.DisplayName("待遇申报明细流水号")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string trt_dcla_detl_sn { get; set; }
    }
}
