/*
 * Holds a single string identifier, mdtrt_id, as the whole data contract result.
 */
using ValnoLio;
using TorvaLorModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace torvaLorApi
{
    [DataContract]
    public class zyblOutput2401_result
    {
        [DataMember]
        public string mdtrt_id { get; set; }
    }
}
