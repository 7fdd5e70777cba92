/*
 * Holds query input for transaction 5302. No Required attribute is used, so psn_no and
 * biz_appy_type may both be sent null.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    [DataContract]
    public class ryddxxQuery5302input_data
    {
        [DisplayName("人员编号")]
        [DataMember]
        /// <summary>
        /// 人员编号	
        /// </summary>
        public string psn_no { get; set; }

        [DisplayName("业务申请类型")]
        [DataMember]
        /// <summary>
        /// 业务申请类型	
        /// </summary>
        public string biz_appy_type { get; set; }
    }
}
