/*
 * Holds the optional search fields for a 5102 practitioner query: practitioner type, certificate
 * type and number, name and code. None of them is Required, so an instance with every field null
 * still passes DataAnnotations validation.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    [DataContract]
    public class doctorQry5102Input_data
    {
        [DataMember, DisplayName("执业人员分类")]
        public string prac_psn_type { get; set; }//执业人员分类
        [DataMember, DisplayName("人员证件类型")]
        public string psn_cert_type { get; set; }//人员证件类型
        [DataMember, DisplayName("证件号码")]
        public string certno { get; set; }//证件号码
        [DataMember, DisplayName("执业人员姓名")]
        public string prac_psn_name { get; set; }//执业人员姓名
        [DataMember, DisplayName("执业人员代码")]
        public string prac_psn_code { get; set; }//执业人员代码
    }
}
