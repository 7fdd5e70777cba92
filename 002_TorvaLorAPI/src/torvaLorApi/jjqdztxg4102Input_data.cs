/*
 * Identifies one settlement by person number and settlement ID and carries an audit status for it;
 * Statsinfo gathers a list of these.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// None of the three fields is Required, so null values pass validation.
    /// </summary>
    [DataContract]
    public class jjqdztxg4102Input_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        public string psn_no { get; set; } 

        /// <summary>
        /// 结算ID
        /// </summary>
        [DisplayName("结算ID")]
        [DataMember]
        public string setl_id { get; set; } 

        /// <summary>
        /// 审核状态
        /// </summary>
        [DisplayName("审核状态")]
        [DataMember]
        public string stas_type { get; set; } 

    }

}
