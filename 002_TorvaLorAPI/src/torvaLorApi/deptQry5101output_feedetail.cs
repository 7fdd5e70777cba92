/*
 * Describes one hospital department as a data contract of string members. Each member is labelled
 * with DisplayName, and six are marked Required with a message naming the missing field. Required
 * is checked only when DataAnnotations validation is run on an instance. Deserializing or setting
 * properties does not enforce it, so empty values can arrive.
 */
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;

namespace torvaLorApi
{
    /// <summary>
    /// 科室查询5101，输出的实体类
    /// </summary>
    [DataContract]
    public class deptQry5101output_feedetail
    {
            /// <summary>
            /// Required fails on null and, by default, on an empty or whitespace string, reporting
            /// the ErrorMessage text.
            /// </summary>
            [DisplayName("医院科室编码")]
            [DataMember]
            [Required(ErrorMessage = "医院科室编码不能为空！")]
            public string hosp_dept_codg { get; set; }
            
            [DisplayName("医院科室名称")]
            [DataMember]
            [Required(ErrorMessage = "医院科室名称不能为空！")]
            public string hosp_dept_name { get; set; }

            [DisplayName("开始时间")]
            [DataMember]
            [Required(ErrorMessage = "开始时间不能为空！")]
            public string begntime { get; set; }

            /// <summary>
            /// Optional, unlike begntime, so a record without an end time passes validation.
            /// </summary>
            [DisplayName("结束时间")]
            [DataMember]
            public string endtime { get; set; }

            [DisplayName("简介")]
            [DataMember]
            public string itro { get; set; }

            [DisplayName("科室负责人姓名")]
            [DataMember]
            [Required(ErrorMessage = "科室负责人姓名不能为空！")]
            public string dept_resper_name { get; set; }

            /// <summary>
            /// The phone number only has to be present; no format attribute restricts it.
            /// </summary>
            [DisplayName("科室负责人电话")]
            [DataMember]
            [Required(ErrorMessage = "科室负责人电话不能为空！")]
            public string dept_resper_tel { get; set; }

            [DisplayName("科室医疗服务范围")]
            [DataMember]
            public string dept_med_serv_scp { get; set; }

            [DisplayName("科别")]
            [DataMember]
            [Required(ErrorMessage = "科别不能为空！")]
            public string caty { get; set; }

            [DisplayName("科室成立日期")]
            [DataMember]
            public string dept_estbdat { get; set; }

            /// <summary>
            /// Bed and staff counts are strings, so no numeric range or format is checked here;
            /// callers must parse them.
            /// </summary>
            [DisplayName("批准床位数量")]
            [DataMember]
            public string aprv_bed_cnt { get; set; }

            [DisplayName("医保认可床位数")]
            [DataMember]
            public string hi_crtf_bed_cnt { get; set; }

            [DisplayName("统筹区编号")]
            [DataMember]
            public string poolarea_no { get; set; }

            [DisplayName("医师人数")]
            [DataMember]
            public string dr_psncnt { get; set; }

            [DisplayName("药师人数")]
            [DataMember]
            public string phar_psncnt { get; set; }

            [DisplayName("护士人数")]
            [DataMember]
            public string nurs_psncnt { get; set; }

            [DisplayName("技师人数")]
            [DataMember]
            public string tecn_psncnt { get; set; }

            [DisplayName("备注")]
            [DataMember]
            public string memo { get; set; }
    }
}
