/*
 * These DataContract types carry a health-card read request and its result. yhReadCardInput is the
 * request envelope, with a transaction number, transaction and business types and a timestamp. Its
 * data member nests the yhInData payload. yhOutData holds the person and card fields that come
 * back.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace torvaLorApi.readCard
{
    /// <summary>
    /// 健康卡传入参数设置
    /// </summary>
    [DataContract]
    public class yhReadCardInput
    {
        [DataMember]
        public string transNo { get; set; }

        [DataMember]
        public string transType { get; set; }

        [DataMember]
        public string businessType { get; set; }

        [DataMember]
        public string timestamp { get; set; }

        /// <summary>
        /// The payload is serialized as a nested object under the name data.
        /// </summary>
        [DataMember]
        public yhInData data { get; set; } 
    }

    /// <summary>
    /// 健康卡传入参数
    /// </summary>
    [DataContract]
    public class yhInData
    {
        [DataMember]
        [DisplayName("机构编号")]
        public string akb020 { get; set; }

        [DataMember]
        public string psnNo { get; set; }
    }


    [DataContract]
    public class yhOutData
    {
        /// <summary>
        /// Only members marked DataMember are serialized, under their exact property names, so
        /// these names must match the remote field names.
        /// </summary>
        [DataMember]
        [DisplayName("证件号码")]
        public string certNo { get; set; }
        [DataMember]
        public string psnName { get; set; }
        [DataMember]
        public string cardNo { get; set; }
        [DataMember]
        public string insuplcAdmdvs { get; set; }
        [DataMember]
        public string cardSn { get; set; }
        [DataMember]
        public string psnCertType { get; set; }
        [DataMember]
        public string mdtrtCertNo { get; set; }
        [DataMember]
        public string mdtrtCertType { get; set; }
    }
}
