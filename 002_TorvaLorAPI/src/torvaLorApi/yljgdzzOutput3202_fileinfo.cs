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
    public  class yljgdzzOutput3202_fileinfo
    {
    /// <summary>
    ///文件查询号
    ///用来查找对应文件的 md5
    /// </summary>
    [DisplayName("文件查询号")]
    [DataMember]
    public  string file_qury_no{get;set;}
    
    /// <summary>
    ///文件名称
    ///文件名称
    /// </summary>
    [DisplayName("文件名称")]
    [DataMember]
    public  string filename{get;set;}
    
    /// <summary>
    ///下载截止时间
    ///完成结算文件下载的时间
    /// </summary>
    [DisplayName("下载截止时间")]
    [DataMember]
    public  string dld_endtime{get;set;}
    
    
    /// <summary>
    /// 构造函数
    /// </summary>
    public yljgdzzOutput3202_fileinfo()
        {
        }
    
    }
}
