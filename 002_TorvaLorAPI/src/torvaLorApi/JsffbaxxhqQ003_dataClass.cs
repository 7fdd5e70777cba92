/*
 * Holds the request fields for a Q003 lookup keyed by person number, with an optional medical type
 * and query date. Only psn_no is Required, so the other two may be null or blank.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class JsffbaxxhqQ003Input_data
    {
        [DataMember, DisplayName("人员编号")]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }
        [DataMember, DisplayName("医疗类别")]
        public string med_type { get; set; }
        [DataMember, DisplayName("查询日期")]
        public string aae030 { get; set; }
    }
}
