/*
 * Holds paged query filters over a time window. Begin and end time, insurance type and clearing
 * type are Required, while clearing sub-center, person number, refund flag, medical type, the
 * reconciliation and clearing flags and an extension field are optional. page_num and page_size
 * are Required too, so every valid request names the page it wants.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// All values are strings, including the page numbers and the two flags documented as 1 or 0,
    /// so this type does no numeric parsing, range check or allowed-value check. A page_size of "0"
    /// or "abc" passes Required validation, which by default rejects only null, empty and
    /// whitespace-only text.
    /// </summary>
    [DataContract]
    public class jsxxQuery5262Input_data
    {
        /// <summary>
        /// 查询开始时间
        /// </summary>
        [DisplayName("查询开始时间")]
        [DataMember]
        [Required(ErrorMessage = "查询开始时间不能为空！")]
        public string q_begntime { get; set; } 

        /// <summary>
        /// 查询结束时间
        /// </summary>
        [DisplayName("查询结束时间")]
        [DataMember]
        [Required(ErrorMessage = "查询结束时间不能为空！")]
        public string q_endtime { get; set; } 

        /// <summary>
        /// 险种
        /// </summary>
        [DisplayName("险种")]
        [DataMember]
        [Required(ErrorMessage = "险种不能为空！")]
        public string insutype { get; set; } 

        /// <summary>
        /// 清算类别
        /// </summary>
        [DisplayName("清算类别")]
        [DataMember]
        [Required(ErrorMessage = "清算类别不能为空！")]
        public string clr_type { get; set; } 

        /// <summary>
        /// 清算分中心
        /// </summary>
        [DisplayName("清算分中心")]
        [DataMember]
        public string clr_optins { get; set; } 

        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        public string psn_no { get; set; } 

        /// <summary>
        /// 退费结算标志
        /// </summary>
        [DisplayName("退费结算标志")]
        [DataMember]
        public string refd_setl_flag { get; set; } 

        /// <summary>
        /// 医疗类型
        /// </summary>
        [DisplayName("医疗类型")]
        [DataMember]
        public string med_type { get; set; } 

        /// <summary>
        /// 是否已对账1 已对账，0未对账
        /// </summary>
        [DisplayName("是否已对账1 已对账，0未对账")]
        [DataMember]
        public string medins_stmt_flag { get; set; } 

        /// <summary>
        /// 是否已对账1已清算，0未清算
        /// </summary>
        [DisplayName("是否已对账1已清算，0未清算")]
        [DataMember]
        public string is_clred { get; set; } 

        /// <summary>
        /// 当前页
        /// </summary>
        [DisplayName("当前页")]
        [DataMember]
        [Required(ErrorMessage = "当前页不能为空！")]
        public string page_num { get; set; } 

        /// <summary>
        /// 页面大小
        /// </summary>
        [DisplayName("页面大小")]
        [DataMember]
        [Required(ErrorMessage = "页面大小不能为空！")]
        public string page_size { get; set; } 

        /// <summary>
        /// 扩展字段
        /// </summary>
        [DisplayName("扩展字段")]
        [DataMember]
        public string exp_content { get; set; } 

    }

}
