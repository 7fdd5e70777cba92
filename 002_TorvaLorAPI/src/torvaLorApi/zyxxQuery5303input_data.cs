/*
 * Query input holding a person number and a required start and end time as serialized strings.
 */
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace torvaLorApi
{
    /// <summary>
    /// /// 新版自助医保5303查询人员信息
    /// </summary>
    [DataContract]
    public class zyxxQuery5303input_data
    {
        /// <summary>
        /// Not Required here, so validation passes with psn_no missing while both times must be
        /// non-empty.
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        public string psn_no { get; set; }

        [DisplayName("开始时间")]
        [DataMember]
        [Required(ErrorMessage = "开始时间不能为空！")]
        public string begntime { get; set; }

        [DisplayName("结束时间")]
        [DataMember]
        [Required(ErrorMessage = "结束时间不能为空！")]
        public string endtime { get; set; }


    }
}
