/*
 * Holds a 5204 query keyed by person number and visit ID, with a Required page number. setl_id is
 * the only optional field.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class fymxQueryInput5204_data
    {
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }

        [DataMember]
        public string setl_id { get; set; }

        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// pageNumber is text, so Required only checks that it is not blank. No numeric range is
        /// checked here.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "页码不能为空！")]
        public string pageNumber { get; set; }
    }
}
