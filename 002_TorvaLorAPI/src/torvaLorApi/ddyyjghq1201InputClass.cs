/*
 * Holds the institution filter for a 1201 request as three optional strings serialized by data
 * contract. None of them is Required, so any may be null.
 */
using System.Runtime.Serialization;

namespace torvaLorApi
{
    [DataContract]
    public class ddyyjghq1201Input_medinsinfo
    {
        [DataMember]
        public string fixmedins_type { get; set; } //定点医疗机构类型
        [DataMember]
        public string fixmedins_name { get; set; } //定点医疗机构名称
        [DataMember]
        public string fixmedins_code { get; set; } //定点医疗机构编码
    }
}
