using System;
using System.ComponentModel;

namespace TorvaLorModel
{
    //表名：ylpt_oprninfo
    //表说明：手术操作信息表
    [Serializable]
    public partial class ylpt_oprninfo
    {
        /// <summary>
        /// 社保局
        /// </summary>
        [DisplayName("社保局")]
        public string sbj { get; set; }

        /// <summary>
        /// 个人编号
        /// </summary>
        [DisplayName("个人编号")]
        public string psn_no { get; set; }

        /// <summary>
        /// 结算id
        /// </summary>
        [DisplayName("结算id")]
        public string setl_id { get; set; }

        /// <summary>
        /// 手术操作类别
        /// </summary>
        [DisplayName("手术操作类别")]
        public string oprn_oprt_type { get; set; }

        /// <summary>
        /// 手术操作名称
        /// </summary>
        [DisplayName("手术操作名称")]
        public string oprn_oprt_name { get; set; }

        /// <summary>
        /// 手术操作代码
        /// </summary>
        [DisplayName("手术操作代码")]
        public string oprn_oprt_code { get; set; }

        /// <summary>
        /// 术者医师代码
        /// </summary>
        [DisplayName("术者医师代码")]
        public string oper_dr_code { get; set; }

        /// <summary>
        /// 麻醉方式
        /// </summary>
        [DisplayName("麻醉方式")]
        public string anst_way { get; set; }

        /// <summary>
        /// 麻醉医师代码
        /// </summary>
        [DisplayName("麻醉医师代码")]
        public string anst_dr_code { get; set; }

        /// <summary>
        /// 手术操作开始时间
        /// </summary>
        [DisplayName("手术操作开始时间")]
        public DateTime? oprn_oprt_begntime { get; set; }

        /// <summary>
        /// 手术操作结束时间
        /// </summary>
        [DisplayName("手术操作结束时间")]
        public DateTime? oprn_oprt_endtime { get; set; }

        /// <summary>
        /// 麻醉开始时间
        /// </summary>
        [DisplayName("麻醉开始时间")]
        public DateTime? anst_begntime { get; set; }

        /// <summary>
        /// 麻醉结束时间
        /// </summary>
        [DisplayName("麻醉结束时间")]
        public DateTime? anst_endtime { get; set; }
    }
}
