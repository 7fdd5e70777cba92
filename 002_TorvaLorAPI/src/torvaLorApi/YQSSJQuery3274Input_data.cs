/*
 * Carries the input for the 3274 medical service facility query. Every member is a string
 * serialized under its own property name, because no [DataMember] sets a Name. When
 * DataAnnotations validation runs, each [Required] member is rejected if it is null, empty or
 * whitespace only, and the fixed ErrorMessage text is reported. Nothing here parses the date
 * strings or checks the flag values; begndate and enddate are kept exactly as given.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 医疗服务设施信息查询3274
    /// </summary>
    [DataContract]
    public class YQSSJQuery3274Input_data
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        [DisplayName("定点医药机构编号")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构编号不能为空！")]
        public string fixmedins_code
        {
            get;
            set;
        }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        [DisplayName("定点医药机构名称")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构名称不能为空！")]
        public string fixmedins_name
        {
            get;
            set;
        }





        /// <summary>
        /// 异地查询标志
        /// </summary>
        [DisplayName("异地查询标志")]
        [DataMember]
        [Required(ErrorMessage = "异地查询标志不能为空！")]
        public string out_flag
        {
            get;
            set;
        }     

        /// <summary>
        /// 清算类别
        /// </summary>
        [DisplayName("清算类别")]
        [DataMember]
        public string clr_type
        {
            // clr_type has no [Required], so validation passes while it is null, and the caller
            // may leave it unset.
            get;
            set;
        }
        /// <summary>
        /// 险种
        /// </summary>
        [DisplayName("险种")]
        [DataMember]
        public string insutype
        {
            get;
            // insutype is optional here, unlike in the 3201 reconciliation input, where the same
            // member is required.
            set;
        }        

        /// <summary>
        /// 开始日期
        /// </summary>
        [DisplayName("开始日期")]
        [DataMember]
        [Required(ErrorMessage = "开始日期不能为空！")]
        public string begndate
        {
            get;
            set;
        }
        /// <summary>
        /// 结束日子
        /// </summary>
        [DisplayName("结束日子")]
        [DataMember]
        [Required(ErrorMessage = "结束日子不能为空！")]
        public string enddate
        {
            get;
            set;
        }
        /// <summary>
        /// 扩展字段
        /// </summary>
        [DisplayName("扩展字段")]
        [DataMember]
        public string exp_content
        {
            get;
            // exp_content is a plain optional string here, whereas the 2303 settlement input
            // declares a member of the same name as an Exp_content object.
            set;
        }
        /// <summary>
        /// 清算分中心
        /// </summary>
        [DisplayName("清算分中心")]
        [DataMember]
        [Required(ErrorMessage = "清算分中心不能为空！")]
        public string clr_options
        {
            get;
            // clr_options is required even though clr_type is optional, so a request with only
            // this member set still validates.
            set;
        }
    }
}
