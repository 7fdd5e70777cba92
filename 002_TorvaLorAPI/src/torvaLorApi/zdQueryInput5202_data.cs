/*
 * Carries the two identifiers for the 5202 request, mdtrt_id and psn_no; both are [Required], so
 * validation rejects a null, empty or whitespace value with its fixed message.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 过会诊断取消请求5202接口
    /// </summary>
    [DataContract]
    public class zdQueryInput5202_data
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id
        {
            get;
            set;
        }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no
        {
            get;
            set;
        }
    }
}
