/*
 * Wraps a list of inventory error-detail rows under the single serialized key goodErrDetail; an
 * absent key leaves it null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    [DataContract]
    public class goodErrDetails
    {
        [DataMember]
        public List<spjxc3502Aoutput_invinfoErrDetail> goodErrDetail { get; set; }
    }
}
