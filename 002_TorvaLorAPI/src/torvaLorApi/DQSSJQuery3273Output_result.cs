/*
 * Defines a flat record of strings for data contract serialization, one row per settlement summary
 * as its display labels describe it. Every property carries [DataMember], so all eleven are
 * serialized under their property names. The [Required] attributes on ten of them only take effect
 * when a DataAnnotations validator checks the object.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
	[DataContract]
    public class DQSSJQuery3273Output_result
    {
        [DisplayName("定点医药机构编号")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构编号不能为空！")]
        public string fixmedins_code { get; set; }

        [DisplayName("定点医药机构名称")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构名称不能为空！")]
        public string fixmedins_name { get; set; }

        /// <summary>
        /// clr_optins is the only member without [Required], so validation accepts it as null or
        /// empty.
        /// </summary>
        [DisplayName("清算机构")]
        [DataMember]
        public string clr_optins { get; set; }

        [DisplayName("清算类别")]
        [DataMember]
        [Required(ErrorMessage = "清算类别不能为空！")]
        public string clr_type { get; set; }

        [DisplayName("险种")]
        [DataMember]
        [Required(ErrorMessage = "险种不能为空！")]
        public string insutype { get; set; }

        /// <summary>
        /// Amounts and counts stay strings, so text such as "0.00" keeps its format. A value of "0"
        /// satisfies [Required], but an empty or whitespace-only string fails it because
        /// AllowEmptyStrings defaults to false.
        /// </summary>
        [DisplayName("医疗费总额")]
        [DataMember]
        [Required(ErrorMessage = "医疗费总额不能为空！")]
        public string hicent_medfee_sumamt { get; set; }

        [DisplayName("基金支付总额")]
        [DataMember]
        [Required(ErrorMessage = "基金支付总额不能为空！")]
        public string hif_pay_sumamt { get; set; }

        [DisplayName("个人账户支出")]
        [DataMember]
        [Required(ErrorMessage = "个人账户支出不能为空！")]
        public string hicent_acct_pay { get; set; }

        [DisplayName("结算笔数")]
        [DataMember]
        [Required(ErrorMessage = "结算笔数不能为空！")]
        public string hicent_setl_cnt { get; set; }

        [DisplayName("经办人编号")]
        [DataMember]
        [Required(ErrorMessage = "经办人编号不能为空！")]
        public string opter_id { get; set; }

        [DisplayName("经办人姓名")]
        [DataMember]
        [Required(ErrorMessage = "经办人姓名不能为空！")]
        public string opter_name { get; set; }

    }
}
