/*
 * Holds filters for a visit query: person number, begin and end time and medical type, plus an
 * optional visit ID.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// The four Required fields fail validation when null or blank; mdtrt_id may stay null, and the
    /// time strings are neither parsed nor compared here.
    /// </summary>
    [DataContract]
    public class jzxxQueryInput5201_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; } 

        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "开始时间不能为空！")]
        public string begntime { get; set; } 

        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "结束时间不能为空！")]
        public string endtime { get; set; } 

        /// <summary>
        /// 医疗类别
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "医疗类别不能为空！")]
        public string med_type { get; set; } 

        /// <summary>
        /// 就诊ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { get; set; } 

    }

}
