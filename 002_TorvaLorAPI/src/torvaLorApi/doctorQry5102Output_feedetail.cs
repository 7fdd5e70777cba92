/*
 * Holds one practitioner detail record as twelve strings, each marked [DataMember] so data
 * contract serialization reads and writes it under its property name. No property has a validation
 * attribute, so any field may be null or empty, and DisplayName only supplies a label for UIs or
 * tooling.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace torvaLorApi
{
	[DataContract]
    public class doctorQry5102Output_feedetail
    {
        [DisplayName("人员证件类型")]
        [DataMember]
        public string psn_cert_type { get; set; }

        [DisplayName("证件号码")]
        [DataMember]
        public string certno { get; set; }

        [DisplayName("执业人员自编号")]
        [DataMember]
        public string prac_psn_no { get; set; }

        [DisplayName("执业人员代码")]
        [DataMember]
        public string prac_psn_code { get; set; }

        [DisplayName("执业人员姓名")]
        [DataMember]
        public string prac_psn_name { get; set; }

        [DisplayName("执业人员分类")]
        [DataMember]
        public string prac_psn_type { get; set; }

        [DisplayName("执业人员资格证书编码") ]
        [DataMember]
        public string prac_psn_cert { get; set; }

        [DisplayName("执业证书编号")]
        [DataMember]
        public string prac_cert_no { get; set; }

        [DisplayName("医保医师标志")]
        [DataMember]
        public string hi_dr_flag { get;set; }

        /// <summary>
        /// Start and end times are plain strings, so no date parsing or ordering check happens
        /// here; callers comparing them must parse them first.
        /// </summary>
        [DisplayName("开始时间")]
        [DataMember]
        public string begntime { get; set; }

        [DisplayName("结束时间")]
        [DataMember]
        public string endtime { get; set; }

        [DisplayName("变更原因")]
        [DataMember]
        public string chg_rea { get; set; }
    }
}
