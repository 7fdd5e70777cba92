using System.Runtime.Serialization;
using System.ComponentModel;

/*异地安置信息查询3681output
 *功能说明：该接口提供异地安置人员备案信息查询功能
*/

namespace torvaLorApi
{
    ///<summary> 
    ///异地安置信息查询3681output
    ///</summary> 
    [DataContract]
    public  class ydazxxQuery3681Output_result
    {
    /// <summary>
    ///待遇申报明细流水号
    ///异地安置备案明细信息唯一标识
    /// </summary>
    [DisplayName("待遇申报明细流水号")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "待遇申报明细流水号不能为空！")]
    public  string trt_dcla_detl_sn{get;set;}
    
    /// <summary>
    ///险种类型
    ///字典表：险种类型，常量字典表：insutype
    /// </summary>
    [DisplayName("险种类型")]
    [DataMember]
    public  string insutype{get;set;}
    
    /// <summary>
    ///申报来源
    ///常量字典表：申报来源
    /// </summary>
    [DisplayName("申报来源")]
    [DataMember]
    public  string dcla_souc{get;set;}
    
    /// <summary>
    ///人员编号
    ///参保人员在医疗保障经办机构的编号
    /// </summary>
    [DisplayName("人员编号")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员编号不能为空！")]
    public  string psn_no{get;set;}
    
    /// <summary>
    ///人员参保关系ID
    ///个人全省范围唯一
    /// </summary>
    [DisplayName("人员参保关系ID")]
    [DataMember]
    public  string psn_insu_rlts_id{get;set;}
    
    /// <summary>
    ///人员证件类型
    ///常量字典表：人员证件类型
    /// </summary>
    [DisplayName("人员证件类型")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员证件类型不能为空！")]
    public  string psn_cert_type{get;set;}
    
    /// <summary>
    ///证件号码
    ///个人证件上面的号码，人的唯一性标志
    /// </summary>
    [DisplayName("证件号码")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "证件号码不能为空！")]
    public  string certno{get;set;}
    
    /// <summary>
    ///人员姓名
    ///参保人员的姓名
    /// </summary>
    [DisplayName("人员姓名")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "人员姓名不能为空！")]
    public  string psn_name{get;set;}
    
    /// <summary>
    ///性别
    ///设置字典显示：性别字典，常量字典表：性别
    /// </summary>
    [DisplayName("性别")]
    [DataMember]
    public  string gend{get;set;}
    
    /// <summary>
    ///民族
    ///设置字典显示：民族字典，常量字典表：民族
    /// </summary>
    [DisplayName("民族")]
    [DataMember]
    public  string naty{get;set;}
    
    /// <summary>
    ///出生日期
    ///参保人员出生的具体日期，精确到日
    /// </summary>
    [DisplayName("出生日期")]
    [DataMember]
    public  string brdy{get;set;}
    
    /// <summary>
    ///联系电话
    ///经办人的联系电话
    /// </summary>
    [DisplayName("联系电话")]
    [DataMember]
    public  string tel{get;set;}
    
    /// <summary>
    ///参保所属医保区划
    ///医保参保办理经办机构所属区划代码
    /// </summary>
    [DisplayName("参保所属医保区划")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "参保所属医保区划不能为空！")]
    public  string insu_admdvs{get;set;}
    
    /// <summary>
    ///单位编号
    ///用人单位编号，取值企业的统一社会信用代码
    /// </summary>
    [DisplayName("单位编号")]
    [DataMember]
    public  string emp_no{get;set;}
    
    /// <summary>
    ///单位名称
    ///单位管理经办机构登记的名称
    /// </summary>
    [DisplayName("单位名称")]
    [DataMember]
    public  string emp_name{get;set;}
    
    /// <summary>
    ///安置地所属行政区代码
    ///参保人员的安置地行政区代码
    /// </summary>
    [DisplayName("安置地所属行政区代码")]
    [DataMember]
    public  string rloc_admdvs{get;set;}
    
    /// <summary>
    ///安置区类型
    ///常量字典表：安置区类型（安置地类型）
    /// </summary>
    [DisplayName("安置区类型")]
    [DataMember]
    public  string rloc_coty_type{get;set;}
    
    /// <summary>
    ///安置地医保机构名称
    ///参保人员安置地医保经办机构名称
    /// </summary>
    [DisplayName("安置地医保机构名称")]
    [DataMember]
    public  string rloc_hsorg_name{get;set;}
    
    /// <summary>
    ///安置地医保机构联系人
    ///安置地医保机构联系人
    /// </summary>
    [DisplayName("安置地医保机构联系人")]
    [DataMember]
    public  string rloc_hsorg_coner{get;set;}
    
    /// <summary>
    ///安置地医保机构联系电话
    ///安置地医保机构联系人固定电话，记录电话号码时尽量采用 3-4-4模式（三位数字短横线 4位数字短横 4位数字的 11个数字）10个数字的国内固定电话号码，进行格式转换后前面加“0”区号、中间再加“-”短横线
    /// </summary>
    [DisplayName("安置地医保机构联系电话")]
    [DataMember]
    public  string rloc_hsorg_tel{get;set;}
    
    /// <summary>
    ///异地联网方式
    ///常量字典表：异地联网方式
    /// </summary>
    [DisplayName("异地联网方式")]
    [DataMember]
    public  string out_onln_way{get;set;}
    
    /// <summary>
    ///异地安置原因
    ///常量字典表：安置原因
    /// </summary>
    [DisplayName("异地安置原因")]
    [DataMember]
    public  string rloc_rea{get;set;}
    
    /// <summary>
    ///居外地址
    ///居外地址，离开可获取医保服务的区域的具体地址
    /// </summary>
    [DisplayName("居外地址")]
    [DataMember]
    public  string resout_addr{get;set;}
    
    /// <summary>
    ///备注
    ///备注字段无特别说明，均为非必录内容。
    /// </summary>
    [DisplayName("备注")]
    [DataMember]
    public  string memo{get;set;}
    
    /// <summary>
    ///代办人姓名
    ///代办人员姓名
    /// </summary>
    [DisplayName("代办人姓名")]
    [DataMember]
    public  string agnter_name{get;set;}
    
    /// <summary>
    ///代办人证件类型
    ///用于确认人员身份的证件类型,常量字典表：证件类型字典
    /// </summary>
    [DisplayName("代办人证件类型")]
    [DataMember]
    public  string agnter_cert_type{get;set;}
    
    /// <summary>
    ///代办人证件号码
    ///经代办人身份证明主看证件的个人证件号码
    /// </summary>
    [DisplayName("代办人证件号码")]
    [DataMember]
    public  string agnter_certno{get;set;}
    
    /// <summary>
    ///代办人联系方式
    ///代办人联系方式
    /// </summary>
    [DisplayName("代办人联系方式")]
    [DataMember]
    public  string agnter_tel{get;set;}
    
    /// <summary>
    ///代办人联系地址
    ///代办人联系地址
    /// </summary>
    [DisplayName("代办人联系地址")]
    [DataMember]
    public  string agnter_addr{get;set;}
    
    /// <summary>
    ///代办人关系
    ///常量字典表：人员关系类别
    /// </summary>
    [DisplayName("代办人关系")]
    [DataMember]
    public  string agnter_rlts{get;set;}
    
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
    ///异地备案上报状态
    ///异地备案上报状态，0=本省，1=已上报，2=未上报
    /// </summary>
    [DisplayName("异地备案上报状态")]
    [DataMember]
    [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "异地备案上报状态不能为空！")]
    public  string out_fil_upld_stas{get;set;}
    
    /// <summary>
    ///附件数量
    ///附件数量
    /// </summary>
    [DisplayName("附件数量")]
    [DataMember]
    public  string att_cnt{get;set;}
    
    /// <summary>
    ///转出地定点医药机构编号
    ///转出地定点医药机构编码，如果有跨省转移需要填此项，转出地医药机构
    /// </summary>
    [DisplayName("转出地定点医药机构编号")]
    [DataMember]
    public  string trafout_fixmedins_code{get;set;}
    
    /// <summary>
    ///转出地定点医药机构名称
    ///转出地定点医药机构名称
    /// </summary>
    [DisplayName("转出地定点医药机构名称")]
    [DataMember]
    public  string trafout_fixmedins_name{get;set;}
    
    /// <summary>
    ///扩展字段
    ///为以后可扩展业务考虑的JSON字符
    /// </summary>
    [DisplayName("扩展字段")]
    [DataMember]
    public  string exp_content{get;set;}
    
    
    /// <summary>
    /// 构造函数
    /// </summary>
    public ydazxxQuery3681Output_result()
        {
        }
    
    }
}
