/*
 * Carries the filter for the 1319 self-pay ratio query: catalogue code, person and ratio types,
 * region, date range and paging values, each an optional string. No DataAnnotations attributes are
 * used, so nothing in this type rejects an empty or malformed value.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// All fourteen members are DataMember strings. No DataMember sets EmitDefaultValue to false,
    /// so unset properties are written out as null rather than omitted.
    /// </summary>
    [DataContract]
    public class zfbl1319Input_data
    {
        /// <summary>
        /// 查询时间点
        /// </summary>
        [DisplayName("查询时间点")]
        [DataMember]
        public string query_date { get; set; }

        /// <summary>
        /// 医保目录编码
        /// </summary>
        [DisplayName("医保目录编码")]
        [DataMember]
        public string hilist_code { get; set; }

        /// <summary>
        /// 医保目录自付比例人员类别
        /// </summary>
        [DisplayName("医保目录自付比例人员类别")]
        [DataMember]
        public string selfpay_prop_psn_type { get; set; }

        /// <summary>
        /// 目录自付比例类别
        /// </summary>
        [DisplayName("目录自付比例类别")]
        [DataMember]
        public string selfpay_prop_type { get; set; }

        /// <summary>
        /// 参保机构医保区划
        /// </summary>
        [DisplayName("参保机构医保区划")]
        [DataMember]
        public string insu_admdvs { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        [DisplayName("开始日期")]
        [DataMember]
        public string begndate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        [DisplayName("结束日期")]
        [DataMember]
        public string enddate { get; set; }

        /// <summary>
        /// 有效标志
        /// </summary>
        [DisplayName("有效标志")]
        [DataMember]
        public string vali_flag { get; set; }

        /// <summary>
        /// 唯一记录号
        /// </summary>
        [DisplayName("唯一记录号")]
        [DataMember]
        public string rid { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        [DisplayName("表名")]
        [DataMember]
        public string tabname { get; set; }

        /// <summary>
        /// 统筹区
        /// </summary>
        [DisplayName("统筹区")]
        [DataMember]
        public string poolarea_no { get; set; }

        /// <summary>
        /// This member and the two paging members below have an empty DisplayName, so they show no
        /// label wherever that attribute is read.
        /// </summary>
        [DisplayName("")]
        [DataMember]
        public string updt_time { get; set; }

        /// <summary>
        /// Page number as text, for example "1". No range check is made, so zero or negative values
        /// pass through unchanged.
        /// </summary>
        [DisplayName("")]
        [DataMember]
        public string page_num { get; set; }

        /// <summary>
        /// Page size as text. Like page_num it is not validated, so an empty or non-numeric value
        /// is serialized as given.
        /// </summary>
        [DisplayName("")]
        [DataMember]
        public string page_size { get; set; }
    }
}
