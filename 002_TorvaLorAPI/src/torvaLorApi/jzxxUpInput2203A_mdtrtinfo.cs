/*
 * Carries one visit's details: IDs, medical type, start time, main condition, disease code and
 * name, plus birth-control and maternity fields.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// No member is Required, so every field may be null.
    /// </summary>
    [DataContract]
    public class jzxxUpInput2203A_mdtrtinfo
    {
        /// <summary>
        /// Each member's serialized key equals its property name.
        /// </summary>
        [DataMember]
        public string mdtrt_id { get; set; }
        [DataMember]
        public string psn_no { get; set; }
        [DataMember]
        public string med_type { get; set; }
        [DataMember]
        public string begntime { get; set; }
        [DataMember]
        public string main_cond_dscr { get; set; }
        [DataMember]
        public string dise_codg { get; set; }
        [DataMember]
        public string dise_name { get; set; }
        [DataMember]
        public string birctrl_type { get; set; }
        [DataMember]
        public string birctrl_matn_date { get; set; }
        [DataMember]
        public string matn_type { get; set; }
        [DataMember]
        public string geso_val { get; set; }

    }

}
