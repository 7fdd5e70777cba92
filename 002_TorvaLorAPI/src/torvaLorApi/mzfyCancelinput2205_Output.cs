using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 门诊费用撤销发送数据
    /// </summary>
    [DataContract]
    public class mzfyCancelinput2205_data
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { set; get; }

        /// <summary>
        /// 收费批次号
        /// </summary>
        [DataMember]
        public string chrg_bchno { set; get; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { set; get; }
    }
}
