using System.Runtime.Serialization;


namespace torvaLorApi
{
    //2206A  门诊特殊病费用预结算
    [DataContract]
    public class mzyjsInput2206A_data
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
        /// 医疗类别
        /// </summary>
        [DataMember]
        public string med_type { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        [DataMember]
        public string medfee_sumamt { get; set; }
        /// <summary>
        /// 个人结算方式
        /// </summary>
        [DataMember]
        public string psn_setlway { get; set; }
        /// <summary>
        /// 就诊 ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 收费批次号
        /// </summary>
        [DataMember]
        public string chrg_bchno { get; set; }
        /// <summary>
        /// 个人账户使用标志
        /// </summary>
        [DataMember]
        public string acct_used_flag { get; set; }
        //insutype	险种类型	string	是
        [DataMember]
        public string insutype { get; set; }
    }
}
