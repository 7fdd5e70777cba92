using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace TorvaLorModel.Model
{
    /// <summary>
    /// ylpt_operation_vs_gb
    /// </summary>
    [Serializable]
    public class ylpt_operation_vs_gb
    {
        /// <summary>
        /// 医院手术代码
        /// </summary>
        [DisplayName("医院手术代码")]
        public String yyOpt_code { get; set; }

        /// <summary>
        /// 医院手术名称
        /// </summary>
        [DisplayName("医院手术名称")]
        public String yyopt_name { get; set; }

        /// <summary>
        /// 国家手术代码
        /// </summary>
        [DisplayName("国家手术代码")]
        public String GbOpt_code { get; set; }

        /// <summary>
        /// 国家手术名称
        /// </summary>
        [DisplayName("国家手术名称")]
        public String GbOpt_Name { get; set; }

		
    }
}
