/*
 * Carries one optional person number for a Q002 request.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace torvaLorApi
{
    [DataContract]
    public class gsrdxxhqQ002Input_data
    {
        [DataMember, DisplayName("人员编号")]
        public string psn_no { get; set; }
    }
}
