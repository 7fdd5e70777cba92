using System.Runtime.Serialization;

namespace torvaLorApi.readCard
{
    /// <summary>
    /// 州医保读卡返回
    /// </summary>
    [DataContract]
    public class yhReadCardOutput
    {
        /// <summary>
        /// 返回代码 1成功
        /// </summary>
        [DataMember]
        public string code { get; set; }

        /// <summary>
        /// 返回信息
        /// </summary>
        [DataMember]
        public string message { get; set; }

        /// <summary>
        /// 卡信息
        /// </summary>
        [DataMember]
        public yhOutData data { get; set; }
    }
}
