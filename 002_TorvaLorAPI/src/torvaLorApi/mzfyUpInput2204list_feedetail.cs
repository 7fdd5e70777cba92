using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torvaLorApi
{
    /// <summary>
    /// (废弃)门诊费用明细list实体类  上传需要的字段少 和上面的费用明细实体有兼容 采用同一份代码上传
    /// </summary>
    [DataContract]
    [Obsolete("废弃")]
    public class mzfyUpInput2204list_feedetail
    {
        /// <summary>
        /// 费用明细流水号
        /// </summary>            
        [DataMember]
        public string feedetl_sn { get; set; }

        /// <summary>
        /// 就诊ID
        /// </summary>            
        [DataMember]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>            
        [DataMember]
        public string psn_no { get; set; }

        /// <summary>
        /// 收费批次号
        /// </summary>            
        [DataMember]
        public string chrg_bchno { get; set; }

        /// <summary>
        /// 病种代码
        /// </summary>            
        [DataMember]
        public string dise_codg { get; set; }

        /// <summary>
        /// 处方号
        /// </summary>            
        [DataMember]
        public string rxno { get; set; }

        /// <summary>
        /// 外配处方标志
        /// </summary>            
        [DataMember]
        public string rx_circ_flag { get; set; }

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
        /// 单次剂量描述
        /// </summary>            
        [DataMember]
        public string sin_dos_dscr { get; set; }

        /// <summary>
        /// 使用频次描述
        /// </summary>            
        [DataMember]
        public string used_frqu_dscr { get; set; }

        /// <summary>
        /// 周期天数
        /// </summary>            
        [DataMember]
        public string prd_days { get; set; }

        /// <summary>
        /// 用药途径描述
        /// </summary>            
        [DataMember]
        public string medc_way_dscr { get; set; }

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

    }
}
