/*
 * Holds query filters made of a person number, insurance type, clearing type, medical type and
 * clearing agency, bounded by a begin and end date.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// Only begndate and enddate are Required, so a query can leave every other filter null. Both
    /// dates are plain strings, and nothing here checks their format or that begndate precedes
    /// enddate.
    /// </summary>
    [DataContract]
    public class jssxfdquery5207Input_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        public string psn_no { get; set; } 

        /// <summary>
        /// 险种类型
        /// </summary>
        [DisplayName("险种类型")]
        [DataMember]
        public string insutype { get; set; } 

        /// <summary>
        /// 清算类别
        /// </summary>
        [DisplayName("清算类别")]
        [DataMember]
        public string clr_type { get; set; } 

        /// <summary>
        /// 医疗类别
        /// </summary>
        [DisplayName("医疗类别")]
        [DataMember]
        public string med_type { get; set; } 

        /// <summary>
        /// 清算经办机构
        /// </summary>
        [DisplayName("清算经办机构")]
        [DataMember]
        public string clr_optins { get; set; } 

        /// <summary>
        /// 开始日期
        /// </summary>
        [DisplayName("开始日期")]
        [DataMember]
        [Required(ErrorMessage = "开始日期不能为空！")]
        public string begndate { get; set; } 

        /// <summary>
        /// 结束日期
        /// </summary>
        [DisplayName("结束日期")]
        [DataMember]
        [Required(ErrorMessage = "结束日期不能为空！")]
        public string enddate { get; set; } 

    }

}
