using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torvaLorApi
{
    /// <summary>
    /// 住院费结算撤销的实体类
    /// </summary>
    [DataContract]
    public class zyjsCancelInput2305_data
    {
        /// <summary>
        /// 就诊ID
        /// </summary>            
        [DataMember]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 结算ID
        /// </summary>            
        [DataMember]
        public string setl_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>            
        [DataMember]
        public string psn_no { get; set; }

    }
}
