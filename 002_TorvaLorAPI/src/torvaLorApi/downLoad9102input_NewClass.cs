/*
 * Carries the file download input. The DataContract Name makes a data-contract serializer name the
 * type fsDownloadIn instead of using the class name, while member names stay exactly as written.
 */
using System.Runtime.Serialization;

namespace torvaLorApi
{
    [DataContract(Name = "fsDownloadIn")]
    public class downLoad9102input_fsDownloadIn
    {
        /// <summary>文件查询编号</summary>
        [DataMember]
        public string file_qury_no { get; set; }

        /// <summary>文件所在路径及名字</summary>
        [DataMember]
        public string filename { get; set; }

        /// <summary>定点医药机构编号</summary>
        [DataMember]
        public string fixmedins_code { get; set; }
    }
}
