using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    ///  门诊登记信息2201
    /// </summary>
    [DataContract]
    public class mzgh2201input_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { set; get; }

        /// <summary>
        /// 险种类型
        /// </summary>
        [DataMember]
        public string insutype { set; get; }

        /// <summary>
        ///就诊开始时间
        /// </summary>
        [DataMember]
        public string begntime { set; get; }

        /// <summary>
        ///就诊凭证类型
        /// </summary>
        [DataMember]
        public string mdtrt_cert_type { set; get; }

        /// <summary>
        ///就诊凭证编号
        /// </summary>
        [DataMember]
        public string mdtrt_cert_no { set; get; }


        /// <summary>
        ///门(急)诊号
        /// </summary>
        [DataMember]
        public string ipt_otp_no { set; get; }

        /// <summary>
        ///挂号医师编码
        /// </summary>
        [DataMember]
        public string atddr_no { set; get; }

        /// <summary>
        /// 诊疗医师姓名
        /// </summary>
        [DataMember]
        public string dr_name { set; get; }

        /// <summary>
        /// 科室编码
        /// </summary>
        [DataMember]
        public string dept_code { set; get; }

        /// <summary>
        ///科室名称
        /// </summary>
        [DataMember]
        public string dept_name { set; get; }


        /// <summary>
        ///就诊类别
        /// </summary>
        [DataMember]
        public string caty { set; get; }

        /// <summary>
        /// 工伤认定ID
        /// </summary>
        [DataMember]
        public string injureIdentified_id { set; get; }

    }
}
