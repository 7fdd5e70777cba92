using System;
using System.ComponentModel;

namespace TorvaLorModel
{
    [Serializable]
    public partial class ylpt_zy_diseinfo
    {

        /// <summary>
        /// 院内号码
        /// </summary>
        [DisplayName("院内号码")]
        public string rcpt_no { get; set; }


        /// <summary>
        /// 就诊号
        /// </summary>
        [DisplayName("就诊号")]
        public string mdtrt_id { get; set; }


        /// <summary>
        /// 个人编号
        /// </summary>
        [DisplayName("个人编号")]
        public string psn_no { get; set; }


        /// <summary>
        /// 诊断类别
        /// </summary>
        [DisplayName("诊断类别")]
        public string diag_type { get; set; }


        /// <summary>
        /// 主诊断标志
        /// </summary>
        [DisplayName("主诊断标志")]
        public string maindiag_flag { get; set; }


        /// <summary>
        /// 诊断排序号
        /// </summary>
        [DisplayName("诊断排序号")]
        public decimal diag_srt_no { get; set; }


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
        /// 入院病情
        /// </summary>
        [DisplayName("入院病情")]
        public string adm_cond { get; set; }


        /// <summary>
        /// 诊断科室
        /// </summary>
        [DisplayName("诊断科室")]
        public string diag_dept { get; set; }


        /// <summary>
        /// 诊断医生编码
        /// </summary>
        [DisplayName("诊断医生编码")]
        public string dise_dor_no { get; set; }


        /// <summary>
        /// 诊断医生姓名
        /// </summary>
        [DisplayName("诊断医生姓名")]
        public string dise_dor_name { get; set; }


        /// <summary>
        /// 诊断时间
        /// </summary>
        [DisplayName("诊断时间")]
        public DateTime? diag_time { get; set; }
    }
}
