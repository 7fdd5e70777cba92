using System.Runtime.Serialization;

/*医保目录自付信息查询1319output
 *功能说明：该接口用于通过医保目录编码查询医保目录自付比例信息。
*/

namespace torvaLorApi
{
    ///<summary> 
    ///医保目录自付信息查询1319output
    ///</summary> 
    [DataContract]
    public  class ybmlxzfxxQueryOutput1319
    {
    /// <summary>
    ///医保目录编码
    ///医保药品（诊疗、服务设施）目录编码
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医保目录编码不能为空！")]
    public  string hilist_code{get;set;}
    
    /// <summary>
    ///医保目录自付比例人员类别
    ///常量字典表：目录不同人员的目录自付比例类别
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医保目录自付比例人员类别不能为空！")]
    public  string selfpay_prop_psn_type{get;set;}
    
    /// <summary>
    ///目录自付比例类别
    ///常量字典表：目录自付比例类别
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "目录自付比例类别不能为空！")]
    public  string selfpay_prop_type{get;set;}
    
    /// <summary>
    ///参保机构医保区划
    ///参保机构所属区划代码
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "参保机构医保区划不能为空！")]
    public  string insu_admdvs{get;set;}
    
    /// <summary>
    ///开始日期
    ///数据开始生效日期，精确到天
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "开始日期不能为空！")]
    public  string begndate{get;set;}
    
    /// <summary>
    ///结束日期
    ///数据生效结束日期，精确到天
    /// </summary>
    [DataMember]
    public  string enddate{get;set;}
    
    /// <summary>
    ///自付比例
    ///自付比例
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "自付比例不能为空！")]
    public  string selfpay_prop{get;set;}
    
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
    public ybmlxzfxxQueryOutput1319()
        {
        }
    
    }
}
