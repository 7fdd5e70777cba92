/*
 * Carries the person number and settlement ID for a 4103 query. Neither field is marked Required,
 * so both may be null.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class jjqdQuery4103Input_data
    {
        [DataMember, DisplayName("人员编号")]
        public string psn_no { get; set; }
        [DataMember, DisplayName("结算ID")]
        public string setl_id { get; set; }
    }
}
