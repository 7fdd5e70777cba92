/*
 * Query input for a person, a start time and an optional end time, as serialized strings.
 */
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 新版自助医保5304基础设施参保信息查询
    /// </summary>
    [DataContract]
    public class zyxxQryInput5304_data
    {
        /// <summary>
        /// Here psn_no is Required, unlike the 5303 input, so validation fails without it.
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }

        /// <summary>
        /// No date format is checked; any non-empty string passes.
        /// </summary>
        [DisplayName("开始时间")]
        [DataMember]
        [Required(ErrorMessage = "开始时间不能为空！")]
        public string begntime { get; set; }

        [DisplayName("结束时间")]
        [DataMember]
        public string endtime { get; set; }

    }
}
