using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torvaLorApi
{
    /// <summary>
    /// 住院费用明细上传的list_feedetail实体类
    /// </summary>
    [DataContract]
    public class zyfyUpload2301Inputlist_feedetail
    {
        /// <summary>
        /// 费用明细流水号
        /// </summary>            
        [DataMember]
        public string feedetl_sn { get; set; }

        /// <summary>
        /// 冲销的费用明细流水号
        /// </summary>            
        [DataMember]
        public string init_feedetl_sn { get; set; }

        /// <summary>
        /// 就诊ID
        /// </summary>            
        [DataMember]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 医嘱号
        /// </summary>            
        [DataMember]
        public string drord_no { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>            
        [DataMember]
        public string psn_no { get; set; }

        /// <summary>
        /// 医疗类别
        /// </summary>            
        [DataMember]
        public string med_type { get; set; }

        /// <summary>
        /// 费用发生时间
        /// </summary>            
        [DataMember]
        public string fee_ocur_time { get; set; }

        /// <summary>
        /// 医疗目录编码
        /// </summary>            
        [DataMember]
        public string med_list_codg { get; set; }

        /// <summary>
        /// 医药机构目录编码
        /// </summary>            
        [DataMember]
        public string medins_list_codg { get; set; }

        /// <summary>
        /// 明细项目费用总额
        /// </summary>            
        [DataMember]
        public string det_item_fee_sumamt { get; set; }

        /// <summary>
        /// 数量
        /// </summary>            
        [DataMember]
        public string cnt { get; set; }

        /// <summary>
        /// 单价
        /// </summary>            
        [DataMember]
        public string pric { get; set; }

        /// <summary>
        /// 开单科室编码
        /// </summary>            
        [DataMember]
        public string bilg_dept_codg { get; set; }

        /// <summary>
        /// 开单科室名称
        /// </summary>            
        [DataMember]
        public string bilg_dept_name { get; set; }

        /// <summary>
        /// 开单医生编码
        /// </summary>            
        [DataMember]
        public string bilg_dr_codg { get; set; }

        /// <summary>
        /// 开单医生姓名
        /// </summary>            
        [DataMember]
        public string bilg_dr_name { get; set; }

        /// <summary>
        /// 受单科室编码
        /// </summary>            
        [DataMember]
        public string acord_dept_codg { get; set; }

        /// <summary>
        /// 受单科室名称
        /// </summary>            
        [DataMember]
        public string acord_dept_name { get; set; }

        /// <summary>
        /// 医嘱医生编码
        /// </summary>            
        [DataMember]
        public string orders_dr_code { get; set; }

        /// <summary>
        /// 医嘱医生姓名
        /// </summary>            
        [DataMember]
        public string orders_dr_name { get; set; }

        /// <summary>
        /// 是否适应症用药标志
        /// </summary>            
        [DataMember]
        public string hosp_appr_flag { get; set; }

        /// <summary>
        /// 中药使用方法
        /// </summary>            
        [DataMember]
        public string tcmdrug_used_way { get; set; }

        /// <summary>
        /// 外检标志
        /// </summary>            
        [DataMember]
        public string etip_flag { get; set; }

        /// <summary>
        /// 外检机构编码
        /// </summary>            
        [DataMember]
        public string etip_hosp_code { get; set; }

        /// <summary>
        /// 出院带药标志
        /// </summary>            
        [DataMember]
        public string dscg_tkdrug_flag { get; set; }

        /// <summary>
        /// 生育费用标志
        /// </summary>            
        [DataMember]
        public string matn_fee_flag { get; set; }

        /// <summary>
        /// 备注
        /// </summary>            
        [DataMember]
        public string memo { get; set; }

        /// <summary>
        /// 汇总项目类别
        /// </summary>            
        [DataMember]
        public string list_type { get; set; }

    }
}
