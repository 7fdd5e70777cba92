using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace TorvaLorModel.Model
{
    /// <summary>
    /// ylpt_hc
    /// </summary>
    [Serializable]
    public class ylpt_hc
    {
        /// <summary>
        /// SBJ
        /// </summary>
        [DisplayName("SBJ")]
        public Int32 SBJ { get; set; }

        /// <summary>
        /// 版本名称
        /// </summary>
        [DisplayName("版本名称")]
        public String BBMC { get; set; }

        /// <summary>
        /// 医疗目录编码
        /// </summary>
        [DisplayName("医疗目录编码")]
        public String YLMLBM { get; set; }

        /// <summary>
        /// 耗材名称
        /// </summary>
        [DisplayName("耗材名称")]
        public String HCMC { get; set; }

        /// <summary>
        /// 医疗器械唯一标识码
        /// </summary>
        [DisplayName("医疗器械唯一标识码")]
        public String YLQXWYBSM { get; set; }

        /// <summary>
        /// 医保通用名代码
        /// </summary>
        [DisplayName("医保通用名代码")]
        public String YBTYMDM { get; set; }

        /// <summary>
        /// 医保通用名
        /// </summary>
        [DisplayName("医保通用名")]
        public String YBTYM { get; set; }

        /// <summary>
        /// 产品型号
        /// </summary>
        [DisplayName("产品型号")]
        public String CPXH { get; set; }

        /// <summary>
        /// 规格代码
        /// </summary>
        [DisplayName("规格代码")]
        public String GGDM { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [DisplayName("规格")]
        public String GG { get; set; }

        /// <summary>
        /// 耗材分类
        /// </summary>
        [DisplayName("耗材分类")]
        public String HCFL { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
        [DisplayName("规格型号")]
        public String GGXH { get; set; }

        /// <summary>
        /// 材质代码
        /// </summary>
        [DisplayName("材质代码")]
        public String CZDM { get; set; }

        /// <summary>
        /// 耗材材质
        /// </summary>
        [DisplayName("耗材材质")]
        public String HCCZ { get; set; }

        /// <summary>
        /// 包装规格
        /// </summary>
        [DisplayName("包装规格")]
        public String BZGG { get; set; }

        /// <summary>
        /// 包装数量
        /// </summary>
        [DisplayName("包装数量")]
        public String BZSL { get; set; }

        /// <summary>
        /// 产品包装材质
        /// </summary>
        [DisplayName("产品包装材质")]
        public String CPBZCZ { get; set; }

        /// <summary>
        /// 包装单位
        /// </summary>
        [DisplayName("包装单位")]
        public String BZCW { get; set; }

        /// <summary>
        /// 产品转换比
        /// </summary>
        [DisplayName("产品转换比")]
        public String CPZHB { get; set; }

        /// <summary>
        /// 最小使用单位
        /// </summary>
        [DisplayName("最小使用单位")]
        public String ZXSYCW { get; set; }

        /// <summary>
        /// 生产地类别
        /// </summary>
        [DisplayName("生产地类别")]
        public String SCDLB { get; set; }

        /// <summary>
        /// 生产地类别名称
        /// </summary>
        [DisplayName("生产地类别名称")]
        public String SCDLBMC { get; set; }

        /// <summary>
        /// 产品标准
        /// </summary>
        [DisplayName("产品标准")]
        public String CPBZ { get; set; }

        /// <summary>
        /// 产品有效期
        /// </summary>
        [DisplayName("产品有效期")]
        public String CPYXJ { get; set; }

        /// <summary>
        /// 性能结构与组成
        /// </summary>
        [DisplayName("性能结构与组成")]
        public String XNJGYZC { get; set; }

        /// <summary>
        /// 适用范围
        /// </summary>
        [DisplayName("适用范围")]
        public String KYFW { get; set; }

        /// <summary>
        /// 产品使用方法
        /// </summary>
        [DisplayName("产品使用方法")]
        public String CPSYFF { get; set; }

        /// <summary>
        /// 产品图片编号
        /// </summary>
        [DisplayName("产品图片编号")]
        public String CPTPBH { get; set; }

        /// <summary>
        /// 产品质量标准
        /// </summary>
        [DisplayName("产品质量标准")]
        public String CPZLBZ { get; set; }

        /// <summary>
        /// 说明书
        /// </summary>
        [DisplayName("说明书")]
        public String SMS { get; set; }

        /// <summary>
        /// 其他证明材料
        /// </summary>
        [DisplayName("其他证明材料")]
        public String JTZMCL { get; set; }

        /// <summary>
        /// 专机专用标志
        /// </summary>
        [DisplayName("专机专用标志")]
        public String ZJZYBZ { get; set; }

        /// <summary>
        /// 专机名称
        /// </summary>
        [DisplayName("专机名称")]
        public String ZJMC { get; set; }

        /// <summary>
        /// 组套名称
        /// </summary>
        [DisplayName("组套名称")]
        public String ZTMC { get; set; }

        /// <summary>
        /// 机套标志
        /// </summary>
        [DisplayName("机套标志")]
        public String JTBZ { get; set; }

        /// <summary>
        /// 限制使用标志
        /// </summary>
        [DisplayName("限制使用标志")]
        public String XZSYBZ { get; set; }

        /// <summary>
        /// 医保限用范围
        /// </summary>
        [DisplayName("医保限用范围")]
        public String YBXYFW { get; set; }

        /// <summary>
        /// 最小销售单位
        /// </summary>
        [DisplayName("最小销售单位")]
        public String ZXXSCW { get; set; }

        /// <summary>
        /// 高值耗材标志
        /// </summary>
        [DisplayName("高值耗材标志")]
        public String GZHCBZ { get; set; }

        /// <summary>
        /// 医用材料分类代码
        /// </summary>
        [DisplayName("医用材料分类代码")]
        public String YYCLFLDM { get; set; }

        /// <summary>
        /// 植入材料和人体器官标志
        /// </summary>
        [DisplayName("植入材料和人体器官标志")]
        public String ZRCLHRTQGBZ { get; set; }

        /// <summary>
        /// 灭菌标志
        /// </summary>
        [DisplayName("灭菌标志")]
        public String MJBZ { get; set; }

        /// <summary>
        /// 灭菌标志名称
        /// </summary>
        [DisplayName("灭菌标志名称")]
        public String MJBZMC { get; set; }

        /// <summary>
        /// 植入或介入类标志
        /// </summary>
        [DisplayName("植入或介入类标志")]
        public String ZRHJRLBZ { get; set; }

        /// <summary>
        /// 植入或介入类名称
        /// </summary>
        [DisplayName("植入或介入类名称")]
        public String ZRHJRLMC { get; set; }

        /// <summary>
        /// 一次性使用标志
        /// </summary>
        [DisplayName("一次性使用标志")]
        public String YCXSYBZ { get; set; }

        /// <summary>
        /// 一次性使用标志名称
        /// </summary>
        [DisplayName("一次性使用标志名称")]
        public String YCXSYBZMC { get; set; }

        /// <summary>
        /// 注册备案人名称
        /// </summary>
        [DisplayName("注册备案人名称")]
        public String ZCBARMC { get; set; }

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
        /// 医疗器械管理类别
        /// </summary>
        [DisplayName("医疗器械管理类别")]
        public String YLQXGLLB { get; set; }

        /// <summary>
        /// 医疗器械管理类别名称
        /// </summary>
        [DisplayName("医疗器械管理类别名称")]
        public String YLQXGLLBMC { get; set; }

        /// <summary>
        /// 注册备案号
        /// </summary>
        [DisplayName("注册备案号")]
        public String ZCBAH { get; set; }

        /// <summary>
        /// 注册备案产品名称
        /// </summary>
        [DisplayName("注册备案产品名称")]
        public String ZCBACPMC { get; set; }

        /// <summary>
        /// 结构及组成
        /// </summary>
        [DisplayName("结构及组成")]
        public String JGJZC { get; set; }

        /// <summary>
        /// 其他内容
        /// </summary>
        [DisplayName("其他内容")]
        public String JTNR { get; set; }

        /// <summary>
        /// 批准日期
        /// </summary>
        [DisplayName("批准日期")]
        public DateTime? PZRJ { get; set; }

        /// <summary>
        /// 注册备案人住所
        /// </summary>
        [DisplayName("注册备案人住所")]
        public String ZCBARZS { get; set; }

        /// <summary>
        /// 注册证有效期开始时间
        /// </summary>
        [DisplayName("注册证有效期开始时间")]
        public DateTime? ZCZYXJKSSJ { get; set; }

        /// <summary>
        /// 注册证有效期结束时间
        /// </summary>
        [DisplayName("注册证有效期结束时间")]
        public DateTime? ZCZYXJJSSJ { get; set; }

        /// <summary>
        /// 生产企业代码
        /// </summary>
        [DisplayName("生产企业代码")]
        public String SCQYDM { get; set; }

        /// <summary>
        /// 生产企业名称
        /// </summary>
        [DisplayName("生产企业名称")]
        public String SCQYMC { get; set; }

        /// <summary>
        /// 生产地址
        /// </summary>
        [DisplayName("生产地址")]
        public String SCDZ { get; set; }

        /// <summary>
        /// 代理人企业
        /// </summary>
        [DisplayName("代理人企业")]
        public String DLRQY { get; set; }

        /// <summary>
        /// 代理人企业地址
        /// </summary>
        [DisplayName("代理人企业地址")]
        public String DLRQYDZ { get; set; }

        /// <summary>
        /// 生产国或地区
        /// </summary>
        [DisplayName("生产国或地区")]
        public String SCGHDO { get; set; }

        /// <summary>
        /// 售后服务机构
        /// </summary>
        [DisplayName("售后服务机构")]
        public String SHFWJG { get; set; }

        /// <summary>
        /// 注册或备案证电子档案
        /// </summary>
        [DisplayName("注册或备案证电子档案")]
        public String ZCHBAZDZDA { get; set; }

        /// <summary>
        /// 产品影像
        /// </summary>
        [DisplayName("产品影像")]
        public String CPYX { get; set; }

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
        /// 创建机构编号
        /// </summary>
        [DisplayName("创建机构编号")]
        public String CJJGBH { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        public String BBH { get; set; }

        /// <summary>
        /// INPUTCODE
        /// </summary>
        [DisplayName("INPUTCODE")]
        public String INPUTCODE { get; set; }


    }
}
