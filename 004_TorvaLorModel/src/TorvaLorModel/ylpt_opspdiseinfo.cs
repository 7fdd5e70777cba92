using System;
using System.ComponentModel;

namespace TorvaLorModel
{
    [Serializable]
    /// <summary>
    /// ylpt_opspdiseinfo
    /// </summary>
    public partial class ylpt_opspdiseinfo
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
        /// 手术操作名称
        /// </summary>
        [DisplayName("手术操作名称")]
        public string oprn_oprt_name { get; set; }

        /// <summary>
        /// 手术操作代码
        /// </summary>
        [DisplayName("手术操作代码")]
        public string oprn_oprt_code { get; set; }
    }
}
