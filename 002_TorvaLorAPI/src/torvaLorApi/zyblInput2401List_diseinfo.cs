/*
 * Describes one diagnosis entry for the 2401 call: person, diagnosis type, main-diagnosis flag,
 * order number, code, name, admission condition, department, doctor and time, each a string
 * serialized under its property name. No member is [Required], so validation accepts an entry with
 * any member null. diag_srt_no is only a string, and nothing here sorts entries or limits how many
 * of them carry maindiag_flag.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 确定病种操作2401接口
    /// </summary>
    [DataContract]
    public class zyblInput2401List_diseinfo
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        public string psn_no
        {
            get;
            set;
        }

        /// <summary>
        /// 诊断类别
        /// </summary>
        [DisplayName("诊断类别")]
        [DataMember]
        public string diag_type
        {
            get;
            // diag_type is free text, so its allowed values are not checked here.
            set;
        }
        /// <summary>
        /// 主诊断标志
        /// </summary>
        [DisplayName("主诊断标志")]
        [DataMember]
        public string maindiag_flag
        {
            get;
            set;
        }
        /// <summary>
        /// 诊断排序号
        /// </summary>
        [DisplayName("诊断排序号")]
        [DataMember]
        public string diag_srt_no
        {
            get;
            // diag_srt_no is not numeric, so a value such as "10" is not ordered after "9" by
            // anything in this class.
            set;
        }
        /// <summary>
        /// 诊断代码
        /// </summary>
        [DisplayName("诊断代码")]
        [DataMember]
        public string diag_code
        {
            get;
            set;
        }
        /// <summary>
        /// 诊断名称
        /// </summary>
        [DisplayName("诊断名称")]
        [DataMember]
        public string diag_name
        {
            get;
            set;
        }        

        /// <summary>
        /// 入院病情
        /// </summary>
        [DisplayName("入院病情")]
        [DataMember]
        public string adm_cond
        {
            get;
            set;
        }        

        /// <summary>
        /// 诊断科室
        /// </summary>
        [DisplayName("诊断科室")]
        [DataMember]
        public string diag_dept
        {
            get;
            set;
        }

        /// <summary>
        /// 诊断医生编码
        /// </summary>
        [DisplayName("诊断医生编码")]
        [DataMember]
        public string dise_dor_no
        {
            // dise_dor_no and dise_dor_name are independent, so a doctor code can be sent without
            // a name and the reverse.
            get;
            set;
        }
        /// <summary>
        /// 诊断医生姓名
        /// </summary>
        [DisplayName("诊断医生姓名")]
        [DataMember]
        public string dise_dor_name
        {
            get;
            set;
        }
        /// <summary>
        /// 诊断时间
        /// </summary>
        [DisplayName("诊断时间")]
        [DataMember]
        public string diag_time
        {
            get;
            // diag_time is an unparsed string, so its date format is up to the caller.
            set;
        }
    }
}
