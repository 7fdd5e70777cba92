/*
 * Defines one catalog mapping record. Its DisplayName labels describe a designated institution's
 * catalog entry with validity dates, approval number, dosage form, pricing unit, specifications
 * and audit fields. Every property is a string marked [DataMember] inside a [DataContract], so a
 * data contract serializer reads and writes exactly these members under their snake_case names.
 * Dates, times and flags pass through as unparsed text.
 */
using TorvaLorModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// Because the class opts in with DataContract, any member without DataMember would be left
    /// out. No Name is given, so each wire name is the property name, and renaming a property
    /// changes the contract. No Order is set either, so the data contract serializer writes members
    /// alphabetically rather than in declaration order.
    /// </summary>
    [DataContract]
    public class yyjgdzmlcxOutput1317
    {

        [DataMember]
        [DisplayName("定点医药机构编号")]
        public string fixmedins_code { get; set; }
        [DataMember]
        [DisplayName("定点医药机构目录编号")]
        public string medins_list_codg { get; set; }
        [DataMember]
        [DisplayName("定点医药机构目录名称")]
        public string medins_list_name { get; set; }
        [DataMember]
        [DisplayName("参保机构医保区划")]
        public string insu_admdvs { get; set; }
        [DataMember]
        [DisplayName("目录类别")]
        public string list_type { get; set; }
        [DataMember]
        [DisplayName("医疗目录编码")]
        public string med_list_codg { get; set; }
        /// <summary>
        /// Start and end dates are plain strings. Nothing here parses them or checks that begndate
        /// falls before enddate.
        /// </summary>
        [DataMember]
        [DisplayName("开始日期")]
        public string begndate { get; set; }
        [DataMember]
        [DisplayName("结束日期")]
        public string enddate { get; set; }
        [DataMember]
        [DisplayName("批准文号")]
        public string aprvno { get; set; }
        [DataMember]
        [DisplayName("剂型")]
        public string dosform { get; set; }
        [DataMember]
        [DisplayName("除外内容")]
        public string exct_cont { get; set; }
        [DataMember]
        [DisplayName("项目内涵")]
        public string item_cont { get; set; }
        [DataMember]
        [DisplayName("计价单位")]
        public string prcunt { get; set; }
        [DataMember]
        [DisplayName("规格")]
        public string spec { get; set; }
        [DataMember]
        [DisplayName("包装规格")]
        public string pacspec { get; set; }
        [DataMember]
        [DisplayName("备注")]
        public string memo { get; set; }
        [DataMember]
        [DisplayName("有效标志")]
        public string vali_flag { get; set; }
        [DataMember]
        [DisplayName("唯一记录号")]
        public string rid { get; set; }
        [DataMember]
        [DisplayName("更新时间")]
        public string updt_time { get; set; }
        [DataMember]
        [DisplayName("创建人")]
        public string crter_id { get; set; }
        /// <summary>
        /// Unlike its neighbours, this label is the property name itself rather than a Chinese
        /// caption.
        /// </summary>
        [DataMember]
        [DisplayName("crter_name")]
        public string crter_name { get; set; }
        [DataMember]
        [DisplayName("创建时间")]
        public string crte_time { get; set; }
        [DataMember]
        [DisplayName("创建机构")]
        public string crte_optins_no { get; set; }
        [DataMember]
        [DisplayName("经办人")]
        public string opter_id { get; set; }
        [DataMember]
        [DisplayName("经办人姓名")]
        public string opter_name { get; set; }
        [DataMember]
        [DisplayName("经办时间")]
        public string opt_time { get; set; }
        [DataMember]
        [DisplayName("经办机构")]
        public string optins_no { get; set; }
        [DataMember]
        [DisplayName("统筹区")]
        public string poolarea_no { get; set; }

    }

}
