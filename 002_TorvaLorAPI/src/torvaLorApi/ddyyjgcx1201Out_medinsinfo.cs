/*
 * Holds one fixed medical institution's code, name, credit code, type and hospital level as
 * serialized strings, each with a display label.
 */
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace torvaLorApi
{
    /// <summary>
    /// 定点医药机构查询的实体类
    /// </summary>
    [DataContract]
    public class ddyyjgcx1201Out_medinsinfo
    {
        /// <summary>
        /// DisplayName only labels the property for TypeDescriptor-based consumers; serialization
        /// keeps the property name.
        /// </summary>
        [DataMember]
        [DisplayName("定点医药机构编号")]
        public string fixmedins_code { get; set; }

        [DataMember]
        [DisplayName("定点医药机构名称")]
        public string fixmedins_name { get; set; }
        
        [DataMember]
        [DisplayName("统一社会信用代码")]
        public string uscc { get; set; }

        [DataMember]
        [DisplayName("定点医疗服务机构类型")]
        public string fixmedins_type { get; set; }

        [DataMember]
        [DisplayName("医院等级")]
        public string hosp_lv { get; set; }



    }
}
