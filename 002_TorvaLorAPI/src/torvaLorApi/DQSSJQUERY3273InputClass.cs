/*
 * Defines the request body for a 3273 query: the requesting institution, an out-of-area flag (per
 * its display name), the clearing type, the insurance type, a begin/end date window, an extension
 * field and a clearing sub-centre. All values are strings serialized through the data contract.
 * Six of them carry Required attributes, and each Required attribute has a fixed Chinese message
 * with no placeholder.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class DQSSJQUERY3273Input_data
    {
        [DataMember, DisplayName("定点医药机构编号")]
        [Required(ErrorMessage = "定点医药机构编号不能为空！")]
        public string fixmedins_code { get; set; }
        [DataMember, DisplayName("定点医药机构名称")]
        [Required(ErrorMessage = "定点医药机构名称不能为空！")]
        public string fixmedins_name { get; set; }
        [DataMember, DisplayName("异地查询标志")]
        [Required(ErrorMessage = "异地查询标志不能为空！")]
        public string out_flag { get; set; }
        [DataMember, DisplayName("清算类别")]
        public string clr_type { get; set; }
        [DataMember, DisplayName("险种")]
        public string insutype { get; set; }
        /// <summary>
        /// Dates are plain strings. Required rejects only null, empty or whitespace text, so
        /// neither the date format nor the order of begndate and enddate is checked here.
        /// </summary>
        [DataMember, DisplayName("开始日期")]
        [Required(ErrorMessage = "开始日期不能为空！")]
        public string begndate { get; set; }
        [DataMember, DisplayName("结束日期")]
        [Required(ErrorMessage = "结束日期不能为空！")]
        public string enddate { get; set; }
        [DataMember, DisplayName("扩展字段")]
        public string exp_content { get; set; }
        [DataMember, DisplayName("清算分中心")]
        [Required(ErrorMessage = "清算分中心不能为空！")]
        public string clr_options { get; set; }
    }
}
