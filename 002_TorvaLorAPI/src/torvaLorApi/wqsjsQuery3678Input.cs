/*
 * Holds the query for transaction 3678 as a data contract in which every property is a DataMember.
 * Four fields are Required: begndate, enddate, page_num and page_size. The seven filters insutype,
 * clr_type, clr_optins, certno, psn_no, refd_setl_flag and med_type may be null.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    //3678   未清算结算信息查询
    [DataContract]
    public class wqsjsQuery3678Input_data
    {
        [DisplayName("险种")]
        [DataMember]
        /// <summary>
        /// 险种
        /// </summary>
        public string insutype { get; set; }
        [DisplayName("清算类别")]
        [DataMember]
        /// <summary>
        /// 清算类型	
        /// </summary>
        public string clr_type { get; set; }
        /// <summary>
        /// Both dates are required strings. Validation checks neither their format nor that
        /// begndate precedes enddate.
        /// </summary>
        [DisplayName("开始日期")]
        [DataMember]
        [Required(ErrorMessage = "开始日期不能为空！")]
        /// <summary>
        /// 开始日期	
        /// </summary>
        public string begndate { get; set; }
        [DisplayName("结束日期")]
        [DataMember]
        [Required(ErrorMessage = "结束日期不能为空！")]
        /// <summary>
        /// 结束日期	
        /// </summary>
        public string enddate { get; set; }
        /// <summary>
        /// This is spelled clr_optins, not clr_options as in the 3271 and 3272 requests. Because
        /// DataMember sets no Name, the serialized element name is the property name exactly as
        /// spelled.
        /// </summary>
        [DisplayName("清算经办机构")]
        [DataMember]
        /// <summary>
        /// 清算经办机构	
        /// </summary>
        public string clr_optins { get; set; }
        [DisplayName("证件号码")]
        [DataMember]
        /// <summary>
        /// 证件号码	
        /// </summary>
        public string certno { get; set; }
        [DisplayName("人员编号")]
        [DataMember]
        /// <summary>
        /// 人员编号	
        /// </summary>
        public string psn_no { get; set; }
        [DisplayName("退费标志")]
        [DataMember]
        /// <summary>
        /// 退费标志	
        /// </summary>
        public string refd_setl_flag { get; set; }
        [DisplayName("医疗类别")]
        [DataMember]
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// page_num and page_size are Required strings, so "0" or non-numeric text still passes
        /// validation.
        /// </summary>
        [DisplayName("分页页码")]
        [DataMember]
        [Required(ErrorMessage = "分页页码不能为空！")]
        /// <summary>
        /// 分页页码
        /// </summary>
        public string page_num { get; set; }
        [DisplayName("分页大小")]
        [DataMember]
        [Required(ErrorMessage = "分页大小不能为空！")]
        /// <summary>
        /// 分页大小	
        /// </summary>
        public string page_size { get; set; }
    }
}
