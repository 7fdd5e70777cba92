/*
 * Carries a settlement request in which every property is a DataMember, so a
 * DataContractSerializer writes each one. Fourteen of the sixteen properties are Required; only
 * invono and exp_content may be null. All amounts are strings, so validation checks that they are
 * present but not that they are numeric.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
/// <summary>
/// 门诊费用结算
/// </summary>
namespace torvaLorApi
{
    /// <summary>
    /// Compared with the 2206 pre-settlement request, the first ten fields are the same set but are
    /// all required here. This contract also adds four amount fields, invono, and a typed
    /// exp_content.
    /// </summary>
    [DataContract]
    public class mzjsInput2207_data
    {
        [Required(ErrorMessage= "人员编号不能为空！")]
        [DataMember]
        public string psn_no { get; set; }
        [Required(ErrorMessage= "就诊凭证类型不能为空！")]
        [DataMember]
        public string mdtrt_cert_type { get; set; }
        [Required(ErrorMessage= "就诊凭证编号不能为空！")]
        [DataMember]
        public string mdtrt_cert_no { get; set; }
        [Required(ErrorMessage= "医疗类别不能为空！")]
        [DataMember]
        public string med_type { get; set; }
        [Required(ErrorMessage= "医疗费总额不能为空！")]
        [DataMember]
        public string medfee_sumamt { get; set; }
        [Required(ErrorMessage= "个人结算方式不能为空！")]
        [DataMember]
        public string psn_setlway { get; set; }
        [Required(ErrorMessage= "就诊ID不能为空！")]
        [DataMember]
        public string mdtrt_id { get; set; }
        [Required(ErrorMessage= "收费批次号不能为空！")]
        [DataMember]
        public string chrg_bchno { get; set; }
        [Required(ErrorMessage= "险种类型不能为空！")]
        [DataMember]
        public string insutype { get; set; }
        [Required(ErrorMessage= "个人账户使用标志不能为空！")]
        [DataMember]
        public string acct_used_flag { get; set; }
        /// <summary>
        /// invono is the only optional string in this request.
        /// </summary>
        [DataMember]
        public string invono { get; set; }
        [Required(ErrorMessage= "全自费金额不能为空！")]
        [DataMember]
        public string fulamt_ownpay_amt { get; set; }
        [Required(ErrorMessage= "超限价金额不能为空！")]
        [DataMember]
        public string overlmt_selfpay { get; set; }
        [Required(ErrorMessage= "先行自付金额不能为空！")]
        [DataMember]
        public string preselfpay_amt { get; set; }
        [Required(ErrorMessage= "符合政策范围金额不能为空！")]
        [DataMember]
        public string inscp_scp_amt { get; set; }
        /// <summary>
        /// exp_content is typed as Exp_content rather than a string, so its content is serialized
        /// as a nested object. It carries no Required rule and may be null.
        /// </summary>
        [DataMember]
        public Exp_content exp_content { get; set; }  
    }
}
