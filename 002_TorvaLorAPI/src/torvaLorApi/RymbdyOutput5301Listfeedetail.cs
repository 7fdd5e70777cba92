/*
 * Carries one list entry for an outpatient chronic or special disease: catalog code, name, and a
 * start and end date, all plain strings serialized under their property names.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class RymbdyOutput5301Listfeedetail
    {
        [DataMember]
        [System.ComponentModel.DisplayName("门慢门特病种目录代码")]
        public string opsp_dise_code { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("门慢门特病种名称")]
        public string opsp_dise_name { get; set; }

        /// <summary>
        /// Dates are not parsed here, so any format passes through.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("开始日期")]
        public string begndate { get; set; }

        [DataMember]
        [System.ComponentModel.DisplayName("结束日期")]
        public string enddate { get; set; }

    }
}
