/*
 * These classes describe outpatient fee and patient data for two serializers. DataContract
 * serialization uses only the members marked DataMember, under their property names. XmlSerializer
 * ignores DataMember and reads the XmlRoot and XmlElement attributes. PatientInfo maps a
 * d_self_patient document holding one d_self_patient_row. FeeDetail maps a d_self_bill_items
 * document whose repeated d_self_bill_items_row elements each become one FeeRow. The DisplayName
 * attributes attach readable Chinese labels to the properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace torvaLorApi.XML
{
    /// <summary>
    /// One billed item. Under XmlSerializer its child elements must match the property names
    /// exactly, such as visit_date or rcpt_no.
    /// </summary>
    [DataContract]
    public class FeeRow
    {
        [DataMember]
        [DisplayName("就诊日期")]
        public string visit_date { get; set; }
        [DataMember]
        [DisplayName("门诊就诊号")]
        public string visit_no { get; set; }
        [DataMember]
        [DisplayName("收据号")]
        public string rcpt_no { get; set; }
        [DataMember]
        [DisplayName("医院类别")]
        public string item_class { get; set; }
        [DataMember]
        [DisplayName("医院代码")]
        public string item_code { get; set; }
        [DataMember]
        [DisplayName("医院名称")]
        public string item_name { get; set; }
        [DataMember]
        [DisplayName("规格")]
        public string item_spec { get; set; }
        /// <summary>
        /// The quantity is a double, unlike the string dose count in repetition. A numeric element
        /// that is empty or non-numeric therefore fails to deserialize rather than becoming zero.
        /// </summary>
        [DataMember]
        [DisplayName("数量")]
        public double amount { get; set; }
        [DataMember]
        [DisplayName("单位")]
        public string units { get; set; }
        [DataMember]
        [DisplayName("执行科室")]
        public string performed_by { get; set; }
        /// <summary>
        /// costs is labelled as the amount due and charges as the amount received, so the two can
        /// differ for the same row.
        /// </summary>
        [DataMember]
        [DisplayName("应收金额")]
        public double costs { get; set; }
        [DataMember]
        [DisplayName("实收")]
        public double charges { get; set; }
        [DataMember]
        [DisplayName("单价")]
        public double price { get; set; }
        [DataMember]
        [DisplayName("项目序号")]
        public string item_no { get; set; }
        [DataMember]
        [DisplayName("医疗目录编码")]
        public string med_list_codg { get; set; }
        [DataMember]
        [DisplayName("收费批次号")]
        public string chrg_bchno { get; set; }
        [DataMember]
        [DisplayName("费用明细流水号")]
        public string feedetl_sn { get; set; }
        [DataMember]
        [DisplayName("医院上传编码")]
        public string medins_list_codg { get; set; }
        [DataMember]
        [DisplayName("限制用药1")]
        public string xmzuse { get; set; }
        [DataMember]
        [DisplayName("剂数")]
        public string repetition { get; set; }
        [DataMember]
        [DisplayName("诊断代码")]
        public string diagCode { get; set; }
        [DataMember]
        [DisplayName("诊断")]
        public string diagName { get; set; }
    }

    [DataContract]
    [XmlRoot(ElementName = "d_self_patient")]
    public class PatientInfo
    {
        /// <summary>
        /// The property is a single object, not a list, so this document is read as holding one
        /// patient row.
        /// </summary>
        [DataMember]
        [XmlElement(ElementName = "d_self_patient_row")]
        public d_self_patient_row row { get; set; }
    }


    [DataContract]
    public class d_self_patient_row
    {
        [DataMember]
        public string name { get; set; }
        [DataMember]
        public string identity { get; set; }
        [DataMember]
        public string charge_type { get; set; }
        [DataMember]
        public string order_dept { get; set; }
    }

    [DataContract]
    [XmlRoot(ElementName = "d_self_bill_items")]
    public class FeeDetail
    {
        /// <summary>
        /// XmlElement on a List property makes each d_self_bill_items_row a direct child of the
        /// root, with no wrapping list element. A document with no rows yields an empty list or
        /// null, not an error.
        /// </summary>
        [DataMember]
        [XmlElement(ElementName = "d_self_bill_items_row")]
        public List<FeeRow> row { get; set; }
    }
}
