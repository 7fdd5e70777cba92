/*
 * Carries the 3202 detail reconciliation input: settlement institution, file query number,
 * statement period, three amounts and a settlement count, each a string serialized under its
 * property name. Only the three amount members are [Required]. Validation rejects them when null,
 * empty or whitespace and reports the fixed ErrorMessage, while the period, file number and count
 * may stay null. Amounts are not parsed, so their numeric format is up to the caller.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 医保机构对明细账
    /// </summary>
    [DataContract]
    public class yljgdmxzInput3202_data
    {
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
        /// 文件查询号
        /// </summary>
        [DisplayName("文件查询号")]
        [DataMember]
        public string file_qury_no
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
            // medfee_sumamt is required but is not checked against the fund and cash amounts
            // below, so totals that do not add up still pass validation.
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
        /// 现金支付
        /// </summary>
        [DisplayName("现金支付金额")]
        [DataMember]
        [Required(ErrorMessage = "现金支付金额不能为空！")]
        public string cash_payamt
        {
            // cash_payamt is the third required amount; nothing here checks that fund_pay_sumamt
            // plus this value equals medfee_sumamt.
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
