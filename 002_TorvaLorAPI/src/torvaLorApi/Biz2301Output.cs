/*
 * Carries one fee-detail result line. Its labels cover the item total, quantity, unit price, price
 * cap and self-pay ratio, plus amounts split into fully self-paid, over-limit, pre-self-paid and
 * in-policy parts, the item grade and several flags. Every value, money included, is a string, so
 * this type does no rounding or arithmetic and does not check that the parts add up.
 */
using ValnoLio;
using TorvaLorModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// All members are opted into the data contract and none is marked required, so an absent field
    /// simply deserializes as null.
    /// </summary>
    [DataContract]
    public class zyfyUpload2301Outputlist_result
    {
        [DataMember]
        [DisplayName("费用明细流水号")]
        public string feedetl_sn { get; set; }
        [DataMember]
        [DisplayName("明细项目费用总额")]
        public string det_item_fee_sumamt { get; set; }
        [DataMember]
        [DisplayName("数量")]
        public string cnt { get; set; }
        [DataMember]
        [DisplayName("单价")]
        public string pric { get; set; }
        [DataMember]
        [DisplayName("定价上限金额")]
        public string pric_uplmt_amt { get; set; }
        [DataMember]
        [DisplayName("自付比例")]
        public string selfpay_prop { get; set; }
        [DataMember]
        [DisplayName("全自费金额")]
        public string fulamt_ownpay_amt { get; set; }
        [DataMember]
        [DisplayName("超限价金额")]
        public string overlmt_amt { get; set; }
        [DataMember]
        [DisplayName("先行自付金额")]
        public string preselfpay_amt { get; set; }
        [DataMember]
        [DisplayName("符合政策范围金额")]
        public string inscp_scp_amt { get; set; }
        [DataMember]
        [DisplayName("收费项目等级")]
        public string chrgitm_lv { get; set; }
        [DataMember]
        [DisplayName("医疗收费项目类别")]
        public string med_chrgitm_type { get; set; }
        [DataMember]
        [DisplayName("基本药物标志")]
        public string bas_medn_flag { get; set; }
        [DataMember]
        [DisplayName("医保谈判药品标志")]
        public string hi_nego_drug_flag { get; set; }
        [DataMember]
        [DisplayName("儿童用药标志")]
        public string chld_medc_flag { get; set; }
        [DataMember]
        [DisplayName("目录特项标志")]
        public string list_sp_item_flag { get; set; }
        [DataMember]
        [DisplayName("限制使用标志")]
        public string lmt_used_flag { get; set; }
        [DataMember]
        [DisplayName("直报标志")]
        public string drt_reim_flag { get; set; }
        /// <summary>
        /// memo has no DisplayName, so component-metadata lookups fall back to the property name.
        /// </summary>
        [DataMember]
        public string memo { get; set;}
    }
}
