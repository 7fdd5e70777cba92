using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 门诊结算发送数据
    /// </summary>
    [DataContract]
    public class mzjsInput2207A_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { set; get; }

        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        [DataMember]
        public string mdtrt_cert_type { set; get; }

        /// <summary>
        /// 就诊凭证编号
        /// </summary>
        [DataMember]
        public string mdtrt_cert_no { set; get; }

        /// <summary>
        /// 医疗类别
        /// </summary>
        [DataMember]
        public string med_type { set; get; }

        /// <summary>
        /// 医疗费总额
        /// </summary>
        [DataMember]
        public string medfee_sumamt { set; get; }

        /// <summary>
        /// 个人结算方式
        /// </summary>
        [DataMember]
        public string psn_setlway { set; get; }

        /// <summary>
        /// 医疗服务机构就诊ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { set; get; }

        /// <summary>
        /// 收费批次号字段
        /// </summary>
        [DataMember]
        public string chrg_bchno { set; get; }

        /// <summary>
        /// 险种类型
        /// </summary>
        [DataMember]
        public string insutype { set; get; }

        /// <summary>
        /// 个人账户使用标志
        /// </summary>
        [DataMember]
        public string acct_used_flag { set; get; }

        /// <summary>
        /// 发票号
        /// </summary>
        [DataMember]
        public string invono { set; get; }

        /// <summary>
        /// 全自费金额
        /// </summary>
        [DataMember]
        public string fulamt_ownpay_amt { set; get; }

        /// <summary>
        /// 超限价自费费用
        /// </summary>
        [DataMember]
        public string overlmt_selfpay { set; get; }

        /// <summary>
        /// 先行自付金额
        /// </summary>
        [DataMember]
        public string preselfpay_amt { set; get; }

        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        [DataMember]
        public string inscp_scp_amt { set; get; }

        /// <summary>
        /// 扩展信息
        /// </summary>
        [DataMember]
        public Exp_content exp_content { set; get; }

    }

    /// <summary>
    /// 扩展信息
    /// </summary>
    [DataContract]
    public class Exp_content
    {
        /// <summary>
        /// 分段结算异地就诊发票信息
        /// </summary>
        [DataMember]
        public string xzcsplfd_transfer_info { set; get; }

        /// <summary>
        /// 门诊
        /// </summary>
        [DataMember]
        public String sum_Amou { set; get; }

        /// <summary>
        /// 电子票据代码
        /// </summary>
        [DataMember]
        public string elec_bill_code { set; get; }
    }

   
}
