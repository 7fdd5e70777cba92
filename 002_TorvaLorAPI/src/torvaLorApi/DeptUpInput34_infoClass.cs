/*
 * Carries one department record for an upload request: codes, name, validity window, description,
 * contact person, bed and staff counts, and pooling-area number. All values are strings serialized
 * through the data contract. Most members are Required with a fixed Chinese message. endtime,
 * dept_med_serv_scp, hi_crtf_bed_cnt and memo are the only optional ones.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class DeptUpInput34_info
    {
        /// <summary>
        /// The attributes use the fully qualified DataAnnotations name, which resolves to the same
        /// type as the imported namespace. The messages contain no format placeholder, so the
        /// reported text does not depend on the property name.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医院科室编码不能为空！")]
        public string hosp_dept_codg { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "科别不能为空！")]
        public string caty { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医院科室名称不能为空！")]
        public string hosp_dept_name { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "开始时间不能为空！")]
        public string begntime { get; set; }
        /// <summary>
        /// endtime may be left null. A data-contract serializer still writes it as a null member,
        /// because EmitDefaultValue is not turned off.
        /// </summary>
        [DataMember]
        public string endtime { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "简介不能为空！")]
        public string itro { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "科室负责人姓名不能为空！")]
        public string dept_resper_name { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "科室负责人电话不能为空！")]
        public string dept_resper_tel { get; set; }
        [DataMember]
        public string dept_med_serv_scp { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "科室成立日期不能为空！")]
        public string dept_estbdat { get; set; }
        /// <summary>
        /// aprv_bed_cnt and the four staff counts are text. Required fails only for null, empty or
        /// whitespace-only values, so "0" is accepted and no numeric range is enforced here.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "批准床位数量不能为空！")]
        public string aprv_bed_cnt { get; set; }
        [DataMember]
        public string hi_crtf_bed_cnt { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "统筹区编号不能为空！")]
        public string poolarea_no { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医师人数不能为空！")]
        public string dr_psncnt { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "药师人数不能为空！")]
        public string phar_psncnt { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "护士人数不能为空！")]
        public string nurs_psncnt { get; set; }
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "技师人数不能为空！")]
        public string tecn_psncnt { get; set; }
        [DataMember]
        public string memo { get; set; }
    }
}
