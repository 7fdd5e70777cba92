using System.Runtime.Serialization;

/*医疗保障基金结算清单信息业务上传4101output
 *功能说明：基金结算清单信息信息上传。
*/

namespace torvaLorApi
{
    ///<summary> 
    ///医疗保障基金结算清单信息业务上传4101output
    ///</summary> 
    [DataContract]
    public  class ylbzjjjsUploadOuput4101_data
    {
    /// <summary>
    ///结算清单ID
    ///结算明细上传成功后返回的结算清单唯一流水号
    /// </summary>
    [DataMember]
    public  string setl_list_id{get;set;}
    
    
    /// <summary>
    /// 构造函数
    /// </summary>
    public ylbzjjjsUploadOuput4101_data()
        {
        }
    
    }
}
