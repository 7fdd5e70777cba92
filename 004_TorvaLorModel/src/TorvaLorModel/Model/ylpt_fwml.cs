using System;
using System.ComponentModel;

namespace TorvaLorModel.Model
{
    [Serializable]
    /// <summary>
    /// ylpt_fwml
    /// </summary>
    public partial class ylpt_fwml
    {

        /// <summary>
        /// SBJ
        /// </summary>
        [DisplayName("SBJ")]
        public int SBJ { get; set; }


        /// <summary>
        /// 版本名称
        /// </summary>
        [DisplayName("版本名称")]
        public string BBMC { get; set; }


        /// <summary>
        /// 医疗目录编码
        /// </summary>
        [DisplayName("医疗目录编码")]
        public string YLMLBM { get; set; }


        /// <summary>
        /// 计价单位名称
        /// </summary>
        [DisplayName("计价单位名称")]
        public string JJCWMC { get; set; }


        /// <summary>
        /// 计价单位
        /// </summary>
        [DisplayName("计价单位")]
        public string JJCW { get; set; }


        /// <summary>
        /// 诊疗项目说明
        /// </summary>
        [DisplayName("诊疗项目说明")]
        public string ZLXMSM { get; set; }


        /// <summary>
        /// 诊疗除外内容
        /// </summary>
        [DisplayName("诊疗除外内容")]
        public string ZLCWNR { get; set; }


        /// <summary>
        /// 诊疗项目内涵
        /// </summary>
        [DisplayName("诊疗项目内涵")]
        public string ZLXMNH { get; set; }


        /// <summary>
        /// 有效标志
        /// </summary>
        [DisplayName("有效标志")]
        public string YXBZ { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string BZ { get; set; }


        /// <summary>
        /// 服务项目类别
        /// </summary>
        [DisplayName("服务项目类别")]
        public string FWXMLB { get; set; }


        /// <summary>
        /// 医疗服务项目名称
        /// </summary>
        [DisplayName("医疗服务项目名称")]
        public string YLFWXMMC { get; set; }


        /// <summary>
        /// 项目说明
        /// </summary>
        [DisplayName("项目说明")]
        public string XMSM { get; set; }


        /// <summary>
        /// 开始日期
        /// </summary>
        [DisplayName("开始日期")]
        public DateTime? KSRJ { get; set; }


        /// <summary>
        /// 结束日期
        /// </summary>
        [DisplayName("结束日期")]
        public DateTime? JSRJ { get; set; }


        /// <summary>
        /// 数据唯一记录号
        /// </summary>
        [DisplayName("数据唯一记录号")]
        public string SJWYJLH { get; set; }


        /// <summary>
        /// 数据创建时间
        /// </summary>
        [DisplayName("数据创建时间")]
        public DateTime SJCJSJ { get; set; }


        /// <summary>
        /// 数据更新时间
        /// </summary>
        [DisplayName("数据更新时间")]
        public DateTime SJGXSJ { get; set; }


        /// <summary>
        /// 创建机构编号
        /// </summary>
        [DisplayName("创建机构编号")]
        public string CJJGBH { get; set; }


        /// <summary>
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        public string BBH { get; set; }


        /// <summary>
        /// 医保区划
        /// </summary>
        [DisplayName("医保区划")]
        public string YBOH { get; set; }


        /// <summary>
        /// 所在地区
        /// </summary>
        [DisplayName("所在地区")]
        public string SZDO { get; set; }


        /// <summary>
        /// 业务有效性
        /// </summary>
        [DisplayName("业务有效性")]
        public int? YWYXX { get; set; }


        /// <summary>
        /// InputCode
        /// </summary>
        [DisplayName("InputCode")]
        public string InputCode { get; set; }
    }
}
