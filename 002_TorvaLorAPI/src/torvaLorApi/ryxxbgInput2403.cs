using System.Runtime.Serialization;


namespace torvaLorApi
{
    //2403 住院登记信息补录
    [DataContract]
    public class ryxxbgInput2403_adminfo
    {
        /// <summary>
        /// 就诊 ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        [DataMember]
        public string coner_name { get; set; }
        /// <summary>
        /// 联系人电话
        /// </summary>
        [DataMember]
        public string tel { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public string begntime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public string endtime { get; set; }
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        [DataMember]
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        [DataMember]
        public string med_type { get; set; }
        /// <summary>
        /// 住院号
        /// </summary>
        [DataMember]
        public string ipt_otp_no { get; set; }
        /// <summary>
        /// 病历号
        /// </summary>
        [DataMember]
        public string medrcdno { get; set; }
        /// <summary>
        /// 主治医生编号
        /// </summary>
        [DataMember]
        public string atddr_no { get; set; }
        /// <summary>
        /// 主诊医师姓名
        /// </summary>
        [DataMember]
        public string chfpdr_name { get; set; }
        /// <summary>
        /// 入院诊断描述
        /// </summary>
        [DataMember]
        public string adm_diag_dscr { get; set; }
        /// <summary>
        /// 入院科室编码
        /// </summary>
        [DataMember]
        public string adm_dept_codg { get; set; }
        /// <summary>
        /// 入院科室名称
        /// </summary>
        [DataMember]
        public string adm_dept_name { get; set; }
        /// <summary>
        /// 入院床位
        /// </summary>
        [DataMember]
        public string adm_bed { get; set; }
        /// <summary>
        /// 出院主诊断代码
        /// </summary>
        [DataMember]
        public string dscg_maindiag_code { get; set; }
        /// <summary>
        /// 出院主诊断名称
        /// </summary>
        [DataMember]
        public string dscg_maindiag_name { get; set; }
        /// <summary>
        /// 主要症状与体征描述
        /// </summary>
        [DataMember]
        public string main_cond_dscr { get; set; }
        /// <summary>
        /// 病种编码
        /// </summary>
        [DataMember]
        public string dise_codg { get; set; }
        /// <summary>
        /// 病种名称
        /// </summary>
        [DataMember]
        public string dise_name { get; set; }
        /// <summary>
        /// 手术操作代码
        /// </summary>
        [DataMember]
        public string oprn_oprt_code { get; set; }
        /// <summary>
        /// 手术操作名称
        /// </summary>
        [DataMember]
        public string oprn_oprt_name { get; set; }

        /// <summary>
        /// 计划生育服务证号
        /// </summary>
        [DataMember]
        public string fpsc_no { get; set; }
        /// <summary>
        /// 生育类别
        /// </summary>
        [DataMember]
        public string matn_type { get; set; }
        /// <summary>
        /// 计划生育手术类别
        /// </summary>
        [DataMember]
        public string birctrl_type { get; set; }
        /// <summary>
        /// 晚育标志
        /// </summary>
        [DataMember]
        public string latechb_flag { get; set; }
        /// <summary>
        /// 孕周数
        /// </summary>
        [DataMember]
        public string geso_val { get; set; }
        /// <summary>
        /// 胎次
        /// </summary>
        [DataMember]
        public string fetts { get; set; }
        /// <summary>
        /// 胎儿数
        /// </summary>
        [DataMember]
        public string fetus_cnt { get; set; }
        /// <summary>
        /// 早产标志
        /// </summary>
        [DataMember]
        public string pret_flag { get; set; }
        /// <summary>
        /// 计划生育手术或生育日期
        /// DD/MM/YYYY hh:mm:ss
        /// </summary>
        [DataMember]
        public string birctrl_matn_date { get; set; }

        /// <summary>
        /// 病种类型代码
        /// </summary>
        [DataMember]
        public string dise_type_code{get;set;}
    }

    //诊断
    [DataContract]
    public class ryxxbgInput2403_diseinfo
    {
        
        /// <summary>
        /// 就诊 ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { get; set; }
        /// <summary>
        /// 诊断类别
        /// </summary>
        [DataMember]
        public string diag_type { get; set; }
        /// <summary>
        /// 主诊断标志
        /// </summary>
        [DataMember]
        public string maindiag_flag { get; set; }
        /// <summary>
        /// 诊断排序号
        /// </summary>
        [DataMember]
        public string diag_srt_no { get; set; }
        /// <summary>
        /// 诊断代码
        /// </summary>
        [DataMember]
        public string diag_code { get; set; }
        /// <summary>
        /// 诊断名称
        /// </summary>
        [DataMember]
        public string diag_name { get; set; }
        /// <summary>
        /// 入院病情
        /// </summary>
        [DataMember]
        public string adm_cond { get; set; }
        /// <summary>
        /// 诊断科室
        /// </summary>
        [DataMember]
        public string diag_dept { get; set; }
        /// <summary>
        /// 诊断医师编号
        /// </summary>
        [DataMember]
        public string dise_dor_no { get; set; }
        /// <summary>
        /// 诊断医师姓名
        /// </summary>
        [DataMember]
        public string dise_dor_name { get; set; }
        /// <summary>
        /// 诊断时间
        /// </summary>
        [DataMember]
        public string diag_time { get; set; }
    }
}
