using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
     /// <summary>
     /// Carries the filters for the 5102 practitioner query. Every member is an optional string
     /// serialized under its property name, and no member is [Required], so any mix of filters, or
     /// none at all, validates.
     /// </summary>
     [DataContract]
    public class yzryQuery5102input_data
    {
        /// <summary>
        /// 执业人员分类
        /// </summary>
         [DisplayName("执业人员分类")]
         [DataMember]
        public string prac_psn_type
        {
            get;
            set;
        }
        
        /// <summary>
        /// psn_cert_type and certno are independent members, so a certificate number can be sent
        /// without its type and the reverse.
        /// </summary>
        [DisplayName("人员证件类型")]
        [DataMember]
        public string psn_cert_type
        {
            get;
            set;
        }


        /// <summary>
        /// 证件号码
        /// </summary>
        [DisplayName("证件号码")]
        [DataMember]
        public string certno
        {
            get;
            set;
        }

        /// <summary>
        /// 执业人员姓名
        /// </summary>
        [DisplayName("执业人员姓名")]
        [DataMember]
        public string prac_psn_name
        {
            get;
            set;
        }


        /// <summary>
        /// 执业人员代码
        /// </summary>
        [DisplayName("执业人员代码")]
        [DataMember]
        public string prac_psn_code
        {
            // prac_psn_code is optional even when prac_psn_name is set; the two are not linked.
            get;
            set;
        }
    }
}
