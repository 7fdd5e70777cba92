using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// 人员信息获取1101输入 data
    /// </summary>
    [DataContract]
    public class ryxxinput1101
    {
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        [DataMember]
        public string mdtrt_cert_type { set; get; }

        /// <summary>
        /// 就诊凭证编号
        /// </summary>
        [DataMember]
        public string mdtrt_cert_no { set; get; }

        /// <summary>
        /// 卡识别码
        /// </summary>
        [DataMember]
        public string card_sn { set; get; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public string begntime { set; get; }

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
        /// 人员姓名
        /// </summary>
        [DataMember]
        public string psn_name { set; get; }
    }

    /// <summary>
    /// 人员信息获取1101输出
    /// </summary>
    [DataContract]
    public class OutRyxx
    {
        /// <summary>
        /// 基本信息
        /// </summary>
        [DataMember]
        public ryxxoutput1101baseinfo baseinfo { set; get; }

        /// <summary>
        /// 参保信息列表
        /// </summary>
        [DataMember]
        public List<ryxxoutput1101insuinfo> insuinfo { set; get; }

        /// <summary>
        /// 身份信息列表
        /// </summary>
        [DataMember]
        public List<ryxxoutput1101idetinfo> idetinfo { set; get; }
    }

    /// <summary>
    /// 人员信息获取1101输出 baseinfo 基本信息
    /// </summary>
    [DataContract]
    public class ryxxoutput1101baseinfo
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { set; get; }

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
        /// 人员姓名
        /// </summary>
        [DataMember]
        public string psn_name { set; get; }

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
        /// 工伤认定部位（工伤）
        /// </summary>
        [DataMember]
        public string dise_codg { set; get; }

        /// <summary>
        /// 工伤认定编号（工伤）
        /// </summary>
        [DataMember]
        public string injureIdentified_id { set; get; }
    }

    /// <summary>
    /// 人员信息获取1101输出 insuinfo 参保信息
    /// </summary>
    [DataContract]
    public class ryxxoutput1101insuinfo
    {
        /// <summary>
        /// 余额
        /// </summary>
        [DataMember]
        public string balc { set; get; }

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
        /// 人员参保状态
        /// </summary>
        [DataMember]
        public string psn_insu_stas { set; get; }

        /// <summary>
        /// 个人参保日期
        /// </summary>
        [DataMember]
        public string psn_insu_date { set; get; }

        /// <summary>
        /// 暂停参保日期
        /// </summary>
        [DataMember]
        public string paus_insu_date { set; get; }

        /// <summary>
        /// 公务员标志
        /// </summary>
        [DataMember]
        public string cvlserv_flag { set; get; }

        /// <summary>
        /// 参保地医保区划
        /// </summary>
        [DataMember]
        public string insuplc_admdvs { set; get; }

        /// <summary>
        /// 单位名称
        /// </summary>
        [DataMember]
        public string emp_name { set; get; }
    }

    /// <summary>
    /// 人员信息获取1101输出 idetinfo 身份信息
    /// </summary>
    [DataContract]
    public class ryxxoutput1101idetinfo
    {
        /// <summary>
        /// 人员身份类别
        /// </summary>
        [DataMember]
        public string psn_idet_type { set; get; }

        /// <summary>
        /// 人员类别等级
        /// </summary>
        [DataMember]
        public string psn_type_lv { set; get; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string memo { set; get; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public string begntime { set; get; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public string endtime { set; get; }
    }
}
