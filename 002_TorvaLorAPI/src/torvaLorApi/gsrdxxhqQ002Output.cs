/*
 * Holds one person's work-injury recognition record, with identity, employer and recognition
 * fields, all as strings. Nine of its twelve members are Required; only brdy, emp_name and the
 * date alc031 may be absent, while the flag alc029 must be present.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// The contract name gsxx replaces the class name wherever the serializer uses the type name,
    /// for example as the root element under DataContractSerializer. Renaming the class therefore
    /// leaves the wire shape unchanged, but changing this Name would not. The coded members alc029,
    /// alc030, alc031, alc022 and ylc035 are wire keys and must keep these exact spellings; their
    /// meaning is given only by their DisplayName labels.
    /// </summary>
    [DataContract(Name = "gsxx")]
    public class gsrdxxhqQ002Output_gsxx
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DisplayName("证件号码")]
        [DataMember]
        [Required(ErrorMessage = "证件号码不能为空！")]
        public string certno { get; set; }

        /// <summary>
        /// 人员姓名
        /// </summary>
        [DisplayName("人员姓名")]
        [DataMember]
        [Required(ErrorMessage = "人员姓名不能为空！")]
        public string psn_name { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [DisplayName("性别")]
        [DataMember]
        [Required(ErrorMessage = "性别不能为空！")]
        public string gend { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [DisplayName("出生日期")]
        [DataMember]
        public string brdy { get; set; }

        /// <summary>
        /// 单位编号
        /// </summary>
        [DisplayName("单位编号")]
        [DataMember]
        [Required(ErrorMessage = "单位编号不能为空！")]
        public string emp_no { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        [DisplayName("单位名称")]
        [DataMember]
        public string emp_name { get; set; }

        /// <summary>
        /// 工伤认定日期
        /// </summary>
        [DisplayName("工伤认定日期")]
        [DataMember]
        public string alc031 { get; set; }
        /// <summary>
        /// 工伤认定标志
        /// </summary>
        [DisplayName("工伤认定标志")]
        [DataMember]
        [Required(ErrorMessage = "工伤认定标志不能为空！")]
        public string alc029 { get; set; }

        /// <summary>
        /// 工伤认定单位
        /// </summary>
        [DisplayName("工伤认定单位")]
        [DataMember]
        [Required(ErrorMessage = "工伤认定单位不能为空！")]
        public string alc030 { get; set; }

        /// <summary>
        /// 工伤人员类别
        /// </summary>
        [DisplayName("工伤人员类别")]
        [DataMember]
        [Required(ErrorMessage = "工伤人员类别不能为空！")]
        public string ylc035 { get; set; }

        /// <summary>
        /// 伤害部位
        /// </summary>
        [DisplayName("伤害部位")]
        [DataMember]
        [Required(ErrorMessage = "伤害部位不能为空！")]
        public string alc022 { get; set; }
    }
}
