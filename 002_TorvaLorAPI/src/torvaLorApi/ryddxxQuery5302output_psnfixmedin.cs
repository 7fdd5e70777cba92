/*
 * Describes one designated-institution record for a person: person number, insurance type,
 * designated sort number, institution code and name, start and end dates, and a memo. The
 * DataContract serializer maps each member by its exact name, and the DisplayName labels serve
 * reflection-based display.
 */
using System.Runtime.Serialization;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class ryddxxQuery5302output_psnfixmedin
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员编号不能为空！")]
        [System.ComponentModel.DisplayName("人员编号")]
        public string psn_no { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("险种类型")]
        public string insutype { get; set; }
        /// <summary>
        /// 定点排序号
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "定点排序号不能为空！")]
        [System.ComponentModel.DisplayName("定点排序号")]
        public string fix_srt_no { get; set; }
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "定点医药机构编号不能为空！")]
        [System.ComponentModel.DisplayName("定点医药机构编号")]
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "定点医药机构名称不能为空！")]
        [System.ComponentModel.DisplayName("定点医药机构名称")]
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "开始日期不能为空！")]
        [System.ComponentModel.DisplayName("开始日期")]
        public string begndate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("结束日期")]
        public string enddate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [System.ComponentModel.DisplayName("备注")]
        public string memo { get; set; }
    }
}
