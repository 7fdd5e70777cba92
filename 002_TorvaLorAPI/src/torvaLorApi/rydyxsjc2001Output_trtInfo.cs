/*
 * Describes one treatment-check result for a person: check type, fund payment type, enjoyment
 * flag, a date range and the check result. All are strings labelled for display and serialized
 * under their property names.
 */
using System.Runtime.Serialization;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// No member carries Required, so DataAnnotations validation accepts an instance with every
    /// field null, and a key missing from the payload simply leaves that property null.
    /// </summary>
    [DataContract]
    public class rydyxsjc2001Output_trtInfo
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("人员编号")]
        public string psn_no { get; set; }
        /// <summary>
        /// 待遇检查类型
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("待遇检查类型")]
        public string trt_chk_type { get; set; }
        /// <summary>
        /// 基金支付类型
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("基金支付类型")]
        public string fund_pay_type { get; set; }
        /// <summary>
        /// 基金款项待遇享受标志
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("基金款项待遇享受标志")]
        public string trt_enjymnt_flag { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("开始日期")]
        public string begndate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("结束日期")]
        public string enddate { get; set; }
        /// <summary>
        /// 待遇检查结果
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("待遇检查结果")]
        public string trt_chk_rslt { get; set; }
    }
}
