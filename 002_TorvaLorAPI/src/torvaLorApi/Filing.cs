using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// 转院备案2501输入
    /// </summary>
    [DataContract]
    public class Zyba2501Cls
    {
        /// <summary>
        /// 转院备案信息
        /// </summary>
        [DataMember]
        public zybA2501Input_refmedin refmedin { set; get; }
    }

    /// <summary>
    /// 转院备案2501输出
    /// </summary>
    [DataContract]
    public class ZybaOutResultCls
    {
        /// <summary>
        /// 结果
        /// </summary>
        [DataMember]
        public zyba2501Output_result result { set; get; }
    }
}
