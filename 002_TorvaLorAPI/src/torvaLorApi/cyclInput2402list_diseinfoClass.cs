/*
 * Represents one diagnosis row for a 2402 request. Each row links to a visit and person through
 * mdtrt_id and psn_no and records the diagnosis type, main-diagnosis flag, sort number, code,
 * name, department, doctor and time.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace torvaLorApi
{
    [DataContract]
    public class cyclInput2402list_diseinfo
    {
        [DataMember, DisplayName("就诊ID")]
        public string mdtrt_id { get; set; }

        [DataMember, DisplayName("人员编号")]
        public string psn_no { get; set; }

        [DataMember, DisplayName("诊断类别")]
        public string diag_type { get; set; }

        /// <summary>
        /// No member of this class is Required, so validation accepts a row with any field null.
        /// The flags and the sort number are plain strings.
        /// </summary>
        [DataMember, DisplayName("主诊断标志")]
        public string maindiag_flag { get; set; }

        [DataMember, DisplayName("诊断排序号")]
        public string diag_srt_no { get; set; }

        [DataMember, DisplayName("诊断代码")]
        public string diag_code { get; set; }

        [DataMember, DisplayName("诊断名称")]
        public string diag_name { get; set; }

        [DataMember, DisplayName("诊断科室")]
        public string diag_dept { get; set; }

        [DataMember, DisplayName("诊断医生编码")]
        public string dise_dor_no { get; set; }

        [DataMember, DisplayName("诊断医生姓名")]
        public string dise_dor_name { get; set; }

        [DataMember, DisplayName("诊断时间")]
        public string diag_time { get; set; }
    }
}
