/*
 * Holds a response as four strings, code, type, message and data, with data kept as raw text for
 * the caller to interpret.
 */
using System.Runtime.Serialization;

namespace torvaLorApi
{
    [DataContract]
    public class print_output
    {
        [DataMember]
        public string code { get; set; }
        [DataMember]
        public string type { get; set; }
        [DataMember]
        public string message { get; set; }
        [DataMember]
        public string data { get; set; }
    }
}
