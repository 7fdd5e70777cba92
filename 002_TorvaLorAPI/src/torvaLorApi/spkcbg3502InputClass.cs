/*
 * Describes one inventory-change entry for a 3502 request. The fields are catalogue codes, change
 * type, batch number, unit price and count, prescription flag, change time and operator, memo, a
 * split-sale flag (per its display name) and the shared Spjxc35_drugtracinfo trace object. No
 * member carries a validation attribute.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class spkcbg3502Input_invinfo
    {
        [DataMember, DisplayName("医疗目录编码")]
        public string med_list_codg { get; set; }
        [DataMember, DisplayName("库存变更类型")]
        public string inv_chg_type { get; set; }
        [DataMember, DisplayName("定点医药机构目录编号")]
        public string fixmedins_hilist_id { get; set; }
        [DataMember, DisplayName("定点医药机构目录名称")]
        public string fixmedins_hilist_name { get; set; }
        [DataMember, DisplayName("定点医药机构批次流水号")]
        public string fixmedins_bchno { get; set; }
        [DataMember, DisplayName("单价")]
        public string pric { get; set; }
        [DataMember, DisplayName("数量")]
        public string cnt { get; set; }
        [DataMember, DisplayName("处方药标志")]
        public string rx_flag { get; set; }
        [DataMember, DisplayName("库存变更时间")]
        public string inv_chg_time { get; set; }
        [DataMember, DisplayName("库存变更经办人姓名")]
        public string inv_chg_opter_name { get; set; }
        [DataMember, DisplayName("备注")]
        public string memo { get; set; }
        [DataMember, DisplayName("拆零标志")]
        public string trdn_flag { get; set; }
        /// <summary>
        /// The trace object uses the same type as the purchase and return entries, so any change to
        /// Spjxc35_drugtracinfo affects all three payloads.
        /// </summary>
        [DataMember]
        public Spjxc35_drugtracinfo drugtracinfo { get; set; }
    }
}
