using System.Runtime.Serialization;



namespace torvaLorApi
{
    /// <summary>
    ///1304   门诊药品信息查询
    /// </summary>

    [DataContract]
    public class mzycxInput1304_data
    {
        /// <summary>
        /// 医疗目录编码	
        /// </summary>
        [DataMember]
        public string med_list_codg { get; set; }
        /// <summary>
        /// 通用名编码	
        /// </summary>
        [DataMember]
        public string genname_codg { get; set; }
        /// <summary>
        /// 药品通用名	
        /// </summary>
        [DataMember]
        public string drug_genname { get; set; }
        /// <summary>
        /// 药品商品名	
        /// </summary>
        [DataMember]
        public string drug_prodname { get; set; }
        /// <summary>
        /// 注册管理名	
        /// </summary>
        [DataMember]
        public string reg_name { get; set; }
        /// <summary>
        /// 中药材库名	
        /// </summary>
        [DataMember]
        public string tcmherb_name { get; set; }
        /// <summary>
        /// 医用耗材名	
        /// </summary>
        [DataMember]
        public string mlms_name { get; set; }
        /// <summary>
        /// 有效标志	
        /// </summary>
        [DataMember]
        public string vali_flag { get; set; }
        /// <summary>
        /// 记录 ID
        /// </summary>
        [DataMember]
        public string rid { get; set; }
        /// <summary>
        /// 版本	
        /// </summary>
        [DataMember]
        public string ver { get; set; }
        /// <summary>
        /// 版本名称	
        /// </summary>
        [DataMember]
        public string ver_name { get; set; }
        /// <summary>
        /// 有效期起始	
        /// </summary>
        [DataMember]
        public string opt_begn_time { get; set; }
        /// <summary>
        /// 有效期截止	
        /// </summary>
        [DataMember]
        public string opt_end_time { get; set; }
        /// <summary>
        /// 更新时间	
        /// </summary>
        [DataMember]
        public string updt_time { get; set; }
        /// <summary>
        /// 分页页码
        /// </summary>
        [DataMember]
        public int page_num {get;set;}
        /// <summary>
        /// 分页大小
        /// </summary>
        [DataMember]
        public int page_size {get;set;}

    }
}
