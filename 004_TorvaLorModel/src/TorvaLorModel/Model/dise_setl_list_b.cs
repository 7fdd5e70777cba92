using System;
using System.ComponentModel;

namespace TorvaLorModel.Model
{
    /// <summary>
    /// dise_setl_list_b
    /// </summary>
    [Serializable]
    public partial class dise_setl_list_b
    {
        /// <summary>
        /// 社保局
        /// </summary>
        [DisplayName("社保局")]
        public int sbj { get; set; }

        /// <summary>
        /// 病种结算目录ID
        /// </summary>
        [DisplayName("病种结算目录ID")]
        public string DISE_SETL_LIST_ID { get; set; }

        /// <summary>
        /// 按病种结算病种目录代码
        /// </summary>
        [DisplayName("按病种结算病种目录代码")]
        public string BYDISE_SETL_LIST_CODE { get; set; }

        /// <summary>
        /// 按病种结算病种名称
        /// </summary>
        [DisplayName("按病种结算病种名称")]
        public string BYDISE_SETL_DISE_NAME { get; set; }

        /// <summary>
        /// 限定手术操作代码
        /// </summary>
        [DisplayName("限定手术操作代码")]
        public string QUA_OPRN_OPRT_CODE { get; set; }

        /// <summary>
        /// 限定手术操作名称
        /// </summary>
        [DisplayName("限定手术操作名称")]
        public string QUA_OPRN_OPRT_NAME { get; set; }

        /// <summary>
        /// 有效标志
        /// </summary>
        [DisplayName("有效标志")]
        public string VALI_FLAG { get; set; }

        /// <summary>
        /// 数据唯一记录号
        /// </summary>
        [DisplayName("数据唯一记录号")]
        public string RID { get; set; }

        /// <summary>
        /// 数据创建时间
        /// </summary>
        [DisplayName("数据创建时间")]
        public DateTime CRTE_TIME { get; set; }

        /// <summary>
        /// 数据更新时间
        /// </summary>
        [DisplayName("数据更新时间")]
        public DateTime UPDT_TIME { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        [DisplayName("创建人ID")]
        public string CRTER_ID { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        [DisplayName("创建人姓名")]
        public string CRTER_NAME { get; set; }

        /// <summary>
        /// 创建机构编号
        /// </summary>
        [DisplayName("创建机构编号")]
        public string CRTE_OPTINS_NO { get; set; }

        /// <summary>
        /// 经办人ID
        /// </summary>
        [DisplayName("经办人ID")]
        public string OPTER_ID { get; set; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        [DisplayName("经办人姓名")]
        public string OPTER_NAME { get; set; }

        /// <summary>
        /// 经办时间
        /// </summary>
        [DisplayName("经办时间")]
        public DateTime OPT_TIME { get; set; }

        /// <summary>
        /// 经办机构编号
        /// </summary>
        [DisplayName("经办机构编号")]
        public string OPTINS_NO { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        public string VER { get; set; }

        /// <summary>
        /// 病种内涵
        /// </summary>
        [DisplayName("病种内涵")]
        public string DISE_CONT { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string MEMO { get; set; }

        /// <summary>
        /// 版本名称
        /// </summary>
        [DisplayName("版本名称")]
        public string VER_NAME { get; set; }

        /// <summary>
        /// 诊疗指南页码
        /// </summary>
        [DisplayName("诊疗指南页码")]
        public string TRT_GUIDE_PAGEN { get; set; }

        /// <summary>
        /// 诊疗指南电子档案
        /// </summary>
        [DisplayName("诊疗指南电子档案")]
        public string TRT_GUIDE_ELECACS { get; set; }

        /// <summary>
        /// 输入法
        /// </summary>
        [DisplayName("输入法")]
        public string INPUTCODE { get; set; }
    }
}
