/*
 * Describes one rejected inventory entry: catalog code, inventory change type, the institution's
 * catalog id, name and batch number, the returned result, the error reason and a memo.
 */
using System.Runtime.Serialization;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class spjxc3502Aoutput_invinfoErrDetail
    {
        [DataMember]
        [System.ComponentModel.DisplayName("医疗目录编码")]
        public string med_list_codg { get; set; }

        [DataMember]
        [System.ComponentModel.DisplayName("库存变更类型")]
        public string inv_chg_type { get; set; }

        [DataMember]
        [System.ComponentModel.DisplayName("定点医药机构目录编号")]
        public string fixmedins_hilist_id { get; set; }

        [DataMember]
        [System.ComponentModel.DisplayName("定点医药机构目录名称")]
        public string fixmedins_hilist_name { get; set; }

        [DataMember]
        [System.ComponentModel.DisplayName("定点医药机构批次流水号")]
        public string fixmedins_bchno { get; set; }

        /// <summary>
        /// retRslt and msgRslt use camel case, unlike the snake_case members around them; the
        /// serializer needs the JSON keys spelled exactly the same, letter case included.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("返回结果")]
        public string retRslt { get; set; }

        [DataMember]
        [System.ComponentModel.DisplayName("错误原因")]
        public string msgRslt { get; set; }

        [DataMember]
        [System.ComponentModel.DisplayName("备注")]
        public string memo { get; set; }
    }
}
