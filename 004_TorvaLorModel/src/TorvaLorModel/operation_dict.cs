using System;
using System.ComponentModel;

namespace TorvaLorModel
{
    /// <summary>
    ///  手术与操作
    /// </summary>
    [Serializable]
    public class operation_dict
    {

        /// <summary>
        /// 手术标准目录ID
        /// </summary>
        [DisplayName("手术标准目录ID")]
        public string OPRN_STD_LIST_ID { get; set; }
        /// <summary>
        /// 版本名称
        /// </summary>
        [DisplayName("版本名称")]
        public string VER_NAME { get; set; }
        /// <summary>
        /// 章
        /// </summary>
        [DisplayName("章")]
        public string CPR { get; set; }
        /// <summary>
        /// 章代码范围
        /// </summary>
        [DisplayName("章代码范围")]
        public string CPR_CODE_SCP { get; set; }
        /// <summary>
        /// 章名称
        /// </summary>
        [DisplayName("章名称")]
        public string CPR_NAME { get; set; }
        /// <summary>
        /// 类目代码
        /// </summary>
        [DisplayName("类目代码")]
        public string CGY_CODE { get; set; }
        /// <summary>
        /// 类目名称
        /// </summary>
        [DisplayName("类目名称")]
        public string CGY_NAME { get; set; }
        /// <summary>
        /// 亚目代码
        /// </summary>
        [DisplayName("亚目代码")]
        public string SOR_CODE { get; set; }
        /// <summary>
        /// 亚目名称
        /// </summary>
        [DisplayName("亚目名称")]
        public string SOR_NAME { get; set; }
        /// <summary>
        /// 细目代码
        /// </summary>
        [DisplayName("细目代码")]
        public string DTLS_CODE { get; set; }
        /// <summary>
        /// 细目名称
        /// </summary>
        [DisplayName("细目名称")]
        public string DTLS_NAME { get; set; }
        /// <summary>
        /// 手术操作代码
        /// </summary>
        [DisplayName("手术操作代码")]
        public string OPRN_OPRT_CODE { get; set; }
        /// <summary>
        /// 手术操作名称
        /// </summary>
        [DisplayName("手术操作名称")]
        public string OPRN_OPRT_NAME { get; set; }
        /// <summary>
        /// 使用标记
        /// </summary>
        [DisplayName("使用标记")]
        public string USED_STD { get; set; }
        /// <summary>
        /// 团标版手术操作代码
        /// </summary>
        [DisplayName("团标版手术操作代码")]
        public string RTL_OPRN_OPRT_CODE { get; set; }
        /// <summary>
        /// 团标版手术操作名称
        /// </summary>
        [DisplayName("团标版手术操作名称")]
        public string RTL_OPRN_OPRT_NAME { get; set; }
        /// <summary>
        /// 临床版手术操作代码
        /// </summary>
        [DisplayName("临床版手术操作代码")]
        public string CLNC_OPRN_OPRT_CODE { get; set; }
        /// <summary>
        /// 临床版手术操作名称
        /// </summary>
        [DisplayName("临床版手术操作名称")]
        public string CLNC_OPRN_OPRT_NAME { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string MEMO { get; set; }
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
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        public string VER { get; set; }

    }
}
