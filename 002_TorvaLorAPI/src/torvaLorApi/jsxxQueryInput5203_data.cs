/*
 * Identifies one settlement by person number, settlement ID and visit ID, all three Required.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// No DisplayName is set here; each validation failure reports its own fixed ErrorMessage.
    /// </summary>
    [DataContract]
    public class jsxxQueryInput5203_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; } 

        /// <summary>
        /// 结算ID
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { get; set; } 

        /// <summary>
        /// 就诊ID
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { get; set; } 

    }

}
