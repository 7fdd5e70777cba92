/*
 * Carries the 3201 total reconciliation input: insurance type, clearing type, settlement
 * institution, statement period, three amounts and a settlement count, each a string serialized
 * under its property name. insutype, clr_type and the three amounts are [Required], so validation
 * rejects them when null, empty or whitespace. The institution, period and count may stay null.
 * Amounts are not parsed or compared with one another.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 医保机构对总账
    /// </summary>
    [DataContract]
    public class yljgdzzInput3201_data
    {
        /// <summary>
        /// 险种
        /// </summary>
        [DisplayName("险种")]
        [DataMember]
        [Required(ErrorMessage = "险种不能为空！")]
        public string insutype
        {
            // insutype is required here, unlike in the 3274 query input, where the same member may
            // be null.
            get;
            set;
        }

        /// <summary>
        /// 清算类别
        /// </summary>
        [DisplayName("清算类别")]
        [DataMember]
        [Required(ErrorMessage = "清算类别不能为空！")]
        public string clr_type
        {
            // clr_type is also required here, while the 3274 query input leaves it optional.
            get;
            set;
        }

        /// <summary>
        /// 结算经办机构
        /// </summary>
        [DisplayName("结算经办机构")]
        [DataMember]
        public string setl_optins
        {
            get;
            set;
        }

        /// <summary>
        /// 对账开始日期
        /// </summary>
        [DisplayName("对账开始日期")]
        [DataMember]
        public string stmt_begndate
        {
            // stmt_begndate and stmt_enddate are optional and are not ordered against each other,
            // so an unset or reversed period still validates.
            get;
            set;
        }

        /// <summary>
        /// 对账结束日期
        /// </summary>
        [DisplayName("对账结束日期")]
        [DataMember]
        public string stmt_enddate
        {
            get;
            set;
        }

        /// <summary>
        /// 医疗费总额
        /// </summary>
        [DisplayName("医疗费总额")]
        [DataMember]
        [Required(ErrorMessage="医疗费总额不能为空！")]
        public string medfee_sumamt
        {
            get;
            set;
        }

        /// <summary>
        /// 基金支付总额
        /// </summary>
        [DisplayName("基金支付总额")]
        [DataMember]
        [Required(ErrorMessage = "基金支付总额不能为空！")]
        public string fund_pay_sumamt
        {
            get;
            set;
        }

        /// <summary>
        /// 个人账户支付金额
        /// </summary>
        [DisplayName("个人账户支付金额")]
        [DataMember]
        [Required(ErrorMessage = "个人账户支付金额不能为空！")]
        public string acct_pay
        {
            // acct_pay is required and takes the place of the cash amount in the 3202 input; it is
            // not checked against medfee_sumamt or fund_pay_sumamt.
            get;
            set;
        }

        /// <summary>
        /// 定点医药机构结算笔数
        /// </summary>
        [DisplayName("定点医药机构结算笔数")]
        [DataMember]
        public string fixmedins_setl_cnt
        {
            get;
            set;
        }

    }
}
