/*
 * Input model of three string properties, psn_no, omsgid and oinfno, each with a display label and
 * a Required rule that supplies its own error message when data-annotation validation runs.
 */
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// DataContractSerializer writes only members marked DataMember under this attribute, so each
    /// new property needs that mark to be serialized.
    /// </summary>
    [DataContract]//添加数据元素,也符合xml规范
    public class CZJY2601Input_data
    {
        #region 查询参数
        /// <summary>
        /// //人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }

        /// <summary>
        /// //原发送方报文ID
        /// </summary>
        [DisplayName("原发送方报文ID")]
        [DataMember]
        [Required(ErrorMessage = "原发送方报文ID不能为空！")]
        public string omsgid { get; set; }

        /// <summary>
        /// //原交易编号
        /// </summary>
        [DisplayName("原交易编号")]
        [DataMember]
        [Required(ErrorMessage = "原交易编号不能为空！")]
        public string oinfno { get; set; }
        
        #endregion
    }
}
