/*
 * Describes the discharge details sent with a 2402 request. It covers the visit and person
 * identifiers, insurance type, end time, disease and operation codes, a block of family-planning
 * and maternity fields, the discharge department, bed and manner, and the death date. Every value
 * is a string exposed through the data contract with a Chinese DisplayName. Only mdtrt_id and
 * insutype are Required, so the rest, psn_no included, can be null.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class cyclInput2402_dscginfo
    {
        /// <summary>
        /// Required fails for null, empty or whitespace-only text, so an ID of " " is rejected. Any
        /// other non-blank text passes without a format check.
        /// </summary>
        [DataMember, DisplayName("就诊ID")]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { get; set; }
        [DataMember, DisplayName("人员编号")]
        public string psn_no { get; set; }
        [DataMember, DisplayName("险种类型")]
        [Required(ErrorMessage = "险种类型不能为空！")]
        public string insutype { get; set; }
        [DataMember, DisplayName("结束时间")]
        public string endtime { get; set; }
        [DataMember, DisplayName("病种编码")]
        public string dise_codg { get; set; }
        [DataMember, DisplayName("病种名称")]
        public string dise_name { get; set; }
        [DataMember, DisplayName("手术操作代码")]
        public string oprn_oprt_code { get; set; }
        [DataMember, DisplayName("手术操作名称")]
        public string oprn_oprt_name { get; set; }
        /// <summary>
        /// The family-planning and maternity fields from here through cop_flag carry no validation.
        /// This class does not tie them to each other, so pret_flag may be set while geso_val stays
        /// null.
        /// </summary>
        [DataMember, DisplayName("计划生育服务证号")]
        public string fpsc_no { get; set; }
        [DataMember, DisplayName("生育类别")]
        public string matn_type { get; set; }
        [DataMember, DisplayName("计划生育手术类别")]
        public string birctrl_type { get; set; }
        [DataMember, DisplayName("晚育标志")]
        public string latechb_flag { get; set; }
        [DataMember, DisplayName("孕周数")]
        public string geso_val { get; set; }
        [DataMember, DisplayName("胎次")]
        public string fetts { get; set; }
        [DataMember, DisplayName("胎儿数")]
        public string fetus_cnt { get; set; }
        [DataMember, DisplayName("早产标志")]
        public string pret_flag { get; set; }
        [DataMember, DisplayName("计划生育手术或生育日期")]
        public string birctrl_matn_date { get; set; }
        [DataMember, DisplayName("伴有并发症标志")]
        public string cop_flag { get; set; }
        [DataMember, DisplayName("出院科室编码")]
        public string dscg_dept_codg { get; set; }
        [DataMember, DisplayName("出院科室名称")]
        public string dscg_dept_name { get; set; }
        [DataMember, DisplayName("出院床位")]
        public string dscg_bed { get; set; }
        [DataMember, DisplayName("离院方式")]
        public string dscg_way { get; set; }
        [DataMember, DisplayName("死亡日期")]
        public string die_date { get; set; }
    }
}
