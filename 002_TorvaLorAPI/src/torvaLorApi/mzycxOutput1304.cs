/*
 * Describes one drug catalog record, keyed by the medical catalog code, with names, dosage,
 * packaging and unit details, instruction-sheet text, validity dates and record audit fields.
 * Every value is a string labelled by a DisplayName. The DataContract serializer reads and writes
 * each value under its exact property name and leaves absent keys null. Only med_list_codg has a
 * backing field and an extra validation attribute; its explicit get and set just pass the field
 * through, so the serialized shape matches the auto-properties.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace torvaLorApi
{
    [DataContract]
    public class mzycxOutput1304
    {
        /// <summary>
        /// Backing store for med_list_codg; it has no DataMember attribute, so the serializer never
        /// writes it under its own name and reaches it only through the property.
        /// </summary>
        private string _med_list_codg;
        /// <summary>
        /// ValidProperty receives the label, the number 13 and IsRequir = true; this class does not
        /// act on them, so whatever reads that attribute decides how 13 and IsRequir are applied.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("医疗目录编码")]
        [ValidProperty("医疗目录编码", 13, IsRequir = true)]
        public string med_list_codg { get { return _med_list_codg; } set { _med_list_codg = value; } }
        [DataMember]
        [System.ComponentModel.DisplayName("药品商品名")]
        public string drug_prodname { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("通用名编号")]
        public string genname_codg { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("药品通用名")]
        public string drug_genname { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("民族药种类")]
        public string ethdrug_type { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("化学名称")]
        public string chemname { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("别名")]
        public string alis { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("英文名称")]
        public string eng_name { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("剂型")]
        public string dosform { get; set; }
        /// <summary>
        /// The per-dose amount and the frequency are free text, so numbers and units are neither
        /// separated nor checked.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("每次用量")]
        public string each_dos { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("使用频次")]
        public string used_frqu { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("国家药品编号")]
        public string nat_drug_no { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("用法")]
        public string used_mtd { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("成分")]
        public string ing { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("性状")]
        public string chrt { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("不良反应")]
        public string defs { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("禁忌")]
        public string tabo { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("注意事项")]
        public string mnan { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("贮藏")]
        public string stog { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("药品规格")]
        public string drug_spec { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("计价单位类型")]
        public string prcunt_type { get; set; }
        /// <summary>
        /// The non-prescription flag is a string, not a bool, so callers compare it against
        /// whatever code values the response uses.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("非处方药标志")]
        public string otc_flag { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("包装材质")]
        public string pacmatl { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("包装规格")]
        public string pacspec { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("最小使用单位")]
        public string min_useunt { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("最小销售单位")]
        public string min_salunt { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("说明书")]
        public string manl { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("给药途径")]
        public string rute { get; set; }
        /// <summary>
        /// Start and end dates stay text; there is no parsing or ordering check, so an end date
        /// before the start date passes through unchanged.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("开始日期")]
        public string begndate { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("结束日期")]
        public string enddate { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("药理分类")]
        public string pham_type { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("备注")]
        public string memo { get; set; }
        /// <summary>
        /// These counts are strings too; arithmetic on pac_cnt or min_pac_cnt needs a parse first,
        /// and an empty value would make int.Parse throw.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("包装数量")]
        public string pac_cnt { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("最小计量单位")]
        public string min_unt { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("最小包装数量")]
        public string min_pac_cnt { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("最小包装单位")]
        public string min_pacunt { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("最小制剂单位")]
        public string min_prepunt { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("药品有效期")]
        public string drug_expy { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("功能主治")]
        public string efcc_atd { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("最小计价单位")]
        public string min_prcunt { get; set; }
        /// <summary>
        /// The Wubi and Pinyin mnemonic codes, as their labels name them, arrive as plain strings
        /// like the rest.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("五笔助记码")]
        public string wubi { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("拼音助记码")]
        public string pinyin { get; set; }
        /// <summary>
        /// The validity flag is text; whether a record counts as valid depends on how callers read
        /// its value.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("有效标志")]
        public string vali_flag { get; set; }
        /// <summary>
        /// rid is labelled the unique record number, but nothing here enforces uniqueness across
        /// records.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("唯一记录号")]
        public string rid { get; set; }
        /// <summary>
        /// From here down the members are audit data: creation and update times, creator and
        /// operator identity, and institution numbers, all taken as sent.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("数据创建时间")]
        public string crte_time { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("数据更新时间")]
        public string updt_time { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("创建人")]
        public string crter_id { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("创建人姓名")]
        public string crter_name { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("创建经办机构")]
        public string crte_optins_no { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("经办人")]
        public string opter_id { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("经办人姓名")]
        public string opter_name { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("经办时间")]
        public string opt_time { get; set; }
        [DataMember]
        [System.ComponentModel.DisplayName("经办机构")]
        public string optins_no { get; set; }
        /// <summary>
        /// ver is labelled the version number and is held as text, so comparing two versions is a
        /// string comparison unless the caller parses them.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("版本号")]
        public string ver { get; set; }
    }
}
