using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace TorvaLorModel.Model
{
    /// <summary>
    /// ylpt_xy
    /// </summary>
    [Serializable]
    public class ylpt_xy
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
        /// 药品商品名
        /// </summary>
        [DisplayName("药品商品名")]
        public String YPSPM { get; set; }

        /// <summary>
        /// 通用名编码
        /// </summary>
        [DisplayName("通用名编码")]
        public String TYMBM { get; set; }

        /// <summary>
        /// 药品通用名
        /// </summary>
        [DisplayName("药品通用名")]
        public String YPTYM { get; set; }

        /// <summary>
        /// 化学名称
        /// </summary>
        [DisplayName("化学名称")]
        public String HXMC { get; set; }

        /// <summary>
        /// 别名
        /// </summary>
        [DisplayName("别名")]
        public String BM { get; set; }

        /// <summary>
        /// 英文名称
        /// </summary>
        [DisplayName("英文名称")]
        public String YWMC { get; set; }

        /// <summary>
        /// 注册名称
        /// </summary>
        [DisplayName("注册名称")]
        public String ZCMC { get; set; }

        /// <summary>
        /// 药品本位码
        /// </summary>
        [DisplayName("药品本位码")]
        public String YPBWM { get; set; }

        /// <summary>
        /// 药品剂型
        /// </summary>
        [DisplayName("药品剂型")]
        public String YPJX { get; set; }

        /// <summary>
        /// 药品剂型名称
        /// </summary>
        [DisplayName("药品剂型名称")]
        public String YPJXMC { get; set; }

        /// <summary>
        /// 药品类别
        /// </summary>
        [DisplayName("药品类别")]
        public String YPLB { get; set; }

        /// <summary>
        /// 药品类别名称
        /// </summary>
        [DisplayName("药品类别名称")]
        public String YPLBMC { get; set; }

        /// <summary>
        /// 药品规格
        /// </summary>
        [DisplayName("药品规格")]
        public String YPGG { get; set; }

        /// <summary>
        /// 药品规格代码
        /// </summary>
        [DisplayName("药品规格代码")]
        public String YPGGDM { get; set; }

        /// <summary>
        /// 注册剂型
        /// </summary>
        [DisplayName("注册剂型")]
        public String ZCJX { get; set; }

        /// <summary>
        /// 注册规格
        /// </summary>
        [DisplayName("注册规格")]
        public String ZCGG { get; set; }

        /// <summary>
        /// 注册规格代码
        /// </summary>
        [DisplayName("注册规格代码")]
        public String ZCGGDM { get; set; }

        /// <summary>
        /// 每次用量
        /// </summary>
        [DisplayName("每次用量")]
        public String MCYL { get; set; }

        /// <summary>
        /// 使用频次
        /// </summary>
        [DisplayName("使用频次")]
        public String SYPC { get; set; }

        /// <summary>
        /// 酸根盐基
        /// </summary>
        [DisplayName("酸根盐基")]
        public String SGYJ { get; set; }

        /// <summary>
        /// 国家药品编号
        /// </summary>
        [DisplayName("国家药品编号")]
        public String GGYPBH { get; set; }

        /// <summary>
        /// 使用方法
        /// </summary>
        [DisplayName("使用方法")]
        public String SYFF { get; set; }

        /// <summary>
        /// 中成药标志
        /// </summary>
        [DisplayName("中成药标志")]
        public String ZCYBZ { get; set; }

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
        /// 计价单位类型
        /// </summary>
        [DisplayName("计价单位类型")]
        public String JJCWLX { get; set; }

        /// <summary>
        /// 非处方药标志
        /// </summary>
        [DisplayName("非处方药标志")]
        public String FCFYBZ { get; set; }

        /// <summary>
        /// 非处方药标志名称
        /// </summary>
        [DisplayName("非处方药标志名称")]
        public String FCFYBZMC { get; set; }

        /// <summary>
        /// 包装材质
        /// </summary>
        [DisplayName("包装材质")]
        public String BZCZ { get; set; }

        /// <summary>
        /// 包装材质名称
        /// </summary>
        [DisplayName("包装材质名称")]
        public String BZCZMC { get; set; }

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
        /// 功能主治
        /// </summary>
        [DisplayName("功能主治")]
        public String GNZZ { get; set; }

        /// <summary>
        /// 给药途径
        /// </summary>
        [DisplayName("给药途径")]
        public String GYTJ { get; set; }

        /// <summary>
        /// 说明书
        /// </summary>
        [DisplayName("说明书")]
        public String SMS { get; set; }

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
        /// 最小使用单位
        /// </summary>
        [DisplayName("最小使用单位")]
        public String ZXSYCW { get; set; }

        /// <summary>
        /// 最小销售单位
        /// </summary>
        [DisplayName("最小销售单位")]
        public String ZXXSCW { get; set; }

        /// <summary>
        /// 最小计量单位
        /// </summary>
        [DisplayName("最小计量单位")]
        public String ZXJLCW { get; set; }

        /// <summary>
        /// 最小包装数量
        /// </summary>
        [DisplayName("最小包装数量")]
        public String ZXBZSL { get; set; }

        /// <summary>
        /// 最小包装单位
        /// </summary>
        [DisplayName("最小包装单位")]
        public String ZXBZCW { get; set; }

        /// <summary>
        /// 最小制剂单位
        /// </summary>
        [DisplayName("最小制剂单位")]
        public String ZXZJCW { get; set; }

        /// <summary>
        /// 最小包装单位名称
        /// </summary>
        [DisplayName("最小包装单位名称")]
        public String ZXBZCWMC { get; set; }

        /// <summary>
        /// 最小制剂单位名称
        /// </summary>
        [DisplayName("最小制剂单位名称")]
        public String ZXZJCWMC { get; set; }

        /// <summary>
        /// 转换比
        /// </summary>
        [DisplayName("转换比")]
        public Int32? ZHB { get; set; }

        /// <summary>
        /// 药品有效期
        /// </summary>
        [DisplayName("药品有效期")]
        public String YPYXJ { get; set; }

        /// <summary>
        /// 最小计价单位
        /// </summary>
        [DisplayName("最小计价单位")]
        public String ZXJJCW { get; set; }

        /// <summary>
        /// 五笔助记码
        /// </summary>
        [DisplayName("五笔助记码")]
        public String WBZJM { get; set; }

        /// <summary>
        /// 拼音助记码
        /// </summary>
        [DisplayName("拼音助记码")]
        public String PYZJM { get; set; }

        /// <summary>
        /// 分包装厂家
        /// </summary>
        [DisplayName("分包装厂家")]
        public String FBZAG { get; set; }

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
        /// 特殊限价药品标志
        /// </summary>
        [DisplayName("特殊限价药品标志")]
        public String TSXJYPBZ { get; set; }

        /// <summary>
        /// 特殊药品标志
        /// </summary>
        [DisplayName("特殊药品标志")]
        public String TSYPBZ { get; set; }

        /// <summary>
        /// 限制使用范围
        /// </summary>
        [DisplayName("限制使用范围")]
        public String XZSYFW { get; set; }

        /// <summary>
        /// 限制使用标志
        /// </summary>
        [DisplayName("限制使用标志")]
        public String XZSYBZ { get; set; }

        /// <summary>
        /// 药品注册证编号
        /// </summary>
        [DisplayName("药品注册证编号")]
        public String YPZCZBH { get; set; }

        /// <summary>
        /// 药品注册证号开始日期
        /// </summary>
        [DisplayName("药品注册证号开始日期")]
        public DateTime? YPZCZHKSRJ { get; set; }

        /// <summary>
        /// 药品注册证号结束日期
        /// </summary>
        [DisplayName("药品注册证号结束日期")]
        public DateTime? YPZCZHJSRJ { get; set; }

        /// <summary>
        /// 批准文号
        /// </summary>
        [DisplayName("批准文号")]
        public String PZWH { get; set; }

        /// <summary>
        /// 批准文号开始日期
        /// </summary>
        [DisplayName("批准文号开始日期")]
        public DateTime? PZWHKSRJ { get; set; }

        /// <summary>
        /// 批准文号结束日期
        /// </summary>
        [DisplayName("批准文号结束日期")]
        public DateTime? PZWHJSRJ { get; set; }

        /// <summary>
        /// 市场状态
        /// </summary>
        [DisplayName("市场状态")]
        public String SCZT { get; set; }

        /// <summary>
        /// 市场状态名称
        /// </summary>
        [DisplayName("市场状态名称")]
        public String SCZTMC { get; set; }

        /// <summary>
        /// 药品注册批件电子档案
        /// </summary>
        [DisplayName("药品注册批件电子档案")]
        public String YPZCPJDZDA { get; set; }

        /// <summary>
        /// 药品补充申请批件电子档案
        /// </summary>
        [DisplayName("药品补充申请批件电子档案")]
        public String YPBCSQPJDZDA { get; set; }

        /// <summary>
        /// 国家医保药品目录备注
        /// </summary>
        [DisplayName("国家医保药品目录备注")]
        public String GGYBYPMLBZ { get; set; }

        /// <summary>
        /// 基本药物标志
        /// </summary>
        [DisplayName("基本药物标志")]
        public String JBYWBZ { get; set; }

        /// <summary>
        /// 增值税调整药品标志
        /// </summary>
        [DisplayName("增值税调整药品标志")]
        public String ZZSDZYPBZ { get; set; }

        /// <summary>
        /// 增值税调整药品名称
        /// </summary>
        [DisplayName("增值税调整药品名称")]
        public String ZZSDZYPMC { get; set; }

        /// <summary>
        /// 上市药品目录集药品
        /// </summary>
        [DisplayName("上市药品目录集药品")]
        public String SSYPMLJYP { get; set; }

        /// <summary>
        /// 医保谈判药品标志
        /// </summary>
        [DisplayName("医保谈判药品标志")]
        public String YBTPYPBZ { get; set; }

        /// <summary>
        /// 医保谈判药品名称
        /// </summary>
        [DisplayName("医保谈判药品名称")]
        public String YBTPYPMC { get; set; }

        /// <summary>
        /// 卫健委药品编码
        /// </summary>
        [DisplayName("卫健委药品编码")]
        public String WJWYPBM { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public String BZ { get; set; }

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
        public DateTime? SJCJSJ { get; set; }

        /// <summary>
        /// 数据更新时间
        /// </summary>
        [DisplayName("数据更新时间")]
        public DateTime? SJGXSJ { get; set; }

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
        /// 儿童用药
        /// </summary>
        [DisplayName("儿童用药")]
        public String ETYY { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [DisplayName("公司名称")]
        public String GSMC { get; set; }

        /// <summary>
        /// 仿制药一致性评价药品
        /// </summary>
        [DisplayName("仿制药一致性评价药品")]
        public String FZYYZXPJYP { get; set; }

        /// <summary>
        /// 经销企业
        /// </summary>
        [DisplayName("经销企业")]
        public String JXQY { get; set; }

        /// <summary>
        /// 经销企业联系人
        /// </summary>
        [DisplayName("经销企业联系人")]
        public String JXQYLJR { get; set; }

        /// <summary>
        /// 经销企业授权书电子档案
        /// </summary>
        [DisplayName("经销企业授权书电子档案")]
        public String JXQYSQSDZDA { get; set; }

        /// <summary>
        /// 国家医保药品目录剂型
        /// </summary>
        [DisplayName("国家医保药品目录剂型")]
        public String GGYBYPMLJX { get; set; }

        /// <summary>
        /// 国家医保药品目录甲乙类标识
        /// </summary>
        [DisplayName("国家医保药品目录甲乙类标识")]
        public String GGYBYPMLJYLBS { get; set; }

        /// <summary>
        /// 基本药物标志名称
        /// </summary>
        [DisplayName("基本药物标志名称")]
        public String JBYWBZMC { get; set; }

        /// <summary>
        /// 上市许可证持有人
        /// </summary>
        [DisplayName("上市许可证持有人")]
        public String SSHKZCYR { get; set; }

        /// <summary>
        /// 输入法
        /// </summary>
        [DisplayName("输入法")]
        public String INPUTCODE { get; set; }

        /// <summary>
        /// 限制用药标志
        /// </summary>
        [DisplayName("限制用药标志")]
        public String XMZUSE { get; set; }


    }
}
