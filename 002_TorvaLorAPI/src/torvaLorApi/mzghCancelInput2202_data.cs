using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 门诊挂号撤销发送数据
    /// </summary>
    [DataContract]
    public class mzghCancelInput2202_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { set; get; }

        /// <summary>
        /// 医疗服务机构就诊ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { set; get; }

        /// <summary>
        /// 门诊号/问诊号
        /// </summary>
        [DataMember]
        public string ipt_otp_no { set; get; }

    }
}
