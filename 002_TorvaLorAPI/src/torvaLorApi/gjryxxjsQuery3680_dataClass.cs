/*
 * Defines the input for a 3680 query. Person number, certificate type and certificate number are
 * Required. Visit ID, settlement ID, medical type, a begin/end date range and an extension field
 * are optional. All values are strings serialized by data contract.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class gjryxxjsQuery3680Input_data
    {
        [DataMember, DisplayName("人员编号")]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }
        [DataMember, DisplayName("人员证件类型")]
        [Required(ErrorMessage = "人员证件类型不能为空！")]
        public string psn_cert_type { get; set; }
        [DataMember, DisplayName("人员证件号码")]
        [Required(ErrorMessage = "人员证件号码不能为空！")]
        public string certno { get; set; }
        [DataMember, DisplayName("就诊编号")]
        public string mdtrt_id { get; set; }
        [DataMember, DisplayName("结算编号")]
        public string setl_id { get; set; }
        [DataMember, DisplayName("医疗类别")]
        public string med_type { get; set; }
        /// <summary>
        /// Both query dates are optional and carry no validation, so either may be null
        /// independently of the other.
        /// </summary>
        [DataMember, DisplayName("查询开始日期")]
        public string begin_date { get; set; }
        [DataMember, DisplayName("查询结束日期")]
        public string end_date { get; set; }
        [DataMember, DisplayName("扩展字段")]
        public string exp_content { get; set; }
    }
}
