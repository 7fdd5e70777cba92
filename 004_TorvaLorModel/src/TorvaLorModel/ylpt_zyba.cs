using System;
using System.ComponentModel;

namespace TorvaLorModel
{
    [Serializable]
    public partial class ylpt_zyba
    {

        /// <summary>
        /// id
        /// </summary>
        [DisplayName("id")]
        public int id { get; set; }


        /// <summary>
        /// 社保局
        /// </summary>
        [DisplayName("社保局")]
        public string sbj { get; set; }


        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        public string psn_no { get; set; }


        /// <summary>
        /// 险种类型
        /// </summary>
        [DisplayName("险种类型")]
        public string insutype { get; set; }


        /// <summary>
        /// 联系电话
        /// </summary>
        [DisplayName("联系电话")]
        public string tel { get; set; }


        /// <summary>
        /// 联系地址
        /// </summary>
        [DisplayName("联系地址")]
        public string addr { get; set; }


        /// <summary>
        /// 参保机构医保区划
        /// </summary>
        [DisplayName("参保机构医保区划")]
        public string insu_optins { get; set; }


        /// <summary>
        /// 诊断代码
        /// </summary>
        [DisplayName("诊断代码")]
        public string diag_code { get; set; }


        /// <summary>
        /// 诊断名称
        /// </summary>
        [DisplayName("诊断名称")]
        public string diag_name { get; set; }


        /// <summary>
        /// 疾病病情描述
        /// </summary>
        [DisplayName("疾病病情描述")]
        public string dise_cond_dscr { get; set; }


        /// <summary>
        /// 转往定点医药机构编号
        /// </summary>
        [DisplayName("转往定点医药机构编号")]
        public string reflin_medins_no { get; set; }


        /// <summary>
        /// 转往医院名称
        /// </summary>
        [DisplayName("转往医院名称")]
        public string reflin_medins_name { get; set; }


        /// <summary>
        /// 就医地行政区划
        /// </summary>
        [DisplayName("就医地行政区划")]
        public string mdtrtarea_admdvs { get; set; }


        /// <summary>
        /// 医院同意转院标志
        /// </summary>
        [DisplayName("医院同意转院标志")]
        public string hosp_agre_refl_flag { get; set; }


        /// <summary>
        /// 转院类型
        /// </summary>
        [DisplayName("转院类型")]
        public string refl_type { get; set; }


        /// <summary>
        /// 转院日期
        /// </summary>
        [DisplayName("转院日期")]
        public DateTime? refl_date { get; set; }


        /// <summary>
        /// 转院原因
        /// </summary>
        [DisplayName("转院原因")]
        public string refl_rea { get; set; }


        /// <summary>
        /// 转院意见
        /// </summary>
        [DisplayName("转院意见")]
        public string refl_opnn { get; set; }


        /// <summary>
        /// 开始日期
        /// </summary>
        [DisplayName("开始日期")]
        public DateTime? begndate { get; set; }


        /// <summary>
        /// 结束日期
        /// </summary>
        [DisplayName("结束日期")]
        public DateTime? enddate { get; set; }


        /// <summary>
        /// 待遇申报明细流水号
        /// </summary>
        [DisplayName("待遇申报明细流水号")]
        public string trt_dcla_detl_sn { get; set; }


        /// <summary>
        /// 转诊使用标志
        /// </summary>
        [DisplayName("转诊使用标志")]
        public string refl_used_flag { get; set; }
    }
}
