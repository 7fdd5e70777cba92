using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// None of the four IDs carries Required, so any of them may be null. Each one is serialized
    /// under its exact property name.
    /// </summary>
    [DataContract]
    public class Print_input9106
    {
        /// <summary>
        /// 就诊 ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        [DataMember]
        public string file_type { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { get; set; }
        /// <summary>
        /// 结算 ID
        /// </summary>
        [DataMember]
        public string setl_id { get; set; }
    }
}
