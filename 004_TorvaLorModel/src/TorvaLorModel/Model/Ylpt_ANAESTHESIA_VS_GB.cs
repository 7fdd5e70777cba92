using System;
using System.ComponentModel;

namespace TorvaLorModel.Model
{
    [Serializable]
    public partial class Ylpt_ANAESTHESIA_VS_GB
    {

        /// <summary>
        /// 医院麻醉方法固定项目名
        /// </summary>
        [DisplayName("院内麻醉名称")]
        public string ANAESTHESIA_Name { get; set; }


        /// <summary>
        /// 麻醉方法代码
        /// </summary>
        [DisplayName("国标麻醉代码")]
        public string GBANAESTHESIA_code { get; set; }


        /// <summary>
        /// 国标麻醉固定项目名
        /// </summary>
        [DisplayName("国标麻醉名称")]
        public string GBANAESTHESIA_Name { get; set; }
    }
}
