/*
 * Holds one required field, the institution clearing application event ID; DataAnnotations
 * validation rejects it when null, empty or whitespace and reports the Chinese message given.
 */
using System.Runtime.Serialization;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class QSSQOutput3271_result
    {
        [DataMember]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "机构清算申请事件ID不能为空！")]
        [System.ComponentModel.DisplayName("机构清算申请事件ID")]
        public string clr_appy_evt_id { get; set; }
    }
}
