/*
 * Identifies the department record to cancel by its code, name and start time, and all three are
 * Required with fixed Chinese messages. Only System.Runtime.Serialization is imported because the
 * validation attributes are written with their full namespace.
 */
using System.Runtime.Serialization;

namespace torvaLorApi
{
    [DataContract]
    public class deptCancel3403_data
    {
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医院科室编码不能为空！")]
        public string hosp_dept_codg { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医院科室名称不能为空！")]
        public string hosp_dept_name { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "开始时间不能为空！")]
        public string begntime { get; set; }
    }
}
