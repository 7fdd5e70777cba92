/*
 * Holds paged query input for transaction 3676, with all three fields Required. page_num and
 * page_size are strings, so validation only checks that they are present and accepts "0" or "abc",
 * unlike the int paging fields of the 1304 query.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    //3676   生育待遇申报查询
    [DataContract]
    public class sybaQuery3676Input_data
    {
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        [DisplayName("分页页码")]
        [DataMember]
        [Required(ErrorMessage = "分页页码不能为空！")]
        /// <summary>
        /// 分页页码
        /// </summary>
        public string page_num { get; set; }
        [DisplayName("分页大小")]
        [DataMember]
        [Required(ErrorMessage = "分页大小不能为空！")]
        /// <summary>
        /// 分页大小	
        /// </summary>
        public string page_size { get; set; }

    }
}
