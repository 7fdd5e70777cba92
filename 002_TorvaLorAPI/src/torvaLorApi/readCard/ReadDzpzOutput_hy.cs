using System.ComponentModel;
using System.Runtime.Serialization;

namespace torvaLorApi.readCard
{
    /// <summary>
    /// 电子凭证核验返回
    /// </summary>
    [DataContract]
    public class ReadDzpzOutput_hy
    {
        /// <summary>
        /// 电子凭证令牌
        /// </summary>
        [DataMember]
        public string ecToken { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember]
        [DisplayName("证件号码")]
        public string idNo { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public string userName { get; set; }

        /// <summary>
        /// 参保地区划
        /// </summary>
        [DataMember]
        public string insuOrg { get; set; }
    }
}
