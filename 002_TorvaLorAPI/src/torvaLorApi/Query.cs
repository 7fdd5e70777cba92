using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// 就诊信息查询5201输出
    /// </summary>
    [DataContract]
    public class OutJzxx5201
    {
        /// <summary>
        /// 就诊信息
        /// </summary>
        [DataMember]
        public List<jzxxQueryOutput5201_mdtrtinfo> mdtrtinfo { set; get; }
    }

    /// <summary>
    /// 诊断信息查询5202输出
    /// </summary>
    [DataContract]
    public class OutZdxx5202
    {
        /// <summary>
        /// 诊断信息
        /// </summary>
        [DataMember]
        public List<zdQueryOutput5202List_diseinfo> diseinfo { set; get; }
    }

    /// <summary>
    /// 结算信息查询5203输出
    /// </summary>
    [DataContract]
    public class outJsxxQuery5203
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        [DataMember]
        public jsxxQueryOutput_5203_setlinfo setlinfo { set; get; }

        /// <summary>
        /// 结算基金分项信息
        /// </summary>
        [DataMember]
        public List<jsxxQueryOutput5203List_setldetail> setldetail { set; get; }
    }

    /// <summary>
    /// 人员累计信息查询5206输出
    /// </summary>
    [DataContract]
    public class OutLjxxQuery5206
    {
        /// <summary>
        /// 累计信息
        /// </summary>
        [DataMember]
        public List<ljxxQuery5206output_cuminfo> cuminfo { set; get; }
    }

    /// <summary>
    /// 结算信息分段查询5207输出
    /// </summary>
    [DataContract]
    public class OutJsxxfd5207
    {
        /// <summary>
        /// 分段信息
        /// </summary>
        [DataMember]
        public List<jsxxfdQuery5207Output_cuminfo> cuminfo { set; get; }
    }

    /// <summary>
    /// 结算信息查询5262输出
    /// </summary>
    [DataContract]
    public class OutJsxx5262
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        [DataMember]
        public List<jsxxQuery5262Output_result> result { set; get; }

        /// <summary>
        /// 分页信息
        /// </summary>
        [DataMember]
        public jsxxQuery5262Output_page_info page_info { set; get; }
    }

    /// <summary>
    /// 人员慢特病备案查询5301输出
    /// </summary>
    [DataContract]
    public class outRyMb5301
    {
        /// <summary>
        /// 备案信息
        /// </summary>
        [DataMember]
        public List<RymbdyOutput5301Listfeedetail> feedetail { set; get; }
    }

    /// <summary>
    /// 人员慢特病备案查询5301输入
    /// </summary>
    [DataContract]
    public class RymbxxInputQry5301
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { set; get; }
    }

    /// <summary>
    /// 人员定点信息查询5302输出
    /// </summary>
    [DataContract]
    public class OutDdxxQuery5302
    {
        /// <summary>
        /// 定点信息
        /// </summary>
        [DataMember]
        public List<ryddxxQuery5302output_psnfixmedin> psnfixmedin { set; get; }
    }

    /// <summary>
    /// 在院信息查询5303输出 data
    /// </summary>
    [DataContract]
    public class zyxxQuery5303Output_data
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { set; get; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { set; get; }

        /// <summary>
        /// 人员姓名
        /// </summary>
        [DataMember]
        public string psn_name { set; get; }

        /// <summary>
        /// 人员证件类型
        /// </summary>
        [DataMember]
        public string psn_cert_type { set; get; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember]
        public string certno { set; get; }

        /// <summary>
        /// 性别
        /// </summary>
        [DataMember]
        public string gend { set; get; }

        /// <summary>
        /// 民族
        /// </summary>
        [DataMember]
        public string naty { set; get; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [DataMember]
        public string brdy { set; get; }

        /// <summary>
        /// 年龄
        /// </summary>
        [DataMember]
        public string age { set; get; }

        /// <summary>
        /// 险种类型
        /// </summary>
        [DataMember]
        public string insutype { set; get; }

        /// <summary>
        /// 人员类别
        /// </summary>
        [DataMember]
        public string psn_type { set; get; }

        /// <summary>
        /// 公务员标志
        /// </summary>
        [DataMember]
        public string cvlserv_flag { set; get; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public string begntime { set; get; }

        /// <summary>
        /// 医疗类别
        /// </summary>
        [DataMember]
        public string med_type { set; get; }

        /// <summary>
        /// 住院/门诊号
        /// </summary>
        [DataMember]
        public string ipt_otp_no { set; get; }

        /// <summary>
        /// 病历号
        /// </summary>
        [DataMember]
        public string medrcdno { set; get; }

        /// <summary>
        /// 主治医生编码
        /// </summary>
        [DataMember]
        public string atddr_no { set; get; }

        /// <summary>
        /// 主诊医师姓名
        /// </summary>
        [DataMember]
        public string chfpdr_name { set; get; }

        /// <summary>
        /// 入院诊断描述
        /// </summary>
        [DataMember]
        public string adm_diag_dscr { set; get; }

        /// <summary>
        /// 入院科室编码
        /// </summary>
        [DataMember]
        public string adm_dept_codg { set; get; }

        /// <summary>
        /// 入院科室名称
        /// </summary>
        [DataMember]
        public string adm_dept_name { set; get; }

        /// <summary>
        /// 入院床位
        /// </summary>
        [DataMember]
        public string adm_bed { set; get; }

        /// <summary>
        /// 住院主诊断代码
        /// </summary>
        [DataMember]
        public string dscg_maindiag_code { set; get; }

        /// <summary>
        /// 住院主诊断名称
        /// </summary>
        [DataMember]
        public string dscg_maindiag_name { set; get; }

        /// <summary>
        /// 主要病情描述
        /// </summary>
        [DataMember]
        public string main_cond_dscr { set; get; }

        /// <summary>
        /// 病种编码
        /// </summary>
        [DataMember]
        public string dise_codg { set; get; }

        /// <summary>
        /// 病种名称
        /// </summary>
        [DataMember]
        public string dise_name { set; get; }

        /// <summary>
        /// 手术操作代码
        /// </summary>
        [DataMember]
        public string oprn_oprt_code { set; get; }

        /// <summary>
        /// 手术操作名称
        /// </summary>
        [DataMember]
        public string oprn_oprt_name { set; get; }

        /// <summary>
        /// 计划生育服务证号
        /// </summary>
        [DataMember]
        public string fpsc_no { set; get; }

        /// <summary>
        /// 生育类别
        /// </summary>
        [DataMember]
        public string matn_type { set; get; }

        /// <summary>
        /// 计划生育手术类别
        /// </summary>
        [DataMember]
        public string birctrl_type { set; get; }

        /// <summary>
        /// 晚育标志
        /// </summary>
        [DataMember]
        public string latechb_flag { set; get; }

        /// <summary>
        /// 孕周数
        /// </summary>
        [DataMember]
        public string geso_val { set; get; }

        /// <summary>
        /// 胎次
        /// </summary>
        [DataMember]
        public string fetts { set; get; }

        /// <summary>
        /// 胎儿数
        /// </summary>
        [DataMember]
        public string fetus_cnt { set; get; }

        /// <summary>
        /// 早产标志
        /// </summary>
        [DataMember]
        public string pret_flag { set; get; }

        /// <summary>
        /// 计划生育手术或生育日期
        /// </summary>
        [DataMember]
        public string birctrl_matn_date { set; get; }

        /// <summary>
        /// 病种类型
        /// </summary>
        [DataMember]
        public string dise_type_code { set; get; }
    }

    /// <summary>
    /// 转院信息查询5304输出
    /// </summary>
    [DataContract]
    public class OutZyxx5304
    {
        /// <summary>
        /// 转院信息
        /// </summary>
        [DataMember]
        public List<zybA2501Input_refmedin> refmedin { set; get; }
    }

    /// <summary>
    /// 人员待遇享受检查2001输出
    /// </summary>
    [DataContract]
    public class outTrtInfoCls
    {
        /// <summary>
        /// 待遇信息
        /// </summary>
        [DataMember]
        public List<rydyxsjc2001Output_trtInfo> trtInfo { set; get; }
    }

    /// <summary>
    /// 工伤认定信息获取Q002输出
    /// </summary>
    [DataContract]
    public class OutGsxxQ002
    {
        /// <summary>
        /// 工伤认定信息
        /// </summary>
        [DataMember]
        public List<gsrdxxhqQ002Output_gsxx> gsxx { set; get; }
    }

    /// <summary>
    /// 工伤备案信息获取Q003输出
    /// </summary>
    [DataContract]
    public class OutBaxxQ003
    {
        /// <summary>
        /// 备案信息
        /// </summary>
        [DataMember]
        public List<JsffbaxxhqQ003Output_baxx> baxx { set; get; }
    }

    /// <summary>
    /// 医药机构费用结算对总账3201输出
    /// </summary>
    [DataContract]
    public class Yljgdzz3201out
    {
        /// <summary>
        /// 对账结果
        /// </summary>
        [DataMember]
        public yljgdzzOutput3201_stmtinfo stmtinfo { set; get; }
    }

    /// <summary>
    /// 医药机构费用结算对明细账3202输出
    /// </summary>
    [DataContract]
    public class OutMxz3202
    {
        /// <summary>
        /// 文件信息
        /// </summary>
        [DataMember]
        public yljgdzzOutput3202_fileinfo fileinfo { set; get; }
    }

    /// <summary>
    /// 职业病备案查询3676输出
    /// </summary>
    [DataContract]
    public class OutSybaQuery
    {
        /// <summary>
        /// 备案信息
        /// </summary>
        [DataMember]
        public List<sybaQuery3676Output_result> result { set; get; }
    }
}
