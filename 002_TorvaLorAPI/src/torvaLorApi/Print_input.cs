/*
 * Carries a fixed institution code, business type, person number and settlement ID as a data
 * contract of four string members.
 */
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torvaLorApi
{
    [DataContract]
    public class Print_input
    {
        [DataMember]
        public string fixmedinsCode            {get;set;}//fixmedins_code 定点医药机构编号
        [DataMember]
        public string businesstype             {get;set;}//        businesstype    业务类型
        [DataMember]
        public string psnno                    {get;set;}//         psnno   人员编号
        [DataMember]
        public string setlid                   {get;set;}//           setlid  结算ID
    }
}
