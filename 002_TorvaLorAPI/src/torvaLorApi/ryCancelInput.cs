/*
 * Carries the two identifiers a 2404 or 2405 cancellation needs. Both are DataMember and Required,
 * so validation fails if either mdtrt_id or psn_no is null, empty or whitespace-only.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 2404  异地就医备案取消
    /// 2405  异地长期居住人员备案取消
    /// </summary>
    [DataContract]
    public class ryCancelInput2404and2405_data
    {
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        /// <summary>
        /// 就诊 ID	
        /// </summary>
        public string mdtrt_id { get; set; }
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }

}
