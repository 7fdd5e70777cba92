using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace TorvaLorModel.Model
{
    /// <summary>
    /// ylpt_zyyp
    /// </summary>
    [Serializable]
    public class ylpt_zyyp
    {
        /// <summary>
        /// SBJ
        /// </summary>
        [DisplayName("SBJ")]
        public Int32 SBJ { get; set; }

        /// <summary>
        /// 医疗目录编码
        /// </summary>
        [DisplayName("医疗目录编码")]
        public String YLMLBM { get; set; }

        /// <summary>
        /// 中草药名称
        /// </summary>
        [DisplayName("中草药名称")]
        public String ZCYMC { get; set; }

        /// <summary>
        /// 单复方标志
        /// </summary>
        [DisplayName("单复方标志")]
        public String CFFBZ { get; set; }

        /// <summary>
        /// 质量等级
        /// </summary>
        [DisplayName("质量等级")]
        public String ZLDJ { get; set; }

        /// <summary>
        /// 中草药年份
        /// </summary>
        [DisplayName("中草药年份")]
        public Int32? ZCYNF { get; set; }

        /// <summary>
        /// 药用部位
        /// </summary>
        [DisplayName("药用部位")]
        public String YYBW { get; set; }

        /// <summary>
        /// 安全计量
        /// </summary>
        [DisplayName("安全计量")]
        public String AQJL { get; set; }

        /// <summary>
        /// 常规用法
        /// </summary>
        [DisplayName("常规用法")]
        public String CGYF { get; set; }

        /// <summary>
        /// 性味
        /// </summary>
        [DisplayName("性味")]
        public String XW { get; set; }

        /// <summary>
        /// 归经
        /// </summary>
        [DisplayName("归经")]
        public String GJ { get; set; }

        /// <summary>
        /// 品种
        /// </summary>
        [DisplayName("品种")]
        public String PC { get; set; }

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
        /// 有效标志
        /// </summary>
        [DisplayName("有效标志")]
        public String YXBZ { get; set; }

        /// <summary>
        /// 数据唯一记录号
        /// </summary>
        [DisplayName("数据唯一记录号")]
        public String SJWYJLH { get; set; }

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
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        public String BBH { get; set; }

        /// <summary>
        /// 版本名称
        /// </summary>
        [DisplayName("版本名称")]
        public String BBMC { get; set; }

        /// <summary>
        /// 药材名称
        /// </summary>
        [DisplayName("药材名称")]
        public String YCMC { get; set; }

        /// <summary>
        /// 功能主治
        /// </summary>
        [DisplayName("功能主治")]
        public String GNZZ { get; set; }

        /// <summary>
        /// 炮制方法
        /// </summary>
        [DisplayName("炮制方法")]
        public String BZFF { get; set; }

        /// <summary>
        /// 功效分类
        /// </summary>
        [DisplayName("功效分类")]
        public String GXFL { get; set; }

        /// <summary>
        /// 药材种来源
        /// </summary>
        [DisplayName("药材种来源")]
        public String YCCLY { get; set; }

        /// <summary>
        /// 国家医保支付政策
        /// </summary>
        [DisplayName("国家医保支付政策")]
        public String GGYBZFZC { get; set; }

        /// <summary>
        /// 省级医保支付政策
        /// </summary>
        [DisplayName("省级医保支付政策")]
        public String SJYBZFZC { get; set; }

        /// <summary>
        /// 标准名称
        /// </summary>
        [DisplayName("标准名称")]
        public String BZMC { get; set; }

        /// <summary>
        /// 标准页码
        /// </summary>
        [DisplayName("标准页码")]
        public String BZXM { get; set; }

        /// <summary>
        /// 标准电子档案
        /// </summary>
        [DisplayName("标准电子档案")]
        public String BZDZDA { get; set; }

        /// <summary>
        /// 输入法
        /// </summary>
        [DisplayName("输入法")]
        public String InputCode { get; set; }

		
    }
}
