/*
 * Describes one fund payment line of a settlement: the fund type code and name, the in-scope and
 * payable-limit amounts, the amount paid and process text, each serialized under its property
 * name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
namespace torvaLorApi
{
    [DataContract]
    public class jsxxQueryOutput5203List_setldetail
    {
        /// <summary>
        /// No field here is Required, so every one may be null after deserialization and still pass
        /// validation.
        /// </summary>
        [DataMember]
        [DisplayName("基金支付类型")]
        public string fund_pay_type { get; set; }
        [DataMember]
        [DisplayName("符合政策范围金额")]
        public string inscp_scp_amt { get; set; }
        [DataMember]
        [DisplayName("本次可支付限额金额")]
        public string crt_payb_lmt_amt { get; set; }
        [DataMember]
        [DisplayName("基金支付金额")]
        public string fund_payamt { get; set; }
        [DataMember]
        [DisplayName("基金支付类型名称")]
        public string fund_pay_type_name { get; set; }
        [DataMember]
        [DisplayName("结算过程信息")]
        public string setl_proc_info { get; set; }
    }
}
