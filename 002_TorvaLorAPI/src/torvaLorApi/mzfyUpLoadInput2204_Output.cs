using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 门诊费用明细
    /// </summary>
    [DataContract]
    public class mzfyUploadInput2204_feedetail
    {
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        [DataMember, Required(ErrorMessage = "费用明细流水号不能为空！")]
        public string feedetl_sn { set; get; }

        /// <summary>
        /// 就诊ID
        /// </summary>
        [DataMember, Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { set; get; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember, Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { set; get; }

        /// <summary>
        /// 收费批次号
        /// </summary>
        [DataMember, Required(ErrorMessage = "收费批次号不能为空！")]
        public string chrg_bchno { set; get; }

        /// <summary>
        /// 病种编码
        /// </summary>
        [DataMember]
        public string dise_codg { set; get; }

        /// <summary>
        /// 处方号
        /// </summary>
        [DataMember, Required(ErrorMessage = "处方号不能为空！")]
        public string rxno { set; get; }

        /// <summary>
        /// 外购处方标志
        /// </summary>
        [DataMember, Required(ErrorMessage = "外购处方标志不能为空！")]
        public string rx_circ_flag { set; get; }

        /// <summary>
        /// 费用发生时间
        /// </summary>
        [DataMember, Required(ErrorMessage = "费用发生时间不能为空！")]
        public string fee_ocur_time { set; get; }

        /// <summary>
        /// 医疗目录编码
        /// </summary>
        [DataMember, Required(ErrorMessage = "医疗目录编码不能为空！")]
        public string med_list_codg { set; get; }

        /// <summary>
        ///医药机构目录编码
        /// </summary>
        [DataMember, Required(ErrorMessage = "医药机构目录编码不能为空！")]
        public string medins_list_codg { set; get; }

        /// <summary>
        ///明细项目费用总额
        /// </summary>
        [DataMember, Required(ErrorMessage = "明细项目费用总额不能为空！")]
        public string det_item_fee_sumamt { set; get; }

        /// <summary>
        ///数量
        /// </summary>
        [DataMember, Required(ErrorMessage = "数量不能为空！")]
        public string cnt { set; get; }

        /// <summary>
        /// 单价
        /// </summary>
        [DataMember, Required(ErrorMessage = "单价不能为空！")]
        public string pric { set; get; }

        /// <summary>
        /// 单次剂量描述
        /// </summary>
        [DataMember]
        public string sin_dos_dscr { set; get; }

        /// <summary>
        ///  使用频次
        /// </summary>
        [DataMember]
        public string used_frqu_dscr { set; get; }

        /// <summary>
        /// 周期天数
        /// </summary>
        [DataMember]
        public int prd_days { set; get; }

        /// <summary>
        /// 用药途径
        /// </summary>
        [DataMember]
        public string medc_way_dscr { set; get; }

        /// <summary>
        /// 开单科室编码
        /// </summary>
        [DataMember]
        public string bilg_dept_codg { set; get; }

        /// <summary>
        ///开单科室名称
        /// </summary>
        [DataMember]
        public string bilg_dept_name { set; get; }

        /// <summary>
        /// 开单医生编码
        /// </summary>
        [DataMember]
        public string bilg_dr_codg { set; get; }

        /// <summary>
        /// 开单医生姓名
        /// </summary>
        [DataMember]
        public string bilg_dr_name { set; get; }

        /// <summary>
        /// 受单科室编码
        /// </summary>
        [DataMember]
        public string acord_dept_codg { set; get; }

        /// <summary>
        /// 受单科室名称
        /// </summary>
        [DataMember]
        public string acord_dept_name { set; get; }

        /// <summary>
        /// 医嘱医师编码
        /// </summary>
        [DataMember]
        public string orders_dr_code { set; get; }

        /// <summary>
        /// 医嘱医师姓名
        /// </summary>
        [DataMember]
        public string orders_dr_name { set; get; }

        /// <summary>
        /// 医院审批标志
        /// </summary>
        [DataMember]
        public string hosp_appr_flag { set; get; }

        /// <summary>
        /// 中药使用方式
        /// </summary>
        [DataMember]
        public string tcmdrug_used_way { set; get; }

        /// <summary>
        /// 外检标志
        /// </summary>
        [DataMember]
        public string etip_flag { set; get; }

        /// <summary>
        /// 外检医院编码
        /// </summary>
        [DataMember]
        public string etip_hosp_code { set; get; }

        /// <summary>
        /// 出院带药标志
        /// </summary>
        [DataMember]
        public string dscg_tkdrug_flag { set; get; }

        /// <summary>
        /// 生育费用标志
        /// </summary>
        [DataMember]
        public string matn_fee_flag { set; get; }
        /// <summary>
        /// 清单项目类型
        /// </summary>
        [DataMember]
        public string list_type { set; get; }

    }
}
