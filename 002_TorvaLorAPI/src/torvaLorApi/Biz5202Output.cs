/*
 * Describes one diagnosis record tied to a visit and a person. Its labels cover
 * admission/discharge diagnosis category, diagnosis type, main-diagnosis flag, sort number, code,
 * name, department, doctor and time. Most members carry [Required], so DataAnnotations validation
 * fails on null, empty or whitespace values. The admission condition and the three operator fields
 * stay optional.
 */
using TorvaLorModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    [DataContract]
    public class zdQueryOutput5202List_diseinfo
    {
        [DataMember]
        [Required(ErrorMessage = "诊断信息ID不能为空！")]
        [DisplayName("诊断信息ID ")]
        public string diag_info_id { get; set; }
        [DataMember]
        [DisplayName("就诊ID")]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { get; set; }
        [DataMember]
        [DisplayName("人员编号")]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }
        [DataMember]
        [DisplayName("出入院诊断类别")]
        [Required(ErrorMessage = "出入院诊断类别不能为空！")]
        public string inout_diag_type { get; set; }
        [DataMember]
        [DisplayName("诊断类别")]
        [Required(ErrorMessage = "诊断类别不能为空！")]
        public string diag_type { get; set; }
        /// <summary>
        /// maindiag_flag is free text, and nothing here enforces that only one diagnosis per visit
        /// is flagged as main.
        /// </summary>
        [DataMember]
        [DisplayName("主诊断标志")]
        [Required(ErrorMessage = "主诊断标志不能为空！")]
        public string maindiag_flag { get; set; }
        /// <summary>
        /// The sort number is a string, so ordering on it as text would place "10" before "2".
        /// Nothing here converts it.
        /// </summary>
        [DataMember]
        [DisplayName("诊断排序号")]
        [Required(ErrorMessage = "诊断排序号不能为空！")]
        public string diag_srt_no { get; set; }
        [DataMember]
        [DisplayName("诊断代码")]
        [Required(ErrorMessage = "诊断代码不能为空！")]
        public string diag_code { get; set; }
        [DataMember]
        [DisplayName("诊断名称")]
        [Required(ErrorMessage = "诊断名称不能为空！")]
        public string diag_name { get; set; }
        /// <summary>
        /// adm_cond is the only clinical field without Required, so it may be absent.
        /// </summary>
        [DataMember]
        [DisplayName("入院病情")]
        public string adm_cond { get; set; }
        [DataMember]
        [DisplayName("诊断科室")]
        [Required(ErrorMessage = "诊断科室不能为空！")]
        public string diag_dept { get; set; }
        [DataMember]
        [DisplayName("诊断医生编码")]
        [Required(ErrorMessage = "诊断医生编码不能为空！")]
        public string dise_dor_no { get; set; }
        [DataMember]
        [DisplayName("诊断医生姓名")]
        [Required(ErrorMessage = "诊断医生姓名不能为空！")]
        public string dise_dor_name { get; set; }
        [DataMember]
        [DisplayName("诊断时间")]
        [Required(ErrorMessage = "诊断时间不能为空！")]
        public string diag_time { get; set; }
        [DataMember]
        [DisplayName("经办人ID")]
        public string opter_id { get; set; }
        [DataMember]
        [DisplayName("经办人姓名")]
        public string opter_name { get; set; }
        [DataMember]
        [DisplayName("经办时间")]
        public string opt_time { get; set; }
    }
}
