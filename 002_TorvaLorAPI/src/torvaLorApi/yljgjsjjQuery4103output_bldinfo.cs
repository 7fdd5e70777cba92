using System.Runtime.Serialization;
using System.ComponentModel;

/*医疗机构基金结算信息获取4103output
 *功能说明：医疗机构向医疗保障基金结算实时清算系统查询某人员本次或某次就诊的基金结算信息情况
*/

namespace torvaLorApi
{
    ///<summary> 
    ///医疗机构基金结算信息获取4103output
    ///</summary> 
    [DataContract]
    public  class yljgjsjjQuery4103output_bldinfo
    {
    /// <summary>
    ///结算清单输血ID
    ///获取结算清单输血ID
    /// </summary>
    [DisplayName("结算清单输血ID")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "结算清单输血ID不能为空！")]
    public  string setl_List_bld_Id{get;set;}
    
    /// <summary>
    ///人员编号
    ///参保人员在医疗保障经办机构的编号
    /// </summary>
    [DisplayName("人员编号")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员编号不能为空！")]
    public  string psn_no{get;set;}
    
    /// <summary>
    ///就诊ID
    ///标识一次就诊事件的唯一性
    /// </summary>
    [DisplayName("就诊ID")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "就诊ID不能为空！")]
    public  string mdtrt_id{get;set;}
    
    /// <summary>
    ///结算ID
    ///标识某一次结算业务的流水号
    /// </summary>
    [DisplayName("结算ID")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "结算ID不能为空！")]
    public  string setl_id{get;set;}
    
    /// <summary>
    ///输血品种
    ///字典表：血液品种代码
    /// </summary>
    [DisplayName("输血品种")]
    [DataMember]
    public  string bld_cat{get;set;}
    
    /// <summary>
    ///输血量
    ///实际发生输血量。输血品种计量单位为 ml 时，记录本次输血总量；输血品种计量单位为 U 时，记录本次输血总次数
    /// </summary>
    [DisplayName("输血量")]
    [DataMember]
    public  string bld_amt{get;set;}
    
    /// <summary>
    ///输血计量单位
    ///字典表：血液品种计量单位
    /// </summary>
    [DisplayName("输血计量单位")]
    [DataMember]
    public  string bld_unt{get;set;}
    
    /// <summary>
    ///有效标志
    ///表示该数据条目是否有效 
    ///可选值：
    ///1 有效
    ///0 无效
    /// </summary>
    [DisplayName("有效标志")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "有效标志不能为空！")]
    public  string vali_flag{get;set;}
    
    /// <summary>
    ///唯一记录号
    ///业务标识
    /// </summary>
    [DisplayName("唯一记录号")]
    [DataMember]
    public  string rid{get;set;}
    
    /// <summary>
    ///更新时间
    ///当前数据记录最新的更新时间，默认系统时间。
    /// </summary>
    [DisplayName("更新时间")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "更新时间不能为空！")]
    public  string updt_time{get;set;}
    
    /// <summary>
    ///创建人
    ///当前数据记录创建人，取operator.oprn_oprt_no
    /// </summary>
    [DisplayName("创建人")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "创建人不能为空！")]
    public  string crter_id{get;set;}
    
    /// <summary>
    ///创建人姓名
    ///当前数据记录创建人姓名，记录创建人姓名便于后期通过创建人查询明细相关
    /// </summary>
    [DisplayName("创建人姓名")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "创建人姓名不能为空！")]
    public  string crter_name{get;set;}
    
    /// <summary>
    ///创建时间
    ///当前数据创建时间，默认系统时间
    /// </summary>
    [DisplayName("创建时间")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "创建时间不能为空！")]
    public  string crte_time{get;set;}
    
    /// <summary>
    ///创建机构
    ///创建机构编号
    /// </summary>
    [DisplayName("创建机构")]
    [DataMember]
    public  string crte_optins_no{get;set;}
    
    /// <summary>
    ///经办人ID
    ///经办人ID
    /// </summary>
    [DisplayName("经办人ID")]
    [DataMember]
    public  string opter_id{get;set;}
    
    /// <summary>
    ///经办人姓名
    ///经办人姓名
    /// </summary>
    [DisplayName("经办人姓名")]
    [DataMember]
    public  string opter_name{get;set;}
    
    /// <summary>
    ///经办时间
    ///经办时间
    /// </summary>
    [DisplayName("经办时间")]
    [DataMember]
    public  string opt_time{get;set;}
    
    /// <summary>
    ///经办机构
    ///经办机构编号
    /// </summary>
    [DisplayName("经办机构")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "经办机构不能为空！")]
    public  string optins_no{get;set;}
    
    /// <summary>
    ///医保区划
    ///医保区划是医保的基础属性信息。医保区划分为四级，需结合行政区划统一代码国家标准编码规则、原劳动和社会保障部关于同意调整行政区划分医保个统筹区域编码的函（劳社厅函【2009】109 号）执行
    /// </summary>
    [DisplayName("医保区划")]
    [DataMember]
    public  string admdvs{get;set;}
    
    
    /// <summary>
    /// 构造函数
    /// </summary>
    public yljgjsjjQuery4103output_bldinfo()
        {
        }
    
    }
}
