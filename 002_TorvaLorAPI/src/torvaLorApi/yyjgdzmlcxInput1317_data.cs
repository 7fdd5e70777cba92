/*
 * Carries the filters for the 1317 catalogue query. Every member is a string serialized under its
 * property name, with no [Required] attribute and no display name, so validation accepts an object
 * with every member null. page_num and page_size are strings as well, so paging values are passed
 * through without numeric parsing or bounds.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    ///  query_date 经办日期
    ///  fixmedins_code 医药机构编号
    ///  medins_list_codg 医疗机构收费项目代码
    ///  medins_list_name 医疗机构收费项目名称
    ///  insu_admdvs 所属医保区划
    ///  list_type 项目类别
    ///  med_list_codg 医疗目录编码
    ///  begndate  启用日期
    ///  vali_flag 有效标志
    ///  updt_time 经办日期
    ///  page_num 页码
    ///  page_size 每页大小
    /// </summary>

    [DataContract]
    public class yyjgdzmlcxInput1317_data
    {
        /// <summary>
        /// query_date and updt_time are separate members even though the class summary describes
        /// both as a handling date, so each one must be set on its own.
        /// </summary>
        [DataMember]
        public string query_date
        {
            get;
            set;
        }

        [DataMember]
        public string fixmedins_code
        {
            get;
            set;
        }

        [DataMember]
        public string medins_list_codg
        {
            get;
            set;
        }

        [DataMember]
        public string medins_list_name
        {
            get;
            set;
        }

        [DataMember]
        public string insu_admdvs
        {
            get;
            set;
        }

        [DataMember]
        public string list_type
        {
            get;
            set;
        }

        [DataMember]
        public string med_list_codg
        {
            get;
            set;
        }

        [DataMember]
        public string begndate
        {
            get;
            set;
        }

        /// <summary>
        /// vali_flag is passed as text, so any value, including null, is accepted.
        /// </summary>
        [DataMember]
        public string vali_flag
        {
            get;
            set;
        }

        [DataMember]
        public string updt_time
        {
            get;
            set;
        }

        /// <summary>
        /// page_num and page_size have no defaults, so an unset value stays null in the request
        /// instead of falling back to a first page or a fixed size.
        /// </summary>
        [DataMember]
        public string page_num
        {
            get;
            set;
        }

        [DataMember]
        public string page_size
        {
            get;
            set;
        }
    }
}
