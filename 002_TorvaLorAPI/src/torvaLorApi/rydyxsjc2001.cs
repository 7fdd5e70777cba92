using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace torvaLorApi
{
    //2001   人员待遇限算检查 
    [DataContract]
    public class rydyxsjc2001Input_data
    {
        /// <summary>
        /// The Required message is fixed text with no placeholder, so the DisplayName value does
        /// not appear in it.
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        [DisplayName("险种类型")]
        [DataMember]
        [Required(ErrorMessage = "险种类型不能为空！")]
        public string insutype { get; set; }
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        [DisplayName("定点医药机构编号")]
        [DataMember]
        [Required(ErrorMessage = "定点医药机构编号不能为空！")]
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        [DisplayName("医疗类别")]
        [DataMember]
        [Required(ErrorMessage = "医疗类别不能为空！")]
        public string med_type { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DisplayName("开始时间")]
        [DataMember]
        [Required(ErrorMessage = "开始时间不能为空！")]
        public string begntime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DisplayName("结束时间")]
        [DataMember]
        public string endtime { get; set; }
        /// <summary>
        /// 病种编码	
        /// </summary>
        [DisplayName("病种编码")]
        [DataMember]
        public string dise_codg { get; set; }
        /// <summary>
        /// 病种名称	
        /// </summary>
        [DisplayName("病种名称")]
        [DataMember]
        public string dise_name { get; set; }

        /// <summary>
        /// 手术操作代码	
        /// </summary>
        [DisplayName("手术操作代码")]
        [DataMember]
        public string oprn_oprt_code { get; set; }
        /// <summary>
        /// 手术操作名称	
        /// </summary>
        [DisplayName("手术操作名称")]
        [DataMember]
        public string oprn_oprt_name { get; set; }

        /// <summary>
        /// 生育类别	
        /// </summary>
        [DisplayName("生育类别")]
        [DataMember]
        public string matn_type { get; set; }

        /// <summary>
        /// 计划生育手术类别	
        /// </summary>
        [DisplayName("计划生育手术类别")]
        [DataMember]
        public string birctrl_type { get; set; }



    }
}
