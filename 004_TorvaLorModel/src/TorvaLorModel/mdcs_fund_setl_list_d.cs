using System;
using System.ComponentModel;

namespace TorvaLorModel
{
    /// <summary>
    ///  医疗费用结算清单
    /// </summary>
    [Serializable]
    public class mdcs_fund_setl_list_d
    {

        /// <summary>
		/// 结算ID
		/// </summary>
        [DisplayName("结算ID")]
        public string SETL_ID { get; set; }
        /// <summary>
		/// 结算清单流水号
		/// </summary>
        [DisplayName("结算清单流水号")]
        public string SETL_LIST_SN { get; set; }
        /// <summary>
		/// 人员编号
		/// </summary>
        [DisplayName("人员编号")]
        public string PSN_NO { get; set; }
        /// <summary>
		/// 就诊ID
		/// </summary>
        [DisplayName("就诊ID")]
        public string MDTRT_ID { get; set; }
        /// <summary>
		/// 定点医药机构名称
		/// </summary>
        [DisplayName("定点医药机构名称")]
        public string FIXMEDINS_NAME { get; set; }
        /// <summary>
		/// 定点医药机构编号
		/// </summary>
        [DisplayName("定点医药机构编号")]
        public string FIXMEDINS_CODE { get; set; }
        /// <summary>
		/// 医保结算等级
		/// </summary>
        [DisplayName("医保结算等级")]
        public string HI_SETL_LV { get; set; }
        /// <summary>
		/// 病案号
		/// </summary>
        [DisplayName("病案号")]
        public string MEDCASNO { get; set; }
        /// <summary>
		/// 申报时间
		/// </summary>
        [DisplayName("申报时间")]
        public DateTime? DCLA_TIME { get; set; }
        /// <summary>
		/// 人员姓名
		/// </summary>
        [DisplayName("人员姓名")]
        public string PSN_NAME { get; set; }
        /// <summary>
		/// 性别
		/// </summary>
        [DisplayName("性别")]
        public string GEND { get; set; }
        /// <summary>
		/// 出生日期
		/// </summary>
        [DisplayName("出生日期")]
        public DateTime? BRDY { get; set; }
        /// <summary>
		/// 年龄
		/// </summary>
        [DisplayName("年龄")]
        public decimal? AGE { get; set; }
        /// <summary>
		/// 年龄(天)
		/// </summary>
        [DisplayName("年龄(天)")]
        public int? AGE_DAYS { get; set; }
        /// <summary>
		/// 国籍
		/// </summary>
        [DisplayName("国籍")]
        public string NTLY { get; set; }
        /// <summary>
		/// 民族
		/// </summary>
        [DisplayName("民族")]
        public string NATY { get; set; }
        /// <summary>
		/// 人员证件类型	
		/// </summary>
        [DisplayName("人员证件类型")]
        public string PSN_CERT_TYPE { get; set; }
        /// <summary>
		/// 证件号码
		/// </summary>
        [DisplayName("证件号码")]
        public string CERTNO { get; set; }
        /// <summary>
		/// 职业
		/// </summary>
        [DisplayName("职业")]
        public string PRFS { get; set; }
        /// <summary>
		/// 现住址
		/// </summary>
        [DisplayName("现住址")]
        public string CURR_ADDR { get; set; }
        /// <summary>
		/// 单位名称
		/// </summary>
        [DisplayName("单位名称")]
        public string EMP_NAME { get; set; }
        /// <summary>
		/// 单位地址
		/// </summary>
        [DisplayName("单位地址")]
        public string EMP_ADDR { get; set; }
        /// <summary>
		/// 单位电话
		/// </summary>
        [DisplayName("单位电话")]
        public string EMP_TEL { get; set; }
        /// <summary>
		/// 单位邮编
		/// </summary>
        [DisplayName("单位邮编")]
        public string EMP_POSCODE { get; set; }
        /// <summary>
		/// 联系人姓名
		/// </summary>
        [DisplayName("联系人姓名")]
        public string CONER_NAME { get; set; }
        /// <summary>
		/// 与患者关系
		/// </summary>
        [DisplayName("与患者关系")]
        public string PATN_RLTS { get; set; }
        /// <summary>
		/// 联系人地址
		/// </summary>
        [DisplayName("联系人地址")]
        public string CONER_ADDR { get; set; }
        /// <summary>
		/// 联系人电话
		/// </summary>
        [DisplayName("联系人电话")]
        public string CONER_TEL { get; set; }
        /// <summary>
		/// 险种类型
		/// </summary>
        [DisplayName("险种类型")]
        public string INSUTYPE { get; set; }
        /// <summary>
		/// 特殊人员类型
		/// </summary>
        [DisplayName("特殊人员类型")]
        public string SP_PSN_TYPE { get; set; }
        /// <summary>
		/// 参保所属医保区划
		/// </summary>
        [DisplayName("参保所属医保区划")]
        public string INSU_ADMDVS { get; set; }
        /// <summary>
		/// 新生儿入院类型
		/// </summary>
        [DisplayName("新生儿入院类型")]
        public string NWB_ADM_TYPE { get; set; }
        /// <summary>
		/// 新生儿出生体重
		/// </summary>
        [DisplayName("新生儿出生体重")]
        public decimal? NWB_BIR_WT { get; set; }
        /// <summary>
		/// 新生儿入院体重
		/// </summary>
        [DisplayName("新生儿入院体重")]
        public decimal? NWB_ADM_WT { get; set; }
        /// <summary>
		/// 门诊慢特病诊断科别
		/// </summary>
        [DisplayName("门诊慢特病诊断科别")]
        public string OPSP_DIAG_CATY { get; set; }
        /// <summary>
		/// 门诊慢特病就诊时间
		/// </summary>
        [DisplayName("门诊慢特病就诊时间")]
        public DateTime? OPSP_MDTRT_TIME { get; set; }
        /// <summary>
		/// 住院医疗类型
		/// </summary>
        [DisplayName("住院医疗类型")]
        public string IPT_MED_TYPE { get; set; }
        /// <summary>
		/// 入院途径代码
		/// </summary>
        [DisplayName("入院途径代码")]
        public string ADM_WAY_CODE { get; set; }
        /// <summary>
		/// 治疗类别
		/// </summary>
        [DisplayName("治疗类别")]
        public string TRT_TYPE { get; set; }
        /// <summary>
		/// 入院时间
		/// </summary>
        [DisplayName("入院时间")]
        public DateTime? ADM_TIME { get; set; }
        /// <summary>
		/// 出院时间
		/// </summary>
        [DisplayName("出院时间")]
        public DateTime? DSCG_TIME { get; set; }
        /// <summary>
		/// 入院科别
		/// </summary>
        [DisplayName("入院科别")]
        public string ADM_CATY { get; set; }
        /// <summary>
		/// 转院科别
		/// </summary>
        [DisplayName("转院科别")]
        public string REFL_CATY { get; set; }
        /// <summary>
		/// 出院科别
		/// </summary>
        [DisplayName("出院科别")]
        public string DSCG_CATY { get; set; }
        /// <summary>
		/// 实际住院天数
		/// </summary>
        [DisplayName("实际住院天数")]
        public int? ACT_IPT_DAYS { get; set; }
        /// <summary>
		/// 门急诊西医诊断
		/// </summary>
        [DisplayName("门急诊西医诊断")]
        public string OTP_WM_DIAG { get; set; }
        /// <summary>
		/// 门急诊西医诊断疾病代码
		/// </summary>
        [DisplayName("门急诊西医诊断疾病代码")]
        public string OTP_WM_DIAG_DISE_CODE { get; set; }
        /// <summary>
		/// 门急诊中医诊断
		/// </summary>
        [DisplayName("门急诊中医诊断")]
        public string OTP_TCM_DIAG { get; set; }
        /// <summary>
		/// 诊断代码计数
		/// </summary>
        [DisplayName("诊断代码计数")]
        public int? DIAG_CODE_CNT { get; set; }
        /// <summary>
		/// 手术操作代码计数
		/// </summary>
        [DisplayName("手术操作代码计数")]
        public int? OPRN_OPRT_CODE_CNT { get; set; }
        /// <summary>
		/// 呼吸机使用天数
		/// </summary>
        [DisplayName("呼吸机使用天数")]
        public decimal? VENT_USED_DAYS { get; set; }
        /// <summary>
		/// 呼吸机使用小时数
		/// </summary>
        [DisplayName("呼吸机使用小时数")]
        public decimal? VENT_USED_H_CNT { get; set; }
        /// <summary>
		/// 呼吸机使用分钟数
		/// </summary>
        [DisplayName("呼吸机使用分钟数")]
        public decimal? VENT_USED_M_CNT { get; set; }
        /// <summary>
		/// 入院前颅脑损伤患者昏迷天数
		/// </summary>
        [DisplayName("入院前颅脑损伤患者昏迷天数")]
        public decimal? BFADM_COMA_DAYS { get; set; }
        /// <summary>
		/// 入院前颅脑损伤患者昏迷小时数
		/// </summary>
        [DisplayName("入院前颅脑损伤患者昏迷小时数")]
        public decimal? BFADM_COMA_H_CNT { get; set; }
        /// <summary>
		/// 入院前颅脑损伤患者昏迷分钟数
		/// </summary>
        [DisplayName("入院前颅脑损伤患者昏迷分钟数")]
        public decimal? BFADM_COMA_M_CNT { get; set; }
        /// <summary>
		/// 入院后颅脑损伤患者昏迷天数
		/// </summary>
        [DisplayName("入院后颅脑损伤患者昏迷天数")]
        public decimal? AFADM_COMA_DAYS { get; set; }
        /// <summary>
		/// 入院后颅脑损伤患者昏迷小时数
		/// </summary>
        [DisplayName("入院后颅脑损伤患者昏迷小时数")]
        public decimal? AFADM_COMA_H_CNT { get; set; }
        /// <summary>
		/// 入院后颅脑损伤患者昏迷分钟数
		/// </summary>
        [DisplayName("入院后颅脑损伤患者昏迷分钟数")]
        public decimal? AFADM_COMA_M_CNT { get; set; }
        /// <summary>
		/// 输血品种
		/// </summary>
        [DisplayName("输血品种")]
        public string BLD_CAT { get; set; }
        /// <summary>
		/// 输血量
		/// </summary>
        [DisplayName("输血量")]
        public int? BLD_AMT { get; set; }
        /// <summary>
		/// 输血计量单位
		/// </summary>
        [DisplayName("输血计量单位")]
        public string BLD_UNT { get; set; }
        /// <summary>
		/// 特级护理天数
		/// </summary>
        [DisplayName("特级护理天数")]
        public decimal? SPGA_NURSCARE_DAYS { get; set; }
        /// <summary>
		/// 一级护理天数
		/// </summary>
        [DisplayName("一级护理天数")]
        public int? LV1_NURSCARE_DAYS { get; set; }
        /// <summary>
		/// 二级护理天数
		/// </summary>
        [DisplayName("二级护理天数")]
        public int? SCD_NURSCARE_DAYS { get; set; }
        /// <summary>
		/// 三级护理天数
		/// </summary>
        [DisplayName("三级护理天数")]
        public int? LV3_NURSCARE_DAYS { get; set; }
        /// <summary>
		/// 离院方式
		/// </summary>
        [DisplayName("离院方式")]
        public string DSCG_WAY { get; set; }
        /// <summary>
		/// 拟接收机构名称
		/// </summary>
        [DisplayName("拟接收机构名称")]
        public string ACP_OPTINS_NAME { get; set; }
        /// <summary>
		/// 拟接收机构代码
		/// </summary>
        [DisplayName("拟接收机构代码")]
        public string ACP_OPTINS_CODE { get; set; }
        /// <summary>
		/// 出院31天内再住院标志
		/// </summary>
        [DisplayName("出院31天内再住院标志")]
        public string DSCG_31DAYS_RINP_FLAG { get; set; }
        /// <summary>
		/// 再住院目的
		/// </summary>
        [DisplayName("再住院目的")]
        public string RINP_PUP { get; set; }
        /// <summary>
		/// 主诊医师姓名
		/// </summary>
        [DisplayName("主诊医师姓名")]
        public string CHFPDR_NAME { get; set; }
        /// <summary>
		/// 主诊医师代码
		/// </summary>
        [DisplayName("主诊医师代码")]
        public string CHFPDR_CODE { get; set; }
        /// <summary>
		/// 业务流水号
		/// </summary>
        [DisplayName("业务流水号")]
        public string BIZ_SN { get; set; }
        /// <summary>
		/// 票据代码
		/// </summary>
        [DisplayName("票据代码")]
        public string BILL_CODE { get; set; }
        /// <summary>
		/// 票据号
		/// </summary>
        [DisplayName("票据号")]
        public string BILLNO { get; set; }
        /// <summary>
		/// 结算期间开始日期
		/// </summary>
        [DisplayName("结算期间开始日期")]
        public DateTime? SETL_BEGNDATE { get; set; }
        /// <summary>
		/// 结算期间结束日期
		/// </summary>
        [DisplayName("结算期间结束日期")]
        public DateTime? SETL_ENDDATE { get; set; }
        /// <summary>
		/// 个人自付金额
		/// </summary>
        [DisplayName("个人自付金额")]
        public decimal? PSN_SELFPAY_AMT { get; set; }
        /// <summary>
		/// 个人账户支付金额
		/// </summary>
        [DisplayName("个人账户支付金额")]
        public decimal? ACCT_PAYAMT { get; set; }
        /// <summary>
		/// 个人现金支付
		/// </summary>
        [DisplayName("个人现金支付")]
        public decimal? PSN_CASHPAY { get; set; }
        /// <summary>
		/// 医保支付方式
		/// </summary>
        [DisplayName("医保支付方式")]
        public string HI_PAYMTD { get; set; }
        /// <summary>
		/// 医疗机构填报部门
		/// </summary>
        [DisplayName("医疗机构填报部门")]
        public string MEDINS_FILL_DEPT { get; set; }
        /// <summary>
		/// 医疗机构填报人
		/// </summary>
        [DisplayName("医疗机构填报人")]
        public string MEDINS_FILL_PSN { get; set; }
        /// <summary>
		/// 有效标志
		/// </summary>
        [DisplayName("有效标志")]
        public string VALI_FLAG { get; set; }
        /// <summary>
		/// 数据唯一记录号
		/// </summary>
        [DisplayName("数据唯一记录号")]
        public string RID { get; set; }
        /// <summary>
		/// 数据更新时间
		/// </summary>
        [DisplayName("数据更新时间")]
        public DateTime UPDT_TIME { get; set; }
        /// <summary>
		/// 创建人ID
		/// </summary>
        [DisplayName("创建人ID")]
        public string CRTER_ID { get; set; }
        /// <summary>
		/// 创建人姓名
		/// </summary>
        [DisplayName("创建人姓名")]
        public string CRTER_NAME { get; set; }
        /// <summary>
		/// 数据创建时间
		/// </summary>
        [DisplayName("数据创建时间")]
        public DateTime CRTE_TIME { get; set; }
        /// <summary>
		/// 创建机构编号
		/// </summary>
        [DisplayName("创建机构编号")]
        public string CRTE_OPTINS_NO { get; set; }
        /// <summary>
		/// 经办人ID
		/// </summary>
        [DisplayName("经办人ID")]
        public string OPTER_ID { get; set; }
        /// <summary>
		/// 经办人姓名
		/// </summary>
        [DisplayName("经办人姓名")]
        public string OPTER_NAME { get; set; }
        /// <summary>
		/// 经办时间
		/// </summary>
        [DisplayName("经办时间")]
        public DateTime? OPT_TIME { get; set; }
        /// <summary>
		/// 经办机构编号
		/// </summary>
        [DisplayName("经办机构编号")]
        public string OPTINS_NO { get; set; }
        /// <summary>
		/// 统筹区编号
		/// </summary>
        [DisplayName("统筹区编号")]
        public string POOLAREA_NO { get; set; }
        /// <summary>
		/// 门急诊中医诊断疾病代码
		/// </summary>
        [DisplayName("门急诊中医诊断疾病代码")]
        public string OTP_TCM_DIAG_DISE_CODE { get; set; }
        /// <summary>
		/// 个人自费费用
		/// </summary>
        [DisplayName("个人自费费用")]
        public decimal? PSN_OWNPAY_FEE { get; set; }
        /// <summary>
		/// 医保编号
		/// </summary>
        [DisplayName("医保编号")]
        public string HI_NO { get; set; }
        /// <summary>
		/// 医保类型
		/// </summary>
        [DisplayName("医保类型")]
        public string HI_TYPE { get; set; }
        /// <summary>
		/// 门慢门特病种名称
		/// </summary>
        [DisplayName("门慢门特病种名称")]
        public string OPSP_DISE_NAME { get; set; }
        /// <summary>
		/// 门慢门特病种目录代码
		/// </summary>
        [DisplayName("门慢门特病种目录代码")]
        public string OPSP_DISE_CODE { get; set; }
        /// <summary>
		/// 出院诊断
		/// </summary>
        [DisplayName("出院诊断")]
        public string DSCG_DIAG { get; set; }
        /// <summary>
		/// 责任护士姓名
		/// </summary>
        [DisplayName("责任护士姓名")]
        public string RESP_NURS_NAME { get; set; }
        /// <summary>
		/// 责任护士代码
		/// </summary>
        [DisplayName("责任护士代码")]
        public string RESP_NURS_CODE { get; set; }
        /// <summary>
		/// 医保机构经办人代码
		/// </summary>
        [DisplayName("医保机构经办人代码")]
        public string HSORG_OPTER_CODE { get; set; }

    }
}
