using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torvaLorApi
{
    /// <summary>
    /// 住院费用明细删除的实体类
    /// </summary>
    [DataContract]
    public class zyfyCancelInput2302_data
    {
        /// <summary>
        /// 费用明细流水号
        /// </summary>            
        [DataMember]
        public string feedetl_sn { get; set; }

        /// <summary>
        /// 就诊ID
        /// </summary>            
        [DataMember]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>            
        [DataMember]
        public string psn_no { get; set; }

    }
}
