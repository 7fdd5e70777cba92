/*
 * Mirrors the settlement result shapes for a cancellation. It has a fund-payment breakdown row
 * identical in members and labels to zyjsOutput2304List_setldetail, and a summary class without
 * labels. Compared with zyjsOutput2304_setlinfo, the summary drops the members declared there from
 * psn_no through med_type (except setl_time), along with clr_way and clr_type. It adds hifdm_pay,
 * which that class lacks.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// No DataMember sets IsRequired, so any member missing from incoming data leaves the
    /// corresponding string null without an error.
    /// </summary>
    [DataContract]
    public class zyjsCanceloutput2305List_setldetail
    {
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
    /// <summary>
    /// With no DataMember Name or Order, wire names equal property names and the data contract
    /// serializer orders members alphabetically. Declaring hifdm_pay last therefore does not put it
    /// last in the output.
    /// </summary>
    [DataContract]
    public class zyjsCancelOutput2305_setlinfo
    {
        [DataMember]
        public string mdtrt_id { get; set; }
        [DataMember]
        public string setl_id { get; set; }
        [DataMember]
        public string clr_optins { get; set; }
        [DataMember]
        public string setl_time { get; set; }
        [DataMember]
        public string medfee_sumamt { get; set; }
        [DataMember]
        public string fulamt_ownpay_amt { get; set; }
        [DataMember]
        public string overlmt_selfpay { get; set; }
        [DataMember]
        public string preselfpay_amt { get; set; }
        [DataMember]
        public string inscp_scp_amt { get; set; }
        [DataMember]
        public string act_pay_dedc { get; set; }
        [DataMember]
        public string hifp_pay { get; set; }
        [DataMember]
        public string pool_prop_selfpay { get; set; }
        [DataMember]
        public string cvlserv_pay { get; set; }
        [DataMember]
        public string hifes_pay { get; set; }
        [DataMember]
        public string hifmi_pay { get; set; }
        [DataMember]
        public string hifob_pay { get; set; }
        [DataMember]
        public string maf_pay { get; set; }
        [DataMember]
        public string oth_pay { get; set; }
        [DataMember]
        public string fund_pay_sumamt { get; set; }
        [DataMember]
        public string psn_part_amt { get; set; }
        [DataMember]
        public string acct_pay { get; set; }
        [DataMember]
        public string psn_cash_pay { get; set; }
        [DataMember]
        public string hosp_part_amt { get; set; }
        [DataMember]
        public string balc { get; set; }
        [DataMember]
        public string acct_mulaid_pay { get; set; }
        [DataMember]
        public string medins_setl_id { get; set; }
        [DataMember]
        public string hifdm_pay { get; set; }

    }

}
