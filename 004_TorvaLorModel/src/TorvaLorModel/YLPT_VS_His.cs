using System;
using System.ComponentModel;

namespace TorvaLorModel
{
    /// <summary>
    /// 业务表YLPT_VS_His
    /// </summary>
    [Serializable]
    public partial class YLPT_VS_His
    {
        /// <summary>
        /// 社保局 0-区医保;2-兵团医保;3-乌市医保
        /// </summary>
         [DisplayName("社保局 0-区医保;2-兵团医保;3-乌市医保")]
         public int sbj { get; set; }


        /// <summary>
        /// 目录类别
        /// </summary>
         [DisplayName("目录类别")]
         public string DClass { get; set; }


        /// <summary>
        /// 医院编码
        /// </summary>
         [DisplayName("医院编码")]
         public string YYCode { get; set; }


        /// <summary>
        /// 医院上传编码
        /// </summary>
         [DisplayName("医院上传编码")]
         public string YYSCCode { get; set; }


        /// <summary>
        /// 医院名称
        /// </summary>
         [DisplayName("医院名称")]
         public string YYName { get; set; }


        /// <summary>
        /// 医院规格
        /// </summary>
         [DisplayName("医院规格")]
         public string YYSpec { get; set; }


        /// <summary>
        /// 包装规格
        /// </summary>
         [DisplayName("包装规格")]
         public string YYPackSpec { get; set; }


        /// <summary>
        /// 医院单位
        /// </summary>
         [DisplayName("医院单位")]
         public string YYUnit { get; set; }


        /// <summary>
        /// 剂型代码
        /// </summary>
         [DisplayName("剂型代码")]
         public string YYJX { get; set; }


        /// <summary>
        /// 剂型名称
        /// </summary>
         [DisplayName("剂型名称")]
         public string YYJXName { get; set; }


        /// <summary>
        /// 生产厂家
        /// </summary>
         [DisplayName("生产厂家")]
         public string Factory { get; set; }


        /// <summary>
        /// 批准文号
        /// </summary>
         [DisplayName("批准文号")]
         public string PZWH { get; set; }


        /// <summary>
        /// 医保代码
        /// </summary>
         [DisplayName("医保代码")]
         public string YBCode { get; set; }


        /// <summary>
        /// 医保名称
        /// </summary>
         [DisplayName("医保名称")]
         public string YBName { get; set; }


        /// <summary>
        /// 医保规格
        /// </summary>
         [DisplayName("医保规格")]
         public string YBSpec { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
         [DisplayName("备注")]
         public string BZ { get; set; }


        /// <summary>
        /// 除外内容
        /// </summary>
         [DisplayName("除外内容")]
         public string ExctCont { get; set; }


        /// <summary>
        /// 项目内涵
        /// </summary>
         [DisplayName("项目内涵")]
         public string ItemCont { get; set; }


        /// <summary>
        /// StartTime
        /// </summary>
         [DisplayName("StartTime")]
         public DateTime? StartTime { get; set; }


        /// <summary>
        /// EndTime
        /// </summary>
         [DisplayName("EndTime")]
         public DateTime? EndTime { get; set; }


        /// <summary>
        /// 上传标志
        /// </summary>
         [DisplayName("上传标志")]
         public string Upload { get; set; }


        /// <summary>
        /// 审核标志
        /// </summary>
         [DisplayName("审核标志")]
         public string SHBZ { get; set; }


        /// <summary>
        /// 申请人
        /// </summary>
         [DisplayName("申请人")]
         public string SQR { get; set; }


        /// <summary>
        /// 限制用药标志
        /// </summary>
         [DisplayName("限制用药标志")]
         public string XMZUSE { get; set; }
    }
}
