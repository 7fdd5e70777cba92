using System.Runtime.Serialization;
using System.ComponentModel;

/*医保目录限价信息查询1318output
 *功能说明：该接口用于通过医保目录编码查询医保目录限价信息。
*/

namespace torvaLorApi
{
    ///<summary> 
    ///医保目录限价信息查询1318output
    ///</summary> 
    [DataContract]
    public  class ybmlxjxx1318output
    {
    /// <summary>
    ///医保目录编码 
    ///健康捆绑费用的医保目录编码
    /// </summary>
    [DisplayName("医保目录编码 ")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医保目录编码不能为空！")]
    public  string hilist_code{get;set;}
    
    /// <summary>
    ///医保目录限价类型 
    ///限制医保目录的限价类型，取值：药品通用名、医疗服务项目、耗材项目等
    /// </summary>
    [DisplayName("医保目录限价类型 ")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医保目录限价类型不能为空！")]
    public  string hilist_lmtpric_type{get;set;}
    
    /// <summary>
    ///医保目录超限处理方式 
    ///医保目录超限处理方式
    /// </summary>
    [DisplayName("医保目录超限处理方式 ")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医保目录超限处理方式不能为空！")]
    public  string overlmt_dspo_way{get;set;}
    
    /// <summary>
    ///参保机构医保区划 
    ///参保机构所属区划代码
    /// </summary>
    [DisplayName("参保机构医保区划")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "参保机构医保区划不能为空！")]
    public  string insu_admdvs{get;set;}
    
    /// <summary>
    ///开始日期 
    ///数据开始生效日期，精确到天
    /// </summary>
    [DisplayName("开始日期 ")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "开始日期不能为空！")]
    public  string begndate{get;set;}
    
    /// <summary>
    ///结束日期 
    ///数据生效结束日期，精确到天
    /// </summary>
    [DisplayName("结束日期  ")]
    [DataMember]
    public  string enddate{get;set;}
    
    /// <summary>
    ///医保目录定价上限金额 
    ///医保目录最高定价金额
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医保目录定价上限金额不能为空！")]
    public  string hilist_pric_uplmt_amt{get;set;}
    
    /// <summary>
    ///有效标志 
    ///表示该数据条目是否有效 
    ///可选值：
    ///1 有效
    ///0 无效
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "有效标志不能为空！")]
    public  string vali_flag{get;set;}
    
    /// <summary>
    ///唯一记录号 
    ///业务标识
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "唯一记录号不能为空！")]
    public  string rid{get;set;}
    
    /// <summary>
    ///更新时间 
    ///当前数据记录最新的更新时间，默认系统时间。
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "更新时间不能为空！")]
    public  string updt_time{get;set;}
    
    /// <summary>
    ///创建人 
    ///当前数据记录创建人，取operator.oprn_oprt_no
    /// </summary>
    [DataMember]
    public  string crter_id{get;set;}
    
    /// <summary>
    ///创建人姓名 
    ///当前数据记录创建人姓名，记录创建人姓名便于后期通过创建人查询明细相关
    /// </summary>
    [DataMember]
    public  string crter_name{get;set;}
    
    /// <summary>
    ///创建时间 
    ///当前数据创建时间，默认系统时间
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "创建时间不能为空！")]
    public  string crte_time{get;set;}
    
    /// <summary>
    ///创建机构 
    ///创建机构编号
    /// </summary>
    [DataMember]
    public  string crte_optins_no{get;set;}
    
    /// <summary>
    ///经办人ID 
    ///经办人ID
    /// </summary>
    [DataMember]
    public  string opter_id{get;set;}
    
    /// <summary>
    ///经办人姓名 
    ///经办人姓名
    /// </summary>
    [DataMember]
    public  string opter_name{get;set;}
    
    /// <summary>
    ///经办时间 
    ///经办时间
    /// </summary>
    [DataMember]
    public  string opt_time{get;set;}
    
    /// <summary>
    ///经办机构 
    ///经办机构编号
    /// </summary>
    [DataMember]
    public  string optins_no{get;set;}
    
    /// <summary>
    ///表名 
    ///表名称
    /// </summary>
    [DataMember]
    public  string tabname{get;set;}
    
    /// <summary>
    ///统筹区编号 
    ///参保机构所属统筹区划，记录的是医保区划为一级统筹的省直属点代码
    /// </summary>
    [DataMember]
    public  string poolarea_no{get;set;}
    
    
    /// <summary>
    /// 构造函数
    /// </summary>
    public ybmlxjxx1318output()
        {
        }
    
    }
}
