using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TorvaLorModel
{
    /// <summary>
    /// 门诊结算费用明细
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class ylpt_mz_seldetail
    {

        /// <summary>
        /// sbj
        /// </summary>
        [DataMember]
        [DisplayName("sbj")]
        public int sbj { get; set; }

        /// <summary>
        /// 医保就诊号
        /// </summary>
        [DataMember]
        [DisplayName("医保就诊号")]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 医保结算号
        /// </summary>
        [DataMember]
        [DisplayName("医保结算号")]
        public string setl_id { get; set; }

        /// <summary>
        /// 个人编号
        /// </summary>
        [DataMember]
        [DisplayName("个人编号")]
        public string psn_no { get; set; }

        /// <summary>
        /// 医院收据号
        /// </summary>
        [DataMember]
        [DisplayName("医院收据号")]
        public string rcpt_no { get; set; }

        /// <summary>
        /// 基金支付类型
        /// </summary>
        [DataMember]
        [DisplayName("基金支付类型")]
        public string fund_pay_type { get; set; }

        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        [DataMember]
        [DisplayName("符合政策范围金额")]
        public decimal? inscp_scp_amt { get; set; }

        /// <summary>
        /// 本次可支付限额金额
        /// </summary>
        [DataMember]
        [DisplayName("本次可支付限额金额")]
        public decimal? crt_payb_lmt_amt { get; set; }

        /// <summary>
        /// 基金支付金额
        /// </summary>
        [DataMember]
        [DisplayName("基金支付金额")]
        public decimal? fund_payamt { get; set; }

        /// <summary>
        /// 基金支付类型名称
        /// </summary>
        [DataMember]
        [DisplayName("基金支付类型名称")]
        public string fund_pay_type_name { get; set; }

        /// <summary>
        /// 结算过程信息
        /// </summary>
        [DataMember]
        [DisplayName("结算过程信息")]
        public string setl_proc_info { get; set; }
    }
}
