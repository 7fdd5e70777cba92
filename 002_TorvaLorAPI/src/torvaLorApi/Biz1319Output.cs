/*
 * Describes a self-pay ratio row keyed by catalog code, personnel type, ratio type and insured
 * region, with validity and audit data. All members are strings carried by the data contract
 * serializer. [Required] marks which members must hold text when the object is run through
 * DataAnnotations validation. That check happens only when a caller invokes a validator, not
 * during serialization.
 */
using ValnoLio;
using TorvaLorModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    [DataContract]
    public  class zfbl1319Output
    {
        /// <summary>
        /// By default, Required on a string rejects null, empty and whitespace-only values, and
        /// ErrorMessage is the complete reported message, with no placeholder. DataMember leaves
        /// IsRequired false, so a missing element still deserializes to null, and only the
        /// validator would catch it.
        /// </summary>
        [DisplayName("医保目录编码")]
        [DataMember]
        [Required(ErrorMessage = "医保目录编码不能为空！")]
        public string hilist_code { get; set; }
        [DisplayName("医保目录自付比例人员类别")]
        [DataMember]
        [Required(ErrorMessage = "医保目录自付比例人员类别不能为空！")]
        public string selfpay_prop_psn_type { get; set; }
        [DisplayName("目录自付比例类别")]
        [DataMember]
        [Required(ErrorMessage = "目录自付比例类别不能为空！")]
        public string selfpay_prop_type { get; set; }
        [DisplayName("参保机构医保区划")]
        [DataMember]
        [Required(ErrorMessage = "参保机构医保区划不能为空！")]
        public string insu_admdvs { get; set; }
        [DisplayName("开始日期")]
        [DataMember]
        [Required(ErrorMessage = "开始日期不能为空！")]
        public string begndate { get; set; }
        /// <summary>
        /// enddate has no Required, so a row with no end date passes validation.
        /// </summary>
        [DisplayName("结束日期")]
        [DataMember]
        public string enddate { get; set; }
        /// <summary>
        /// The ratio is text, so any numeric range or format is left to the code that consumes it.
        /// </summary>
        [DisplayName("自付比例")]
        [DataMember]
        [Required(ErrorMessage = "自付比例不能为空！")]
        public string selfpay_prop { get; set; }
        [DisplayName("有效标志")]
        [DataMember]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag { get; set; }
        [DisplayName("唯一记录号")]
        [DataMember]
        [Required(ErrorMessage = "唯一记录号不能为空！")]
        public string rid { get; set; }
        [DisplayName("更新时间")]
        [DataMember]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time { get; set; }
        /// <summary>
        /// From here down, every creator, operator and table field except crte_time is optional
        /// under validation.
        /// </summary>
        [DisplayName("创建人")]
        [DataMember]
        public string crter_id { get; set; }
        [DisplayName("创建人姓名")]
        [DataMember]
        public string crter_name { get; set; }
        [DisplayName("创建时间")]
        [DataMember]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time { get; set; }
        [DisplayName("创建机构")]
        [DataMember]
        public string crte_optins_no { get; set; }
        [DisplayName("经办人")]
        [DataMember]
        public string opter_id { get; set; }
        [DisplayName("经办人姓名")]
        [DataMember]
        public string opter_name { get; set; }
        [DisplayName("经办时间")]
        [DataMember]
        public string opt_time { get; set; }
        [DisplayName("经办机构")]
        [DataMember]
        public string optins_no { get; set; }
        [DisplayName("表名")]
        [DataMember]
        public string tabname { get; set; }
        [DisplayName("统筹区")]
        [DataMember]
        public string poolarea_no { get; set; }
    }
}
