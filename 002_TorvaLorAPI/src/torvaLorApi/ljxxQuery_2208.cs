
/*
 * Holds one accumulated value for an insurance type, as serialized strings. Only insutype,
 * cum_type_code and cum are Required. The year and the year-month are optional, and cum is text
 * that must be parsed before any arithmetic.
 */
namespace torvaLorApi
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ljxxQuery5206output_cuminfo
    {
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "险种类型不能为空！")]
        [System.ComponentModel.DisplayName("险种类型")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string insutype { get; set; }

        /// <summary>
        /// Unlike the settlement class, this class lets year and cum_ym be null, so the
        /// accumulation period may be absent.
        /// </summary>
        [System.ComponentModel.DisplayName("年度")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string year { get; set; }

        [System.ComponentModel.DisplayName("累计年月")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cum_ym { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "累计类别代码不能为空！")]
        [System.ComponentModel.DisplayName("累计类别代码")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cum_type_code { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "累计值不能为空！")]
        [System.ComponentModel.DisplayName("累计值")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cum { get; set; }
    }
}
