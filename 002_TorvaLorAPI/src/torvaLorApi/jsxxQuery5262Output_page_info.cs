/*
 * Holds the paging counts of a 5262 query reply: the size returned and the total record count,
 * both required strings that fail validation when null or empty.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class jsxxQuery5262Output_page_info
    {
        [DisplayName("当前返回的记录数")]
        [DataMember]
        [Required(ErrorMessage = "当前返回的记录数不能为空！")]
        public string size { get; set; }
        [DisplayName("总记录数")]
        [DataMember]
        [Required(ErrorMessage = "总记录数不能为空！")]
        public string record_counts { get; set; }

    }

}
