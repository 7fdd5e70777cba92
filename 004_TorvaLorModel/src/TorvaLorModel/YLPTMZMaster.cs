using System;
using System.ComponentModel;

namespace TorvaLorModel
{
    [Serializable]
    public partial class YLPTMZMaster
    {
        /// <summary>
        /// 顺序号
        /// </summary>
        [DisplayName("顺序号")]
        public int Serail_No { get; set; }

        /// <summary>
        /// 社保局2兵团社保0州医保
        /// </summary>
        [DisplayName("社保局2兵团社保0州医保")]
        public string SBJ { get; set; }

        /// <summary>
        /// 收据号或病人id+住院次数
        /// </summary>
        [DisplayName("收据号或病人id+住院次数")]
        public string Rcpt_NO { get; set; }

        /// <summary>
        /// 结算报文
        /// </summary>
        [DisplayName("结算报文")]
        public string Setting_omsgid { get; set; }

        /// <summary>
        /// 就诊ID
        /// </summary>
        [DisplayName("就诊ID")]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 结算ID
        /// </summary>
        [DisplayName("结算ID")]
        public string setl_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        public string psn_no { get; set; }

        /// <summary>
        /// 人员姓名
        /// </summary>
        [DisplayName("人员姓名")]
        public string psn_name { get; set; }

        /// <summary>
        /// 人员证件类型
        /// </summary>
        [DisplayName("人员证件类型")]
        public string psn_cert_type { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DisplayName("证件号码")]
        public string certno { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [DisplayName("性别")]
        public string gend { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        [DisplayName("民族")]
        public string naty { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [DisplayName("出生日期")]
        public string brdy { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        [DisplayName("年龄")]
        public string age { get; set; }

        /// <summary>
        /// 险种类型
        /// </summary>
        [DisplayName("险种类型")]
        public string insutype { get; set; }

        /// <summary>
        /// 人员类别
        /// </summary>
        [DisplayName("人员类别")]
        public string psn_type { get; set; }

        /// <summary>
        /// 公务员标志
        /// </summary>
        [DisplayName("公务员标志")]
        public string cvlserv_flag { get; set; }

        /// <summary>
        /// 结算时间
        /// </summary>
        [DisplayName("结算时间")]
        public DateTime? setl_time { get; set; }

        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        [DisplayName("就诊凭证类型")]
        public string mdtrt_cert_type { get; set; }

        /// <summary>
        /// 医疗类别
        /// </summary>
        [DisplayName("医疗类别")]
        public string med_type { get; set; }

        /// <summary>
        /// 医疗费总额
        /// </summary>
        [DisplayName("医疗费总额")]
        public decimal? medfee_sumamt { get; set; }

        /// <summary>
        /// 全自费金额
        /// </summary>
        [DisplayName("全自费金额")]
        public decimal? fulamt_ownpay_amt { get; set; }

        /// <summary>
        /// 超限价自费费用
        /// </summary>
        [DisplayName("超限价自费费用")]
        public decimal? overlmt_selfpay { get; set; }

        /// <summary>
        /// 先行自付金额
        /// </summary>
        [DisplayName("先行自付金额")]
        public decimal? preselfpay_amt { get; set; }

        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        [DisplayName("符合政策范围金额")]
        public decimal? inscp_scp_amt { get; set; }

        /// <summary>
        /// 实际支付起付线
        /// </summary>
        [DisplayName("实际支付起付线")]
        public decimal? act_pay_dedc { get; set; }

        /// <summary>
        /// 基本医疗保险统筹基金支出
        /// </summary>
        [DisplayName("基本医疗保险统筹基金支出")]
        public decimal? hifp_pay { get; set; }

        /// <summary>
        /// 基本医疗保险统筹基金支付比例
        /// </summary>
        [DisplayName("基本医疗保险统筹基金支付比例")]
        public decimal? pool_prop_selfpay { get; set; }

        /// <summary>
        /// 公务员医疗补助资金支出
        /// </summary>
        [DisplayName("公务员医疗补助资金支出")]
        public decimal? cvlserv_pay { get; set; }

        /// <summary>
        /// 企业补充医疗保险基金支出
        /// </summary>
        [DisplayName("企业补充医疗保险基金支出")]
        public decimal? hifes_pay { get; set; }

        /// <summary>
        /// 居民大病保险资金支出
        /// </summary>
        [DisplayName("居民大病保险资金支出")]
        public decimal? hifmi_pay { get; set; }

        /// <summary>
        /// 职工大额医疗费用补助基金支出
        /// </summary>
        [DisplayName("职工大额医疗费用补助基金支出")]
        public decimal? hifob_pay { get; set; }

        /// <summary>
        /// 医疗救助基金支出
        /// </summary>
        [DisplayName("医疗救助基金支出")]
        public decimal? maf_pay { get; set; }

        /// <summary>
        /// 其他支出
        /// </summary>
        [DisplayName("其他支出")]
        public decimal? oth_pay { get; set; }

        /// <summary>
        /// 基金支付总额
        /// </summary>
        [DisplayName("基金支付总额")]
        public decimal? fund_pay_sumamt { get; set; }

        /// <summary>
        /// 个人负担总金额
        /// </summary>
        [DisplayName("个人负担总金额")]
        public decimal? psn_part_amt { get; set; }

        /// <summary>
        /// 个人账户支出
        /// </summary>
        [DisplayName("个人账户支出")]
        public decimal? acct_pay { get; set; }

        /// <summary>
        /// 个人现金支付
        /// </summary>
        [DisplayName("个人现金支付")]
        public decimal? psn_cash_pay { get; set; }

        /// <summary>
        /// 医院负担金额
        /// </summary>
        [DisplayName("医院负担金额")]
        public decimal? hosp_part_amt { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        [DisplayName("余额")]
        public decimal? balc { get; set; }

        /// <summary>
        /// 个人账户共济支付金额
        /// </summary>
        [DisplayName("个人账户共济支付金额")]
        public decimal? acct_mulaid_pay { get; set; }

        /// <summary>
        /// 医药机构结算ID
        /// </summary>
        [DisplayName("医药机构结算ID")]
        public string medins_setl_id { get; set; }

        /// <summary>
        /// 清算经办机构
        /// </summary>
        [DisplayName("清算经办机构")]
        public string clr_optins { get; set; }

        /// <summary>
        /// 清算方式
        /// </summary>
        [DisplayName("清算方式")]
        public string clr_way { get; set; }

        /// <summary>
        /// 清算类别
        /// </summary>
        [DisplayName("清算类别")]
        public string clr_type { get; set; }

        /// <summary>
        /// 结算标志：0 结算，1 退费
        /// </summary>
        [DisplayName("结算标志：0 结算，1 退费")]
        public string SettingFlag { get; set; }

        /// <summary>
        /// 退费报文
        /// </summary>
        [DisplayName("退费报文")]
        public string refunded_omsgid { get; set; }

        /// <summary>
        /// 病种编码
        /// </summary>
        [DisplayName("病种编码")]
        public string dise_codg { get; set; }

        /// <summary>
        /// 病种名称
        /// </summary>
        [DisplayName("病种名称")]
        public string dise_name { get; set; }

        /// <summary>
        /// 病种编码1
        /// </summary>
        [DisplayName("病种编码1")]
        public string dise_codg1 { get; set; }

        /// <summary>
        /// 病种名称1
        /// </summary>
        [DisplayName("病种名称1")]
        public string dise_name1 { get; set; }

        /// <summary>
        /// 病种编码2
        /// </summary>
        [DisplayName("病种编码2")]
        public string dise_codg2 { get; set; }

        /// <summary>
        /// 病种名称2
        /// </summary>
        [DisplayName("病种名称2")]
        public string dise_name2 { get; set; }

        /// <summary>
        /// 病种编码3
        /// </summary>
        [DisplayName("病种编码3")]
        public string dise_codg3 { get; set; }

        /// <summary>
        /// 病种名称3
        /// </summary>
        [DisplayName("病种名称3")]
        public string dise_name3 { get; set; }

        /// <summary>
        /// 参保地医保区划
        /// </summary>
        [DisplayName("参保地医保区划")]
        public string insuplc_admdvs { get; set; }

        /// <summary>
        /// 医保基金结算清单id
        /// </summary>
        [DisplayName("医保基金结算清单id")]
        public string setl_list_id { get; set; }

        /// <summary>
        /// 入院科室
        /// </summary>
        [DisplayName("入院科室")]
        public string rydept { get; set; }

        /// <summary>
        /// 出院科室
        /// </summary>
        [DisplayName("出院科室")]
        public string cydept { get; set; }

        /// <summary>
        /// 医生
        /// </summary>
        [DisplayName("医生")]
        public string doctor { get; set; }

        /// <summary>
        /// 出院时间
        /// </summary>
        [DisplayName("出院时间")]
        public DateTime? dscg_time { get; set; }

        /// <summary>
        /// 出院方式
        /// </summary>
        [DisplayName("出院方式")]
        public string dscg_way { get; set; }
    }
}
