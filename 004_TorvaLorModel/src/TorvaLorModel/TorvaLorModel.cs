/*
 * Plain data-holder classes for medical-insurance platform records: a department mapping,
 * diagnosis and outpatient-disease catalogues, blood-use, intensive-care and settlement-extension
 * rows, interface logs, treatment applications and outpatient fee details. Each class consists
 * only of public auto-properties, is marked Serializable, and labels every property with a
 * DisplayNameAttribute. Code that reads properties through System.ComponentModel (TypeDescriptor,
 * PropertyGrid or data-bound grids) therefore shows the label rather than the member name. No type
 * holds behaviour, validation or shared state, so callers may fill and read members in any order.
 * Nullable value types mark fields that may be absent, and non-nullable ones fall back to their
 * defaults when unset.
 */
using System;
using System.ComponentModel;

namespace TorvaLorModel
{
    /// <summary>
    /// 医院科室对照
    /// </summary>
    [Serializable]
    public class YlptDeptVs
    {
        /// <summary>
        /// Every date and count in YlptDeptVs is nullable, so an unset field reads as null rather
        /// than DateTime.MinValue or zero. Changing a DisplayName text changes only what
        /// descriptor-based consumers display; serializers and code still use the property name.
        /// </summary>
        [DisplayName("医院科室编码")]
        public string hosp_dept_codg { get; set; }

        [DisplayName("科别")]
        public string caty { get; set; }

        [DisplayName("医院科室名称")]
        public string hosp_dept_name { get; set; }

        [DisplayName("开始时间")]
        public DateTime? begntime { get; set; }

        [DisplayName("结束时间")]
        public DateTime? endtime { get; set; }

        [DisplayName("简介")]
        public string itro { get; set; }

        [DisplayName("科室负责人姓名")]
        public string dept_resper_name { get; set; }

        [DisplayName("科室负责人电话")]
        public string dept_resper_tel { get; set; }

        [DisplayName("科室医疗服务范围")]
        public string dept_med_serv_scp { get; set; }

        [DisplayName("科室成立日期")]
        public DateTime? dept_estbdat { get; set; }

        /// <summary>
        /// Bed and staff counts are decimal? rather than int, so fractional or negative values can
        /// be stored; nothing in this class restricts them to whole numbers, and null means the
        /// value was not given.
        /// </summary>
        [DisplayName("批准床位数量")]
        public decimal? aprv_bed_cnt { get; set; }

        [DisplayName("医保认可床位数")]
        public decimal? hi_crtf_bed_cnt { get; set; }

        [DisplayName("统筹区编号")]
        public string poolarea_no { get; set; }

        [DisplayName("医师人数")]
        public decimal? dr_psncnt { get; set; }

        [DisplayName("药师人数")]
        public decimal? phar_psncnt { get; set; }

        [DisplayName("护士人数")]
        public decimal? nurs_psncnt { get; set; }

        [DisplayName("技师人数")]
        public decimal? tecn_psncnt { get; set; }

        [DisplayName("备注")]
        public string memo { get; set; }

        /// <summary>
        /// upload is int? and nothing in this class assigns it, so null and 0 remain distinct
        /// states, and the meaning of any other number comes from whoever sets it.
        /// </summary>
        [DisplayName("上传标志")]
        public int? upload { get; set; }
    }

    /// <summary>
    /// 病种目录疾病诊断对照表
    /// </summary>
    [Serializable]
    public class YLPTDiag
    {
        /// <summary>
        /// sbj is a non-nullable int, so a freshly constructed YLPTDiag reads 0, which is also the
        /// first code listed in the label; an unset record cannot be told apart from one explicitly
        /// set to that code. The blood-use, intensive-care and settlement-extension classes below
        /// declare sbj as string, so matching records across them needs a conversion.
        /// </summary>
        [DisplayName("社保局 0-区医保;2-兵团医保;3-乌市医保")]
        public int sbj { get; set; }

        [DisplayName("版本名称")]
        public string BBMC { get; set; }

        /// <summary>
        /// The chapter, section, category and sub-category fields are independent strings; nothing
        /// checks that the diagnosis code actually falls inside the stated code ranges.
        /// </summary>
        [DisplayName("章")]
        public string Z { get; set; }

        [DisplayName("章代码范围")]
        public string ZDMFW { get; set; }

        [DisplayName("章名称")]
        public string ZMC { get; set; }

        [DisplayName("节代码范围")]
        public string JDMFW { get; set; }

        [DisplayName("节名称")]
        public string JMC { get; set; }

        [DisplayName("类目代码")]
        public string LMDM { get; set; }

        [DisplayName("类目名称")]
        public string LMMC { get; set; }

        [DisplayName("亚目代码")]
        public string YMDM { get; set; }

        [DisplayName("亚目名称")]
        public string YMMC { get; set; }

        [DisplayName("诊断代码")]
        public string ZDDM { get; set; }

        [DisplayName("诊断名称")]
        public string ZDMC { get; set; }

        [DisplayName("使用标记")]
        public string SYBJ { get; set; }

        /// <summary>
        /// Two further code/name pairs sit beside ZDDM and ZDMC; the class neither chooses between
        /// them nor keeps them consistent with each other.
        /// </summary>
        [DisplayName("国标版诊断代码")]
        public string GBBZDDM { get; set; }

        [DisplayName("国标版诊断名称")]
        public string GBBZDMC { get; set; }

        [DisplayName("临床版诊断代码")]
        public string LCBZDDM { get; set; }

        [DisplayName("临床版诊断名称")]
        public string LCBZDMC { get; set; }

        [DisplayName("备注")]
        public string BZ { get; set; }

        [DisplayName("有效标志")]
        public string YXBZ { get; set; }

        [DisplayName("数据唯一记录号")]
        public string SJWYJLH { get; set; }

        /// <summary>
        /// The creation and update times are nullable here, unlike the matching fields in YLPTMXB
        /// and opspdiselistb, which stay DateTime.MinValue when unset.
        /// </summary>
        [DisplayName("数据创建时间")]
        public DateTime? SJCJSJ { get; set; }

        [DisplayName("数据更新时间")]
        public DateTime? SJGXSJ { get; set; }

        [DisplayName("版本号")]
        public string BBH { get; set; }

        [DisplayName("诊断目录ID")]
        public string ZDML_ID { get; set; }

        /// <summary>
        /// type is a non-nullable int whose label lists 1 and 2; an instance that is never assigned
        /// reads 0, which matches neither value, so a filter on 1 or 2 skips it.
        /// </summary>
        [DisplayName("目录类型 1，诊断，2 门诊慢病")]
        public int type { get; set; }

        [DisplayName("输入法")]
        public string inputCode { get; set; }
    }

    /// <summary>
    /// 病种目录（门特、门慢病种）
    /// </summary>
    [Serializable]
    [Obsolete]
    public class YLPTMXB
    {
        /// <summary>
        /// [Obsolete] flags every use of YLPTMXB with a build warning. For each of its fields,
        /// opspdiselistb has a counterpart with the same label under a different property name, for
        /// example MMMTBCMLDM against OPSP_DISE_CODE and YBOH against ADMDVS.
        /// </summary>
        [DisplayName("社保局")]
        public int SBJ { get; set; }

        [DisplayName("门慢门特病种目录代码")]
        public string MMMTBCMLDM { get; set; }

        [DisplayName("门慢门特病种大类名称")]
        public string MMMTBCDLMC { get; set; }

        [DisplayName("门慢门特病种细分类名称")]
        public string MMMTBCXFLMC { get; set; }

        [DisplayName("医保区划")]
        public string YBOH { get; set; }

        [DisplayName("备注")]
        public string BZ { get; set; }

        [DisplayName("有效标志")]
        public string YXBZ { get; set; }

        [DisplayName("数据唯一记录号")]
        public string SJWYJLH { get; set; }

        /// <summary>
        /// SJCJSJ and SJGXSJ are non-nullable DateTime, so a record loaded without these times
        /// keeps DateTime.MinValue instead of null.
        /// </summary>
        [DisplayName("数据创建时间")]
        public DateTime SJCJSJ { get; set; }

        [DisplayName("数据更新时间")]
        public DateTime SJGXSJ { get; set; }

        [DisplayName("版本号")]
        public string BBH { get; set; }

        [DisplayName("病种内涵")]
        public string BCNH { get; set; }

        [DisplayName("版本名称")]
        public string BBMC { get; set; }

        [DisplayName("诊疗指南页码")]
        public string ZLZNXM { get; set; }

        [DisplayName("诊疗指南电子档案")]
        public string ZLZNDZDA { get; set; }

        [DisplayName("门慢门特病种名称")]
        public string MMMTBCMC { get; set; }

        [DisplayName("门慢门特病种大类代码")]
        public string MMMTBCDLDM { get; set; }

        [DisplayName("输入法")]
        public string InputCode { get; set; }
    }

    /// <summary>
    /// 新的门诊大病目录病种库标
    /// </summary>
    [Serializable]
    public class opspdiselistb
    {
        /// <summary>
        /// As in YLPTDiag, sbj is an int whose default of 0 equals the first code in its label.
        /// Beyond the fields it shares with YLPTMXB, this class adds creator, operator and
        /// operating-institution fields.
        /// </summary>
        [DisplayName("社保局：0 自治区社保 2：兵团社保")]
        public int sbj { get; set; }

        [DisplayName("门慢门特病种目录代码")]
        public string OPSP_DISE_CODE { get; set; }

        [DisplayName("门慢门特病种大类名称")]
        public string OPSP_DISE_MAJCLS_NAME { get; set; }

        [DisplayName("门慢门特病种细分类名称")]
        public string OPSP_DISE_SUBD_CLSS_NAME { get; set; }

        [DisplayName("医保区划")]
        public string ADMDVS { get; set; }

        [DisplayName("备注")]
        public string MEMO { get; set; }

        [DisplayName("有效标志")]
        public string VALI_FLAG { get; set; }

        [DisplayName("数据唯一记录号")]
        public string RID { get; set; }

        /// <summary>
        /// CRTE_TIME and UPDT_TIME cannot be null, while OPT_TIME below can; code copying from a
        /// source with missing creation times ends up with DateTime.MinValue here.
        /// </summary>
        [DisplayName("数据创建时间")]
        public DateTime CRTE_TIME { get; set; }

        [DisplayName("数据更新时间")]
        public DateTime UPDT_TIME { get; set; }

        [DisplayName("创建人ID")]
        public string CRTER_ID { get; set; }

        [DisplayName("创建人姓名")]
        public string CRTER_NAME { get; set; }

        [DisplayName("创建机构编号")]
        public string CRTE_OPTINS_NO { get; set; }

        [DisplayName("经办人ID")]
        public string OPTER_ID { get; set; }

        [DisplayName("经办人姓名")]
        public string OPTER_NAME { get; set; }

        /// <summary>
        /// OPT_TIME is the only nullable time in this class, so the operator fields may all be left
        /// empty without any placeholder value.
        /// </summary>
        [DisplayName("经办时间")]
        public DateTime? OPT_TIME { get; set; }

        [DisplayName("经办机构编号")]
        public string OPTINS_NO { get; set; }

        [DisplayName("版本号")]
        public string VER { get; set; }

        [DisplayName("病种内涵")]
        public string DISE_CONT { get; set; }

        [DisplayName("版本名称")]
        public string VER_NAME { get; set; }

        [DisplayName("诊疗指南页码")]
        public string TRT_GUIDE_PAGEN { get; set; }

        [DisplayName("诊疗指南电子档案")]
        public string TRT_GUIDE_ELECACS { get; set; }

        [DisplayName("门慢门特病种名称")]
        public string OPSP_DISE_NAME { get; set; }

        [DisplayName("门慢门特病种大类代码")]
        public string OPSP_DISE_MAJCLS_CODE { get; set; }

        [DisplayName("输入码")]
        public string inputCode { get; set; }
    }

    /// <summary>
    /// 用血信息表
    /// </summary>
    [Serializable]
    public class ylpt_bldinfo
    {
        /// <summary>
        /// In this class sbj is a string, unlike the int sbj of the catalogue classes. psn_no and
        /// setl_id are plain strings with no key attribute, so any uniqueness of a row is left to
        /// the caller.
        /// </summary>
        [DisplayName("社保局")]
        public string sbj { get; set; }

        [DisplayName("个人编号")]
        public string psn_no { get; set; }

        [DisplayName("结算id")]
        public string setl_id { get; set; }

        [DisplayName("输血品种")]
        public string bld_cat { get; set; }

        /// <summary>
        /// bld_amt is kept apart from its unit string bld_unt, and nothing here converts between
        /// units; adding two amounts is meaningful only when their bld_unt values match.
        /// </summary>
        [DisplayName("输血量")]
        public decimal? bld_amt { get; set; }

        [DisplayName("输血计量单位")]
        public string bld_unt { get; set; }
    }

    /// <summary>
    /// 中医诊断症候医保统一诊断库表
    /// </summary>
    [Serializable]
    public class YLPT_Dict_ZYDiag
    {
        /// <summary>
        /// 社保局
        /// </summary>
        [DisplayName("SBJ")]
        public string SBJ { get; set; }

        /// <summary>
        /// 诊断症候分类：ZD-诊断,ZH-症候
        /// </summary>
        [DisplayName("诊断症候分类：ZD-诊断,ZH-症候")]
        public string ClassType { get; set; }

        /// <summary>
        /// 中医诊断ID
        /// </summary>
        [DisplayName("中医诊断ID")]
        public string TCM_DIAG_ID { get; set; }

        /// <summary>
        /// 科别类目代码
        /// </summary>
        [DisplayName("科别类目代码")]
        public string CATY_CGY_CODE { get; set; }

        /// <summary>
        /// 科别类目名称
        /// </summary>
        [DisplayName("科别类目名称")]
        public string CATY_CGY_NAME { get; set; }

        /// <summary>
        /// 专科系统分类目代码
        /// </summary>
        [DisplayName("专科系统分类目代码")]
        public string SPCY_SYS_TAXA_CODE { get; set; }

        /// <summary>
        /// 专科系统分类目名称
        /// </summary>
        [DisplayName("专科系统分类目名称")]
        public string SPCY_SYS_TAXA_NAME { get; set; }

        /// <summary>
        /// 病种类型代码
        /// </summary>
        [DisplayName("病种类型代码")]
        public string DISE_TYPE_CODE { get; set; }

        /// <summary>
        /// 病种类型名称
        /// </summary>
        [DisplayName("病种类型名称")]
        public string DISE_TYPE_NAME { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string MEMO { get; set; }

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
        /// 数据创建时间
        /// </summary>
        [DisplayName("数据创建时间")]
        public string CRTE_TIME { get; set; }

        /// <summary>
        /// 数据更新时间
        /// </summary>
        [DisplayName("数据更新时间")]
        public string UPDT_TIME { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        public string VER { get; set; }

        /// <summary>
        /// 版本名称
        /// </summary>
        [DisplayName("版本名称")]
        public string VER_NAME { get; set; }

        /// <summary>
        /// InputCode
        /// </summary>
        [DisplayName("InputCode")]
        public string InputCode { get; set; }
    }

    /// <summary>
    /// 重症监护信息表
    /// </summary>
    [Serializable]
    public class ylpt_icuinfo
    {
        /// <summary>
        /// These intensive-care rows share the sbj, psn_no and setl_id string fields of
        /// ylpt_bldinfo, so the same caller values can relate a settlement to its blood-use and
        /// intensive-care records.
        /// </summary>
        [DisplayName("社保局")]
        public string sbj { get; set; }

        [DisplayName("个人编号")]
        public string psn_no { get; set; }

        [DisplayName("结算id")]
        public string setl_id { get; set; }

        [DisplayName("重症监护病房类型")]
        public string scs_cutd_ward_type { get; set; }

        /// <summary>
        /// Both times are non-nullable, so a stay without a recorded exit keeps DateTime.MinValue
        /// in scs_cutd_exit_time. scs_cutd_sum_dura is a separate string and is not derived from
        /// the two times, so nothing keeps the three consistent.
        /// </summary>
        [DisplayName("重症监护进入时间")]
        public DateTime scs_cutd_inpool_time { get; set; }

        [DisplayName("重症监护退出时间")]
        public DateTime scs_cutd_exit_time { get; set; }

        [DisplayName("重症监护合计时长")]
        public string scs_cutd_sum_dura { get; set; }
    }

    /// <summary>
    /// 医疗结算信息扩展表
    /// </summary>
    [Serializable]
    public class ylpt_jj_ext
    {
        /// <summary>
        /// ylpt_jj_ext uses the same sbj, psn_no and setl_id string fields as the other
        /// settlement-related classes and adds only optional extra data, all of it nullable or
        /// string.
        /// </summary>
        [DisplayName("社保局")]
        public string sbj { get; set; }

        [DisplayName("个人编号")]
        public string psn_no { get; set; }

        [DisplayName("结算id")]
        public string setl_id { get; set; }

        [DisplayName("新生儿入院类型")]
        public string nwb_adm_type { get; set; }

        /// <summary>
        /// A single birth or admission weight is a decimal?, but the values for several newborns
        /// are kept as one string, whose format this class does not define or parse.
        /// </summary>
        [DisplayName("新生儿出生体重")]
        public decimal? nwb_bir_wt { get; set; }

        [DisplayName("新生儿入院体重")]
        public decimal? nwb_adm_wt { get; set; }

        [DisplayName("多新生儿出生体重")]
        public string mul_nwb_bir_wt { get; set; }

        [DisplayName("多新生儿入院体重")]
        public string mul_nwb_adm_wt { get; set; }

        [DisplayName("门诊慢特病诊断科别")]
        public string opsp_diag_caty { get; set; }

        [DisplayName("门诊慢特病就诊日期")]
        public DateTime? opsp_mdtrt_date { get; set; }

        [DisplayName("转科科别")]
        public string refldept_dept { get; set; }

        /// <summary>
        /// The ventilator and coma durations are free strings; no unit or format is enforced, so
        /// arithmetic on them first needs parsing by the caller.
        /// </summary>
        [DisplayName("呼吸机使用时长")]
        public string vent_used_dura { get; set; }

        [DisplayName("颅脑损伤患者入院前昏迷时长")]
        public string pwcry_bfadm_coma_dura { get; set; }

        [DisplayName("颅脑损伤患者入院后昏迷时长")]
        public string pwcry_afadm_coma_dura { get; set; }

        [DisplayName("拟接收机构名称")]
        public string acp_medins_name { get; set; }

        [DisplayName("拟接收机构代码")]
        public string acp_optins_code { get; set; }

        [DisplayName("票据代码")]
        public string bill_code { get; set; }

        [DisplayName("票据号码")]
        public string bill_no { get; set; }

        [DisplayName("出院31天内再住院计划标志")]
        public string days_rinp_flag_31 { get; set; }

        [DisplayName("出院31天内再住院计划目的")]
        public string days_rinp_pup_31 { get; set; }

        [DisplayName("医保支付方式")]
        public string hi_paymtd { get; set; }

        [DisplayName("入院途径")]
        public string adm_way { get; set; }

        [DisplayName("治疗类别")]
        public string trt_type { get; set; }
    }

    /// <summary>
    /// 接口日志表
    /// </summary>
    [Serializable]
    public class ylpt_log
    {
        /// <summary>
        /// Every ylpt_log field is nullable or string, so a partial log entry can still be built.
        /// inData and outData hold whole request and response payloads as unparsed text.
        /// </summary>
        [DisplayName("ip地址")]
        public string ip { get; set; }

        [DisplayName("mac地址")]
        public string mac { get; set; }

        /// <summary>
        /// Logtime is nullable, so ordering log rows by time has to place the null entries
        /// somewhere explicitly.
        /// </summary>
        [DisplayName("日志时间")]
        public DateTime? Logtime { get; set; }

        [DisplayName("机器名")]
        public string hostname { get; set; }

        [DisplayName("交易编号")]
        public string infono { get; set; }

        [DisplayName("入参")]
        public string inData { get; set; }

        [DisplayName("出参")]
        public string outData { get; set; }

        [DisplayName("接口地址")]
        public string url { get; set; }

        [DisplayName("备注")]
        public string memo { get; set; }
    }

    /// <summary>
    /// 门慢门特待遇认定鉴定申报表
    /// </summary>
    [Serializable]
    public class ylpt_MTBBA
    {
        /// <summary>
        /// id is a non-nullable int, so a new instance reads 0 until something assigns it.
        /// </summary>
        [DisplayName("id")]
        public int id { get; set; }

        [DisplayName("社保局")]
        public string sbj { get; set; }

        [DisplayName("人员编号")]
        public string psn_no { get; set; }

        [DisplayName("险种类型")]
        public string insutype { get; set; }

        [DisplayName("门慢门特病种目录代码")]
        public string opsp_dise_code { get; set; }

        [DisplayName("门慢门特病种名称")]
        public string opsp_dise_name { get; set; }

        [DisplayName("联系电话")]
        public string tel { get; set; }

        [DisplayName("联系地址")]
        public string addr { get; set; }

        [DisplayName("参保机构医保区划")]
        public string insu_optins { get; set; }

        [DisplayName("鉴定定点医药机构编号")]
        public string ide_fixmedins_no { get; set; }

        [DisplayName("鉴定定点医药机构名称")]
        public string ide_fixmedins_name { get; set; }

        [DisplayName("医院鉴定日期")]
        public DateTime? hosp_ide_date { get; set; }

        [DisplayName("诊断医师编码")]
        public string diag_dr_codg { get; set; }

        [DisplayName("诊断医师姓名")]
        public string diag_dr_name { get; set; }

        /// <summary>
        /// begndate and enddate are both nullable, and nothing checks that begndate comes before
        /// enddate or that either one is present.
        /// </summary>
        [DisplayName("开始日期")]
        public DateTime? begndate { get; set; }

        [DisplayName("结束日期")]
        public DateTime? enddate { get; set; }

        [DisplayName("待遇申报明细流水号")]
        public string trt_dcla_detl_sn { get; set; }
    }

    /// <summary>
    /// 门诊费用明细表
    /// </summary>
    [Serializable]
    public class ylpt_mz_detail
    {
        /// <summary>
        /// Here sbj is an int again, matching the catalogue classes rather than the string sbj of
        /// the settlement extension tables.
        /// </summary>
        [DisplayName("sbj")]
        public int sbj { get; set; }

        [DisplayName("人员编号")]
        public string psn_no { get; set; }

        [DisplayName("就诊号")]
        public string mdtrt_id { get; set; }

        [DisplayName("结算id")]
        public string setl_id { get; set; }

        [DisplayName("chrg_bchno")]
        public string chrg_bchno { get; set; }

        [DisplayName("收据号")]
        public string Rcpt_no { get; set; }

        [DisplayName("费用明细流水号")]
        public string feedetl_sn { get; set; }

        /// <summary>
        /// det_item_fee_sumamt is stored apart from cnt and pric: with cnt 2 and pric 3.50 the
        /// total may still hold any value, because nothing in this class computes or checks the
        /// product 7.00.
        /// </summary>
        [DisplayName("明细项目费用总额")]
        public decimal? det_item_fee_sumamt { get; set; }

        [DisplayName("数量")]
        public decimal? cnt { get; set; }

        [DisplayName("单价")]
        public decimal? pric { get; set; }

        [DisplayName("定价上限金额")]
        public decimal? pric_uplmt_amt { get; set; }

        /// <summary>
        /// selfpay_prop is a decimal? with no range check, so neither a 0–1 fraction nor a
        /// percentage is enforced here.
        /// </summary>
        [DisplayName("自付比例")]
        public decimal? selfpay_prop { get; set; }

        [DisplayName("全自费金额")]
        public decimal? fulamt_ownpay_amt { get; set; }

        [DisplayName("超限价金额")]
        public decimal? overlmt_amt { get; set; }

        [DisplayName("先行自付金额")]
        public decimal? preselfpay_amt { get; set; }

        [DisplayName("符合政策范围金额")]
        public decimal? inscp_scp_amt { get; set; }

        [DisplayName("收费项目等级")]
        public string chrgitm_lv { get; set; }

        [DisplayName("医疗收费项目类别")]
        public string med_chrgitm_type { get; set; }

        /// <summary>
        /// The flag fields are plain strings rather than bool, so their allowed values come from
        /// the data source, and an unset flag reads as null.
        /// </summary>
        [DisplayName("基本药物标志")]
        public string bas_medn_flag { get; set; }

        [DisplayName("医保谈判药品标志")]
        public string hi_nego_drug_flag { get; set; }

        [DisplayName("儿童用药标志")]
        public string chld_medc_flag { get; set; }

        [DisplayName("目录特项标志")]
        public string list_sp_item_flag { get; set; }

        [DisplayName("限制使用标志")]
        public string lmt_used_flag { get; set; }

        [DisplayName("直报标志")]
        public string drt_reim_flag { get; set; }

        [DisplayName("备注")]
        public string memo { get; set; }
    }
}
