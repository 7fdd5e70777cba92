/*
 * Declares a serializable record of person, employer, date range, medical institution and
 * diagnosis fields. Every field is a string, so dates such as aae030 and aae031 keep whatever text
 * format the sender used. Each property has a Chinese DisplayName label. Required marks aaz302,
 * yab139 and psn_no, but those error messages only appear when DataAnnotations validation is run
 * over an instance, not during serialization. The class has no methods; the serializer or the
 * caller fills in its properties.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// DataContractSerializer writes the contract name "baxx" instead of the class name, so
    /// renaming the class leaves the serialized form unchanged, while editing this Name changes it.
    /// The DataMember attributes give no Name, so each element is named exactly like its property,
    /// for example psn_no.
    /// </summary>
    [DataContract(Name = "baxx")]
    public class JsffbaxxhqQ003Output_baxx
    {
        /// <summary>
        /// 旧伤复发或康复备案ID
        /// </summary>
        [DisplayName("旧伤复发或康复备案ID"), DataMember, Required(ErrorMessage = "旧伤复发或康复备案ID不能为空！")]
        public string aaz302 { get; set; }

        /// <summary>
        /// 工伤认定信息ID
        /// </summary>
        [DisplayName("工伤认定信息ID"), DataMember]
        public string aaz127 { get; set; }

        /// <summary>
        /// 人员参保关系ID
        /// </summary>
        [DisplayName("人员参保关系ID"), DataMember]
        public string aaz159 { get; set; }

        /// <summary>
        /// 参保所属机构
        /// </summary>
        [DisplayName("参保所属机构"), DataMember, Required(ErrorMessage = "参保所属机构不能为空！")]
        public string yab139 { get; set; }

        /// <summary>
        /// 人员ID
        /// </summary>
        [DisplayName("人员ID"), DataMember, Required(ErrorMessage = "人员ID不能为空！")]
        public string psn_no { get; set; }


        /// <summary>
        /// 证件号码
        /// </summary>
        [DisplayName("证件号码"), DataMember]
        public string certno { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [DisplayName("姓名"), DataMember]
        public string psn_name { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [DisplayName("性别"), DataMember]
        public string gend { get; set; }


        /// <summary>
        /// 民族
        /// </summary>
        [DisplayName("民族"), DataMember]
        public string naty { get; set; }


        /// <summary>
        /// 出生日期
        /// </summary>
        [DisplayName("出生日期"), DataMember]
        public string brdy { get; set; }

        /// <summary>
        /// 单位ID
        /// </summary>
        [DisplayName("单位ID"), DataMember]
        public string emp_no { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        [DisplayName("单位名称"), DataMember]
        public string emp_name { get; set; }


        /// <summary>
        /// 开始日期
        /// </summary>
        [DisplayName("开始日期"), DataMember]
        public string aae030 { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        [DisplayName("结束日期"), DataMember]
        public string aae031 { get; set; }


        /// <summary>
        /// 医院编码
        /// </summary>
        [DisplayName("医疗服务机构编号"), DataMember]
        public string fixmedins_code { get; set; }

        /// <summary>
        /// 医院名称
        /// </summary>
        [DisplayName("医疗服务机构名称"), DataMember]
        public string fixmedins_name { get; set; }

        /// <summary>
        /// 医院归属机构
        /// </summary>
        [DisplayName("医院归属机构"), DataMember]
        public string insuplc_admdvs { get; set; }

        /// <summary>
        /// 卫生行政机构等级
        /// </summary>
        [DisplayName("卫生行政机构等级"), DataMember]
        public string aka101 { get; set; }

        /// <summary>
        /// 诊断代码
        /// </summary>
        [DisplayName("诊断代码"), DataMember]
        public string diag_code { get; set; }

        /// <summary>
        /// 诊断名称
        /// </summary>
        [DisplayName("诊断名称"), DataMember]
        public string aka121 { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注"), DataMember]
        public string aae013 { get; set; }

    }
}
