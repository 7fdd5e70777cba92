/*
 * Wraps a list of per-settlement status entries under one serialized member named stastinfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class Statsinfo
    {
        [DataMember]
        public List<jjqdztxg4102Input_data> stastinfo { get; set; } 
    }

}
