using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torvaLorApi
{
    /// <summary>
    /// 门诊就诊信息上传mdtrtinfo集合
    /// </summary>
    [DataContract]
    public class jzxxuploadInput2203_mdtrtinfo
    {
        /// <summary>
        /// 就诊标识
        /// </summary>            
        [DataMember]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>            
        [DataMember]
        public string psn_no { get; set; }

        /// <summary>
        /// 医疗类别
        /// </summary>            
        [DataMember]
        public string med_type { get; set; }

        /// <summary>
        /// 就诊日期
        /// </summary>            
        [DataMember]
        public string begntime { get; set; }

        /// <summary>
        /// 主要病情描述
        /// </summary>            
        [DataMember]
        public string main_cond_dscr { get; set; }

        /// <summary>
        /// 病种代码
        /// </summary>            
        [DataMember]
        public string dise_codg { get; set; }

        /// <summary>
        /// 病种名称
        /// </summary>            
        [DataMember]
        public string dise_name { get; set; }

        /// <summary>
        /// 计划生育服务管理类别
        /// </summary>            
        [DataMember]
        public string birctrl_type { get; set; }

        /// <summary>
        /// 计划生育服务管理日期
        /// </summary>            
        [DataMember]
        public string birctrl_matn_date { get; set; }

    }
}
