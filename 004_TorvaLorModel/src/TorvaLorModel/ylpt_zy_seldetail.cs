using System;
using System.ComponentModel;

namespace TorvaLorModel
{
    /// <summary>
    /// 住院结算费用明细
    /// </summary>
    [Serializable]
    public partial class ylpt_zy_seldetail
    {

        /// <summary>
        /// 费用明细流水号
        /// </summary>
        [DisplayName("费用明细流水号")]
        public string feedetl_sn { get; set; }


        /// <summary>
        /// 原费用流水号
        /// </summary>
        [DisplayName("原费用流水号")]
        public string init_feedetl_sn { get; set; }


        /// <summary>
        /// 就诊ID
        /// </summary>
        [DisplayName("就诊ID")]
        public string mdtrt_id { get; set; }


        /// <summary>
        /// 医嘱号
        /// </summary>
        [DisplayName("医嘱号")]
        public string drord_no { get; set; }


        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        public string psn_no { get; set; }


        /// <summary>
        /// 医疗类别
        /// </summary>
        [DisplayName("医疗类别")]
        public string med_type { get; set; }


        /// <summary>
        /// 费用发生时间
        /// </summary>
        [DisplayName("费用发生时间")]
        public DateTime? fee_ocur_time { get; set; }


        /// <summary>
        /// 医疗目录编码
        /// </summary>
        [DisplayName("医疗目录编码")]
        public string med_list_codg { get; set; }


        /// <summary>
        /// 医药机构目录编码
        /// </summary>
        [DisplayName("医药机构目录编码")]
        public string medins_list_codg { get; set; }


        /// <summary>
        /// 明细项目费用总额
        /// </summary>
        [DisplayName("明细项目费用总额")]
        public decimal? det_item_fee_sumamt { get; set; }


        /// <summary>
        /// 数量
        /// </summary>
        [DisplayName("数量")]
        public decimal? cnt { get; set; }


        /// <summary>
        /// 单价
        /// </summary>
        [DisplayName("单价")]
        public decimal? pric { get; set; }


        /// <summary>
        /// 开单科室编码
        /// </summary>
        [DisplayName("开单科室编码")]
        public string bilg_dept_codg { get; set; }


        /// <summary>
        /// 开单科室名称
        /// </summary>
        [DisplayName("开单科室名称")]
        public string bilg_dept_name { get; set; }


        /// <summary>
        /// 开单医生编码
        /// </summary>
        [DisplayName("开单医生编码")]
        public string bilg_dr_codg { get; set; }


        /// <summary>
        /// 开单医师姓名
        /// </summary>
        [DisplayName("开单医师姓名")]
        public string bilg_dr_name { get; set; }


        /// <summary>
        /// 受单科室编码
        /// </summary>
        [DisplayName("受单科室编码")]
        public string acord_dept_codg { get; set; }


        /// <summary>
        /// 受单科室名称
        /// </summary>
        [DisplayName("受单科室名称")]
        public string acord_dept_name { get; set; }


        /// <summary>
        /// 受单医生编码
        /// </summary>
        [DisplayName("受单医生编码")]
        public string orders_dr_code { get; set; }


        /// <summary>
        /// 受单医生姓名
        /// </summary>
        [DisplayName("受单医生姓名")]
        public string orders_dr_name { get; set; }


        /// <summary>
        /// 医院审批标志
        /// </summary>
        [DisplayName("医院审批标志")]
        public string hosp_appr_flag { get; set; }


        /// <summary>
        /// 中药使用方式
        /// </summary>
        [DisplayName("中药使用方式")]
        public string tcmdrug_used_way { get; set; }


        /// <summary>
        /// 外检标志
        /// </summary>
        [DisplayName("外检标志")]
        public string etip_flag { get; set; }


        /// <summary>
        /// 外检医院编码
        /// </summary>
        [DisplayName("外检医院编码")]
        public string etip_hosp_code { get; set; }


        /// <summary>
        /// 出院带药标志
        /// </summary>
        [DisplayName("出院带药标志")]
        public string dscg_tkdrug_flag { get; set; }


        /// <summary>
        /// 生育费用标志
        /// </summary>
        [DisplayName("生育费用标志")]
        public string matn_fee_flag { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string memo { get; set; }
    }
}
