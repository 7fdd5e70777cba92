using System.Runtime.Serialization;
using System.ComponentModel;

/*医保目录信息查询1312output
 *功能说明：该接口用于通过查询条件查询医保目录信息
*/

namespace torvaLorApi
{
    ///<summary> 
    ///医保目录信息查询1312output
    ///</summary> 
    [DataContract]
    public  class ybmlxxQueryOutput1312
    {
    /// <summary>
    ///医保目录编码
    ///医保服务事项唯一代码
    /// </summary>
    [DisplayName("医保目录编码")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医保目录编码不能为空！")]
    public  string hilist_code{get;set;}
    
    /// <summary>
    ///医保目录名称
    ///医保目录内药品、诊疗项目和服务设施的名称
    /// </summary>
    [DisplayName("医保目录名称")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医保目录名称不能为空！")]
    public  string hilist_name{get;set;}
    
    /// <summary>
    ///参保机构医保区划
    ///参保机构所在统筹地区行政区划代码
    /// </summary>
    [DisplayName("参保机构医保区划")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "参保机构医保区划不能为空！")]
    public  string insu_admdvs{get;set;}
    
    /// <summary>
    ///开始日期
    ///数据开始生效日期，精确到天
    /// </summary>
    [DisplayName("开始日期")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "开始日期不能为空！")]
    public  string begndate{get;set;}
    
    /// <summary>
    ///结束日期
    ///数据生效结束日期，精确到天
    /// </summary>
    [DisplayName("结束日期")]
    [DataMember]
    public  string enddate{get;set;}
    
    /// <summary>
    ///医疗收费项目类别
    ///医疗收费项目类别
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医疗收费项目类别不能为空！")]
    public  string med_chrgitm_type{get;set;}
    
    /// <summary>
    ///收费项目等级
    ///主要记录医保收费目录项目收费等级。
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "收费项目等级不能为空！")]
    public  string chrgitm_lv{get;set;}
    
    /// <summary>
    ///限制使用标志
    ///医保目录是否有使用范围限定的标志
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "限制使用标志不能为空！")]
    public  string lmt_used_flag{get;set;}
    
    /// <summary>
    ///目录类别
    ///医保目录内药品、诊疗项目和服务设施的类别
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "目录类别不能为空！")]
    public  string list_type{get;set;}
    
    /// <summary>
    ///医疗使用标志
    ///区分药品、非药品的在医疗业务中自动匹配码表的标志
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医疗使用标志不能为空！")]
    public  string med_use_flag{get;set;}
    
    /// <summary>
    ///生育使用标志
    ///区分药品、非药品的在生育业务中自动匹配码表的标志
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "生育使用标志不能为空！")]
    public  string matn_used_flag{get;set;}
    
    /// <summary>
    ///医保目录使用类别
    ///医保目录使用类别，分为门诊（01）、住院（02）、共用（03）
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "医保目录使用类别不能为空！")]
    public  string hilist_use_type{get;set;}
    
    /// <summary>
    ///限复方使用类型
    ///当医疗服务项目为药品时，记录是否适用于复方形式
    /// </summary>
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "限复方使用类型不能为空！")]
    public  string lmt_cpnd_type{get;set;}
    
    /// <summary>
    ///五笔
    ///惯用五笔
    /// </summary>
    [DataMember]
    public  string wubi{get;set;}
    
    /// <summary>
    ///拼音
    ///惯用拼音
    /// </summary>
    [DataMember]
    public  string pinyin{get;set;}
    
    /// <summary>
    ///备注
    ///备注用于记载不能完整准确的表述信息。
    /// </summary>
    [DataMember]
    public  string memo{get;set;}
    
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
    ///统筹区编号
    ///参保机构所属统筹区划，记录的是医保区划为一级统筹的省直属点代码
    /// </summary>
    [DataMember]
    public  string poolarea_no{get;set;}
    
    
    /// <summary>
    /// 构造函数
    /// </summary>
    public ybmlxxQueryOutput1312()
        {
        }
    
    }
}
