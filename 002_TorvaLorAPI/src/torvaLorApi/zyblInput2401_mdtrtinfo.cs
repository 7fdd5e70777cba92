using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torvaLorApi
{
    /// <summary>
    /// 住院病历上传的mdtrtinfo实体类
    /// </summary>
    [DataContract]
    public class zyblInput2401_mdtrtinfo
    {
        /// <summary>
        /// 人员编号
        /// </summary>            
        [DataMember]
        public string psn_no { get; set; }

        /// <summary>
        /// 险种类型
        /// </summary>            
        [DataMember]
        public string insutype { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>            
        [DataMember]
        public string coner_name { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>            
        [DataMember]
        public string tel { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>            
        [DataMember]
        public string begntime { get; set; }

        /// <summary>
        /// 就诊凭证类型
        /// </summary>            
        [DataMember]
        public string mdtrt_cert_type { get; set; }

        /// <summary>
        /// 就诊凭证编号
        /// </summary>            
        [DataMember]
        public string mdtrt_cert_no { get; set; }

        /// <summary>
        /// 医疗类别
        /// </summary>            
        [DataMember]
        public string med_type { get; set; }

        /// <summary>
        /// 住院号
        /// </summary>            
        [DataMember]
        public string ipt_no { get; set; }

        /// <summary>
        /// 病历号
        /// </summary>            
        [DataMember]
        public string medrcdno { get; set; }

        /// <summary>
        /// 经治医师编号
        /// </summary>            
        [DataMember]
        public string atddr_no { get; set; }

        /// <summary>
        /// 主治医师姓名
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
        /// 入院病床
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
        /// 主要病情描述
        /// </summary>            
        [DataMember]
        public string main_cond_dscr { get; set; }

        /// <summary>
        /// 病种代码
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
        /// 计划生育手术或生育证明编号
        /// </summary>            
        [DataMember]
        public string fpsc_no { get; set; }

        /// <summary>
        /// 生育类别
        /// </summary>            
        [DataMember]
        public string matn_type { get; set; }

        /// <summary>
        /// 计划生育服务管理类别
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
        /// 胎儿数量
        /// </summary>            
        [DataMember]
        public string fetus_cnt { get; set; }

        /// <summary>
        /// 早产标志
        /// </summary>            
        [DataMember]
        public string pret_flag { get; set; }

        /// <summary>
        /// 计划生育服务管理日期
        /// </summary>            
        [DataMember]
        public string birctrl_matn_date { get; set; }

        /// <summary>
        /// 病种类型代码
        /// </summary>            
        [DataMember]
        public string dise_type_code { get; set; }

    }
}
