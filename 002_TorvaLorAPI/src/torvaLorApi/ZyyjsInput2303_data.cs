using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torvaLorApi
{
    /// <summary>
    /// 住院预结算的实体类003
    /// </summary>
    [DataContract]
    public class ZyyjsInput2303_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>            
        [DataMember]
        public string psn_no { get; set; }

        /// <summary>
        /// 就诊凭证类型
        /// </summary>            
        [DataMember]
        public string mdtrt_cert_type { get; set; }

        /// <summary>
        /// 就诊凭证编号
        /// </summary>            
        [DataMember]
        public string mdtrt_cert_no { get; set; }


        /// <summary>
        /// 医疗费总额
        /// </summary>            
        [DataMember]
        public string medfee_sumamt { get; set; }

        /// <summary>
        /// 人员结算方式
        /// </summary>            
        [DataMember]
        public string psn_setlway { get; set; }

        /// <summary>
        /// 就诊ID
        /// </summary>            
        [DataMember]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 个人账户使用标志
        /// </summary>            
        [DataMember]
        public string acct_used_flag { get; set; }

        /// <summary>
        /// 险种类型
        /// </summary>            
        [DataMember]
        public string insutype { get; set; }


        /// <summary>
        /// 发票号
        /// </summary>            
        [DataMember]
        public string invono { get; set; }


        /// <summary>
        /// 中途结算标志
        /// </summary>            
        [DataMember]
        public string mid_setl_flag { get; set; }


        /// <summary>
        /// 全自费金额
        /// </summary>            
        [DataMember]
        public string fulamt_ownpay_amt { get; set; }


        /// <summary>
        /// 超限价金额
        /// </summary>            
        [DataMember]
        public string overlmt_selfpay { get; set; }


        /// <summary>
        /// 先行自付金额
        /// </summary>            
        [DataMember]
        public string preselfpay_amt { get; set; }


        /// <summary>
        /// 符合政策范围金额
        /// </summary>            
        [DataMember]
        public string inscp_scp_amt { get; set; }

        /// <summary>
        /// 出院时间
        /// </summary>            
        [DataMember]
        public string dscgTime { get; set; }

    }
}
