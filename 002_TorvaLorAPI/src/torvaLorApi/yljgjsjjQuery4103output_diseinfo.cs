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
    public  class yljgjsjjQuery4103output_diseinfo
    {
    /// <summary>
    ///结算清单诊断ID
    ///获取结算清单诊断ID
    /// </summary>
    [DisplayName("结算清单诊断ID")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "结算清单诊断ID不能为空！")]
    public  string setl_list_diag_id{get;set;}
    
    /// <summary>
    ///结算ID
    ///标识某一次结算业务的流水号
    /// </summary>
    [DisplayName("结算ID")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "结算ID不能为空！")]
    public  string setl_id{get;set;}
    
    /// <summary>
    ///就诊ID
    ///标识一次就诊事件的唯一性
    /// </summary>
    [DisplayName("就诊ID")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "就诊ID不能为空！")]
    public  string mdtrt_id{get;set;}
    
    /// <summary>
    ///人员编号
    ///参保人员在医疗保障经办机构的编号
    /// </summary>
    [DisplayName("人员编号")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员编号不能为空！")]
    public  string psn_no{get;set;}
    
    /// <summary>
    ///诊断类别
    ///字典表：诊断类别  门诊诊断时记录特定病种，包括：门慢、门特
    /// </summary>
    [DisplayName("诊断类别")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "诊断类别不能为空！")]
    public  string diag_type{get;set;}
    
    /// <summary>
    ///主诊断标志
    ///区分该条诊断信息是否为主要诊断，医疗机构上传信息中明确区分，限定住院场景时最后一次上传信息时才能上传  1、是 0、否
    /// </summary>
    [DisplayName("主诊断标志")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "主诊断标志不能为空！")]
    public  string maindiag_flag{get;set;}
    
    /// <summary>
    ///诊断代码
    ///字典表：临床诊断  医疗机构诊断编码，除必须统一的「三重复合病种」以外，其他病种需要与医疗机构病案首页上报一致
    /// </summary>
    [DisplayName("诊断代码")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "诊断代码不能为空！")]
    public  string diag_code{get;set;}
    
    /// <summary>
    ///诊断名称
    ///诊断名称
    /// </summary>
    [DisplayName("诊断名称")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "诊断名称不能为空！")]
    public  string diag_name{get;set;}
    
    /// <summary>
    ///入院病情类型
    ///字典表：入院病情类型
    /// </summary>
    [DisplayName("入院病情类型")]
    [DataMember]
    public  string adm_cond_type{get;set;}
    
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
    ///统筹区编号
    ///参保机构所属统筹区划的编号
    /// </summary>
    [DisplayName("统筹区编号")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "统筹区编号不能为空！")]
    public  string poolarea_no{get;set;}
    
    
    /// <summary>
    /// 构造函数
    /// </summary>
    public yljgjsjjQuery4103output_diseinfo()
        {
        }
    
    }
}
