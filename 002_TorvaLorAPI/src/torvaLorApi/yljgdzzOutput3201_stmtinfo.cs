using System.Runtime.Serialization;
using System.ComponentModel;

/*医药机构月对账申请3201output
 *功能说明：如果医药机构对于某一时点的对账不和，需要申请经办机构重新拉取文件时，向经办机构发起的申请调用该接口
*/

namespace torvaLorApi
{
    ///<summary> 
    ///医药机构月对账申请3201output
    ///</summary> 
    [DataContract]
    public  class yljgdzzOutput3201_stmtinfo
    {
    /// <summary>
    ///结算经办机构
    ///医药机构申请重新获取哪个经办机构下载到的明细清单文件重新核验
    /// </summary>
    [DisplayName("结算经办机构")]
    [DataMember]
    public  string setl_optins{get;set;}
    
    /// <summary>
    ///对账结果
    ///结果获取经办机构对账结果，0不平、1平、2经办机构未处理，文件未下载
    /// </summary>
    [DisplayName("对账结果")]
    [DataMember]
    public  string stmt_rslt{get;set;}
    
    /// <summary>
    ///对账结果说明
    ///当对账结果不平时，输出不平原因
    /// </summary>
    [DisplayName("对账结果说明")]
    [DataMember]
    public  string stmt_rslt_dscr{get;set;}
    
    
    /// <summary>
    /// 构造函数
    /// </summary>
    public yljgdzzOutput3201_stmtinfo()
        {
        }
    
    }
}
