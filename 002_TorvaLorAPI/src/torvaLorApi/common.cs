using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    #region contractClassof212Output
    /// <summary>
    /// Fee detail rows. Every member, including cnt and pric, is a string, so numbers are carried
    /// exactly as received and must be parsed by the caller. Required is only checked when
    /// DataAnnotations validation is run explicitly; the serializer itself ignores it and will
    /// happily produce objects with those members null. With validation, an empty or
    /// whitespace-only string also fails Required, because AllowEmptyStrings is left false.
    /// DisplayName supplies the user-facing label, not the summary text. Members without an
    /// explicit DataMember Order are written in alphabetical order, so moving properties around in
    /// this file does not change the serialized order.
    /// </summary>
    [DataContract]
    public class mtbQry5205outList_feedetail
    {
        /// <summary>
        /// 费用发生时间
        /// </summary>
        [DisplayName("费用发生时间")]
        [Required(ErrorMessage = "费用发生时间不能为空！")]
        [DataMember]
        public string fee_ocur_time { get; set; }

        /// <summary>
        /// 处方/医嘱号
        /// </summary>
        [DisplayName("处方/医嘱号")]
        [DataMember]
        public string rx_drord_no { get; set; }

        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        [DisplayName("定点医药机构编号")]
        [DataMember]
        public string fixmedins_code { get; set; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        [DisplayName("定点医药机构名称")]
        [Required(ErrorMessage = "定点医药机构名称不能为空！")]
        [DataMember]
        public string fixmedins_name { get; set; }

        /// <summary>
        /// 医保目录名称 在全国医药标准代码维护业务【9102】的差异对照数据集合中所维护的本地编码（如：定点医疗机构那边的药品目录编码）
        /// </summary>
        [DisplayName("医保目录名称")]
        [Required(ErrorMessage = "医保目录名称不能为空！")]
        [DataMember]
        public string hilist_name { get; set; }

        /// <summary>
        /// 医保目录编码 在全国医药标准代码维护业务【9102】的差异对照数据集合中所维护的本地编码（如：定点医疗机构那边的药品目录编码）
        /// </summary>
        [DisplayName("医保目录编码")]
        [Required(ErrorMessage = "医保目录编码不能为空！")]
        [DataMember]
        public string hilist_code { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [Required(ErrorMessage = "人员编号不能为空！")]
        [DataMember]
        public string psn_no { get; set; }

        /// <summary>
        /// 医疗类别
        /// </summary>
        [DisplayName("医疗类别")]
        [Required(ErrorMessage = "医疗类别不能为空！")]
        [DataMember]
        public string med_type { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DisplayName("数量")]
        [Required(ErrorMessage = "数量不能为空！")]
        [DataMember]
        public string cnt { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [DisplayName("单价")]
        [Required(ErrorMessage = "单价不能为空！")]
        [DataMember]
        public string pric { get; set; }

        /// <summary>
        /// 收费项目等级
        /// </summary>
        [DisplayName("收费项目等级")]
        [DataMember]
        public string chrgitm_lv { get; set; }

        /// <summary>
        /// 目录类别
        /// </summary>
        [DisplayName("目录类别")]
        [Required(ErrorMessage = "目录类别不能为空！")]
        [DataMember]
        public string list_type { get; set; }

        /// <summary>
        /// 费用明细流水号
        /// </summary>
        [DisplayName("费用明细流水号")]
        [Required(ErrorMessage = "费用明细流水号不能为空！")]
        [DataMember]
        public string feedetl_sn { get; set; }

        /// <summary>
        /// 医疗收费项目类别 参照代码表-字典代码维护【5101】
        /// </summary>
        [DisplayName("医疗收费项目类别")]
        [Required(ErrorMessage = "医疗收费项目类别不能为空！")]
        [DataMember]
        public string med_chrgitm_type { get; set; }

        /// <summary>
        /// 商品名
        /// </summary>
        [DisplayName("商品名")]
        [DataMember]
        public string prodname { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [DisplayName("规格")]
        [Required(ErrorMessage = "规格不能为空！")]
        [DataMember]
        public string spec { get; set; }

        /// <summary>
        /// 剂型名称
        /// </summary>
        [DisplayName("剂型名称")]
        [DataMember]
        public string dosform_name { get; set; }

        /// <summary>
        /// 限制使用标志
        /// </summary>
        [DisplayName("限制使用标志")]
        [DataMember]
        public string lmt_used_flag { get; set; }

        /// <summary>
        /// 医院制剂标志
        /// </summary>
        [DisplayName("医院制剂标志")]
        [DataMember]
        public string hosp_prep_flag { get; set; }

        /// <summary>
        /// 医院审批标志
        /// </summary>
        [DisplayName("医院审批标志")]
        [DataMember]
        public string hosp_appr_flag { get; set; }

        /// <summary>
        /// 中药使用方式 参照代码表-字典代码维护【5164】
        /// </summary>
        [DisplayName("中药使用方式")]
        [DataMember]
        public string tcmdrug_used_way { get; set; }

        /// <summary>
        /// 生产地类别 参照代码表-字典代码维护【6007】
        /// </summary>
        [DisplayName("生产地类别")]
        [DataMember]
        public string prodplac_type { get; set; }

        /// <summary>
        /// 基本药物标志
        /// </summary>
        [DisplayName("基本药物标志")]
        [DataMember]
        public string bas_medn_flag { get; set; }

        /// <summary>
        /// 医保谈判药品标志
        /// </summary>
        [DisplayName("医保谈判药品标志")]
        [DataMember]
        public string hi_nego_drug_flag { get; set; }

        /// <summary>
        /// 儿童用药标志
        /// </summary>
        [DisplayName("儿童用药标志")]
        [DataMember]
        public string chld_medc_flag { get; set; }

        /// <summary>
        /// 外检标志
        /// </summary>
        [DisplayName("外检标志")]
        [DataMember]
        public string etip_flag { get; set; }

        /// <summary>
        /// 外检医院编码
        /// </summary>
        [DisplayName("外检医院编码")]
        [DataMember]
        public string etip_hosp_code { get; set; }

        /// <summary>
        /// 出院带药标志
        /// </summary>
        [DisplayName("出院带药标志")]
        [DataMember]
        public string dscg_tkdrug_flag { get; set; }

        /// <summary>
        /// 目录特项标志
        /// </summary>
        [DisplayName("目录特项标志")]
        [DataMember]
        public string list_sp_item_flag { get; set; }

        /// <summary>
        /// 生育费用标志
        /// </summary>
        [DisplayName("生育费用标志")]
        [DataMember]
        public string matn_fee_flag { get; set; }
    }
    #endregion
    #region mzfyupOutput2204
    /// <summary>
    /// Unlike the other classes here, the amounts and counts are decimal, so a value must be
    /// numeric for this object to be filled. Because decimal cannot be null, a member missing from
    /// the message is left at 0, and Required on these properties therefore has nothing to reject.
    /// A zero amount cannot be told apart from an absent one. The string members keep the usual
    /// Required behaviour, which rejects null, empty and whitespace-only text when validation is
    /// run. The property names are the wire keys, since no DataMember Name is given, so renaming
    /// one silently drops that value.
    /// </summary>
    [DataContract]
    public class mzfyUploadOutput2204_Result
    {
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        [Required(ErrorMessage = "费用明细流水号不能为空！")]
        [DataMember]
        public string feedetl_sn { get; set; }

        /// <summary>
        /// 明细项目费用总额
        /// </summary>
        [Required(ErrorMessage = "明细项目费用总额不能为空！")]
        [DataMember]
        public decimal det_item_fee_sumamt { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [Required(ErrorMessage = "数量不能为空！")]
        [DataMember]
        public decimal cnt { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [Required(ErrorMessage = "单价不能为空！")]
        [DataMember]
        public decimal pric { get; set; }

        /// <summary>
        /// 定价上限金额
        /// </summary>
        [Required(ErrorMessage = "定价上限金额不能为空！")]
        [DataMember]
        public decimal pric_uplmt_amt { get; set; }

        /// <summary>
        /// 自付比例
        /// </summary>
        [DataMember]
        public decimal selfpay_prop { get; set; }

        /// <summary>
        /// 全自费金额
        /// </summary>
        [DataMember]
        public decimal fulamt_ownpay_amt { get; set; }

        /// <summary>
        /// 超限价金额
        /// </summary>
        [DataMember]
        public decimal overlmt_amt { get; set; }

        /// <summary>
        /// 先行自付金额
        /// </summary>
        [DataMember]
        public decimal preselfpay_amt { get; set; }

        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        [DataMember]
        public decimal inscp_scp_amt { get; set; }


        /// <summary>
        /// 收费项目等级
        /// </summary>
        [Required(ErrorMessage = "收费项目等级不能为空！")]
        [DataMember]
        public string chrgitm_lv { get; set; }

        /// <summary>
        /// 医疗收费项目类别 参照代码表-字典代码维护【5101】
        /// </summary>
        [Required(ErrorMessage = "医疗收费项目类别不能为空！")]
        [DataMember]
        public string med_chrgitm_type { get; set; }

        /// <summary>
        /// 基本药物标志
        /// </summary>
        [DataMember]
        public string bas_medn_flag { get; set; }

        /// <summary>
        /// 医保谈判药品标志
        /// </summary>
        [DataMember]
        public string hi_nego_drug_flag { get; set; }

        /// <summary>
        /// 儿童用药标志
        /// </summary>
        [DataMember]
        public string chld_medc_flag { get; set; }

        /// <summary>
        /// 目录特项标志 定价时增加字段:目录特项标志 0普通药、诊疗项目、服务设施1特项药品2协议机构使用中药饮协议配方
        /// </summary>
        [DataMember]
        public string list_sp_item_flag { get; set; }

        /// <summary>
        /// 限制使用标志 临床必须严格控制，在约定医保医疗服务机构使用的医疗康复项目、医用耗材等
        /// </summary>
        [DataMember]
        public string lmt_used_flag { get; set; }

        /// <summary>
        /// 直报标志
        /// </summary>
        [DataMember]
        public string drt_reim_flag { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string memo { get; set; }
    }
    #endregion
    #region result2204 list feedetail
    /// <summary>
    /// Carries the same members as mzfyUploadOutput2204_Result, but every one is a string and none
    /// is Required. A row with a blank or non-numeric amount is therefore still accepted and kept
    /// as text, which suits display in a list. Any arithmetic must parse and handle bad input
    /// itself. Since the member names are the wire keys, a field added to or renamed in one of the
    /// two 2204 classes has to be changed in the other as well, or the two will stop describing the
    /// same data.
    /// </summary>
    [DataContract]
    public class mzfyupOutput2204list_result
    {
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        [DisplayName("费用明细流水号")]
        [DataMember]
        public string feedetl_sn { get; set; }

        /// <summary>
        /// 明细项目费用总额
        /// </summary>
        [DisplayName("明细项目费用总额")]
        [DataMember]
        public string det_item_fee_sumamt { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DisplayName("数量")]
        [DataMember]
        public string cnt { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [DisplayName("单价")]
        [DataMember]
        public string pric { get; set; }

        /// <summary>
        /// 定价上限金额
        /// </summary>
        [DisplayName("定价上限金额")]
        [DataMember]
        public string pric_uplmt_amt { get; set; }

        /// <summary>
        /// 自付比例
        /// </summary>
        [DisplayName("自付比例")]
        [DataMember]
        public string selfpay_prop { get; set; }

        /// <summary>
        /// 全自费金额
        /// </summary>
        [DisplayName("全自费金额")]
        [DataMember]
        public string fulamt_ownpay_amt { get; set; }

        /// <summary>
        /// 超限价金额
        /// </summary>
        [DisplayName("超限价金额")]
        [DataMember]
        public string overlmt_amt { get; set; }

        /// <summary>
        /// 先行自付金额
        /// </summary>
        [DisplayName("先行自付金额")]
        [DataMember]
        public string preselfpay_amt { get; set; }

        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        [DisplayName("符合政策范围金额")]
        [DataMember]
        public string inscp_scp_amt { get; set; }


        /// <summary>
        /// 收费项目等级
        /// </summary>
        [DisplayName("收费项目等级")]
        [DataMember]
        public string chrgitm_lv { get; set; }

        /// <summary>
        /// 医疗收费项目类别 参照代码表-字典代码维护【5101】
        /// </summary>
        [DisplayName("医疗收费项目类别")]
        [DataMember]
        public string med_chrgitm_type { get; set; }

        /// <summary>
        /// 基本药物标志
        /// </summary>
        [DisplayName("基本药物标志")]
        [DataMember]
        public string bas_medn_flag { get; set; }

        /// <summary>
        /// 医保谈判药品标志
        /// </summary>
        [DisplayName("医保谈判药品标志")]
        [DataMember]
        public string hi_nego_drug_flag { get; set; }

        /// <summary>
        /// 儿童用药标志
        /// </summary>
        [DisplayName("儿童用药标志")]
        [DataMember]
        public string chld_medc_flag { get; set; }

        /// <summary>
        /// 目录特项标志 定价时增加字段:目录特项标志 0普通药、诊疗项目、服务设施1特项药品2协议机构使用中药饮协议配方
        /// </summary>
        [DisplayName("目录特项标志")]
        [DataMember]
        public string list_sp_item_flag { get; set; }

        /// <summary>
        /// 限制使用标志 临床必须严格控制，在约定医保医疗服务机构使用的医疗康复项目、医用耗材等
        /// </summary>
        [DisplayName("限制使用标志")]
        [DataMember]
        public string lmt_used_flag { get; set; }

        /// <summary>
        /// 直报标志
        /// </summary>
        [DisplayName("直报标志")]
        [DataMember]
        public string drt_reim_flag { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [DataMember]
        public string memo { get; set; }
    }
    #endregion
    #region mzghOutput2201
    /// <summary>
    /// Result of 2201. mdtrt_id is the value the later 2206, 2207A and 2208 contracts carry as
    /// their own mdtrt_id. No member is validated, so a null value is possible.
    /// </summary>
    [DataContract]
    public class mzgh2201output_data
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { get; set; }

        /// <summary>
        /// 门诊号
        /// </summary>
        [DataMember]
        public string ipt_otp_no{ get; set; }
    }
    #endregion
    #region mzjsCancel2208
    /// <summary>
    /// Minimal result of 2208 with three IDs only. None is Required, so a null setl_id or mdtrt_id
    /// reaches the caller unchanged and must be checked before use.
    /// </summary>
    [DataContract]
    public class mzjsCancel2208_data
    {
        /// <summary>
        /// 结算ID
        /// </summary>
        [DataMember]
        public string setl_id { get; set; }

        /// <summary>
        /// 就诊ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { get; set; }

    }
    /// <summary>
    /// Settlement summary returned by 2208. Every amount is a string, so sums such as
    /// fund_pay_sumamt plus psn_part_amt are not checked here and must be parsed before any
    /// comparison. The over-limit member is overlmt_selfpay, not overlmt_amt as in the 2204
    /// classes, even though both carry the same label. The cash member is pdn_cash_pay rather than
    /// the psn_cash_pay of the 2206A and 2207A classes. Each name is the wire key, so none of them
    /// can be unified without losing data.
    /// </summary>
    [DataContract]
    public class mzjsCancel2208_setlinfo
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 结算ID
        /// </summary>
        [DataMember]
        public string setl_id { get; set; }

        /// <summary>
        /// 结算经办机构
        /// </summary>
        [DataMember]
        public string clr_optins { get; set; }

        /// <summary>
        /// 结算时间
        /// </summary>
        [DataMember]
        public string setl_time { get; set; }

        /// <summary>
        /// 医疗费总额
        /// </summary>
        [DataMember]
        public string medfee_sumamt { get; set; }

        /// <summary>
        /// 全自费金额
        /// </summary>
        [DataMember]
        public string fulamt_ownpay_amt { get; set; }

        /// <summary>
        /// 超限价金额
        /// </summary>
        [DataMember]
        public string overlmt_selfpay { get; set; }

        /// <summary>
        /// 先行自付金额
        /// </summary>
        [DataMember]
        public string preselfpay_amt { get; set; }

        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        [DataMember]
        public string inscp_scp_amt { get; set; }

        /// <summary>
        /// 实际支付起付线
        /// </summary>
        [DataMember]
        public string act_pay_dedc { get; set; }

        /// <summary>
        /// 基本医疗保险统筹基金支出
        /// </summary>
        [DataMember]
        public string hifp_pay { get; set; }

        /// <summary>
        /// 个人按比例负担金额
        /// </summary>
        [DataMember]
        public string pool_prop_selfpay { get; set; }

        /// <summary>
        /// 公务员医疗补助资金支出
        /// </summary>
        [DataMember]
        public string cvlserv_pay { get; set; }

        /// <summary>
        /// 企业补充医疗保险基金支出
        /// </summary>
        [DataMember]
        public string hifes_pay { get; set; }

        /// <summary>
        /// 居民大病保险资金支出
        /// </summary>
        [DataMember]
        public string hifmi_pay { get; set; }

        /// <summary>
        /// 职工大额医疗费用补助基金支出
        /// </summary>
        [DataMember]
        public string hifob_pay { get; set; }

        /// <summary>
        /// 医疗救助资金支出
        /// </summary>
        [DataMember]
        public string maf_pay { get; set; }

        /// <summary>
        /// 其他基金支出
        /// </summary>
        [DataMember]
        public string oth_pay { get; set; }

        /// <summary>
        /// 基金支付总额
        /// </summary>
        [DataMember]
        public string fund_pay_sumamt { get; set; }

        /// <summary>
        /// 个人负担总金额
        /// </summary>
        [DataMember]
        public string psn_part_amt { get; set; }

        /// <summary>
        /// 个人账户支出
        /// </summary>
        [DataMember]
        public string acct_pay { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        [DataMember]
        public string balc { get; set; }

        /// <summary>
        /// 个人账户共济支付金额
        /// </summary>
        [DataMember]
        public string acct_mulaid_pay { get; set; }

        /// <summary>
        /// 医院负担金额
        /// </summary>
        [DataMember]
        public string hosp_part_amt { get; set; }

        /// <summary>
        /// 医药机构结算ID
        /// </summary>
        [DataMember]
        public string medins_setl_id { get; set; }

        /// <summary>
        /// 本次住院或门诊撤销后医药机构自付金额
        /// </summary>
        [DataMember]
        public string pdn_cash_pay { get; set; }

    }
    /// <summary>
    /// Fund payment detail rows for 2208. It has the same members as mzjsOutput2206list_setdetail
    /// but no DisplayName attributes, so anything that builds labels from DisplayName falls back to
    /// the property names here.
    /// </summary>
    [DataContract]
    public class mzjsCancel2208list_setldetail
    {
        /// <summary>
        /// 基金支付类型
        /// </summary>
        [DataMember]
        public string fund_pay_type { get; set; }

        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        [DataMember]
        public string inscp_scp_amt { get; set; }

        /// <summary>
        /// 本次可支付限制金额
        /// </summary>
        [DataMember]
        public string crt_payb_lmt_amt { get; set; }

        /// <summary>
        /// 基金支付金额
        /// </summary>
        [DataMember]
        public string fund_payamt { get; set; }

        /// <summary>
        /// 基金支付类型名称
        /// </summary>
        [DataMember]
        public string fund_pay_type_name { get; set; }

        /// <summary>
        /// 结算过程信息
        /// </summary>
        [DataMember]
        public string setl_proc_info { get; set; }
    }
    #endregion
    #region mzjsOutpu2207A
    /// <summary>
    /// Settlement summary for 2207A. It holds the same members as mzjsOutput2206A_setlinfo plus
    /// setl_id, so code that reads the settlement ID must use this class. The personal data fields
    /// (certno, brdy, age) are plain strings with no format rule applied here. No member has a
    /// validation attribute, so a missing value simply stays null after deserialization.
    /// </summary>
    [DataContract]
    public class mzjsOuput2207A_setlinfo
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 结算ID
        /// </summary>
        [DataMember]
        public string setl_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { get; set; }

        /// <summary>
        /// 人员姓名
        /// </summary>
        [DataMember]
        public string psn_name { get; set; }

        /// <summary>
        /// 证件类型 参照代码表-字典代码维护【2001】证件类型
        /// </summary>
        [DataMember]
        public string psn_cert_type { get; set; }

        /// <summary>
        /// 证件号码 证件类型为身份证时，填报相应身份证号码
        /// </summary>
        [DataMember]
        public string certno { get; set; }

        /// <summary>
        /// 性别 参照代码表-字典代码维护【2301】性别
        /// </summary>
        [DataMember]
        public string gend { get; set; }

        /// <summary>
        /// 民族 参照代码表-字典代码维护【2901】民族
        /// </summary>
        [DataMember]
        public string naty { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [DataMember]
        public string brdy { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        [DataMember]
        public string age { get; set; }


        /// <summary>
        /// 险种类型
        /// </summary>
        [DataMember]
        public string insutype { get; set; }

        /// <summary>
        /// 人员类别
        /// </summary>
        [DataMember]
        public string psn_type { get; set; }

        /// <summary>
        /// 公务员标志
        /// </summary>
        [DataMember]
        public string cvlserv_flag { get; set; }

        /// <summary>
        /// 结算时间
        /// </summary>
        [DataMember]
        public string setl_time { get; set; }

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
        /// 医疗费总额
        /// </summary>
        [DataMember]
        public string medfee_sumamt { get; set; }

        /// <summary>
        /// 全自费金额
        /// </summary>
        [DataMember]
        public string fulamt_ownpay_amt { get; set; }

        /// <summary>
        /// 超限价金额
        /// </summary>
        [DataMember]
        public string overlmt_selfpay { get; set; }

        /// <summary>
        /// 先行自付金额
        /// </summary>
        [DataMember]
        public string preselfpay_amt { get; set; }

        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        [DataMember]
        public string inscp_scp_amt { get; set; }

        /// <summary>
        /// 实际支付起付线
        /// </summary>
        [DataMember]
        public string act_pay_dedc { get; set; }

        /// <summary>
        /// 基本医疗保险统筹基金支出
        /// </summary>
        [DataMember]
        public string hifp_pay { get; set; }

        /// <summary>
        /// 个人按比例负担金额
        /// </summary>
        [DataMember]
        public string pool_prop_selfpay { get; set; }

        /// <summary>
        /// 公务员医疗补助资金支出
        /// </summary>
        [DataMember]
        public string cvlserv_pay { get; set; }

        /// <summary>
        /// 企业补充医疗保险基金支出
        /// </summary>
        [DataMember]
        public string hifes_pay { get; set; }

        /// <summary>
        /// 居民大病保险资金支出
        /// </summary>
        [DataMember]
        public string hifmi_pay { get; set; }

        /// <summary>
        /// 职工大额医疗费用补助基金支出
        /// </summary>
        [DataMember]
        public string hifob_pay { get; set; }

        /// <summary>
        /// 医疗救助资金支出
        /// </summary>
        [DataMember]
        public string maf_pay { get; set; }

        /// <summary>
        /// 其他基金支出
        /// </summary>
        [DataMember]
        public string oth_pay { get; set; }

        /// <summary>
        /// 基金支付总额
        /// </summary>
        [DataMember]
        public string fund_pay_sumamt { get; set; }

        /// <summary>
        /// 个人负担总金额
        /// </summary>
        [DataMember]
        public string psn_part_amt { get; set; }

        /// <summary>
        /// 个人账户支出
        /// </summary>
        [DataMember]
        public string acct_pay { get; set; }

        /// <summary>
        /// 现金支付金额
        /// </summary>
        [DataMember]
        public string psn_cash_pay { get; set; }

        /// <summary>
        /// 医院负担金额
        /// </summary>
        [DataMember]
        public string hosp_part_amt { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        [DataMember]
        public string balc { get; set; }

        /// <summary>
        /// 个人账户共济支付金额
        /// </summary>
        [DataMember]
        public string acct_mulaid_pay { get; set; }

        /// <summary>
        /// 医药机构结算ID
        /// </summary>
        [DataMember]
        public string medins_setl_id { get; set; }

        /// <summary>
        /// 结算经办机构
        /// </summary>
        [DataMember]
        public string clr_optins { get; set; }

        /// <summary>
        /// 清算方式
        /// </summary>
        [DataMember]
        public string clr_way { get; set; }

        /// <summary>
        /// 清算类别
        /// </summary>
        [DataMember]
        public string clr_type { get; set; }
    }
    /// <summary>
    /// Marked Obsolete and empty, so any reference produces a compiler warning. If it is serialized
    /// it yields an element with no content, and if it is deserialized any detail rows in the
    /// message are discarded.
    /// </summary>
    [Obsolete]
    [DataContract]
    public class mzjsOutPur2207AList_setdetail
    {
    }
    #endregion
    #region mzjothOutput2206A
    /// <summary>
    /// Settlement summary for 2206A. This class has no setl_id, so a settlement ID sent in the
    /// message is dropped when this class is used. All amounts are strings, matching the 2207A
    /// class, so the same parsing applies to both. Keep the shared member names the same in both
    /// classes, since they are the wire keys.
    /// </summary>
    [DataContract]
    public class mzjsOutput2206A_setlinfo
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        [DataMember]
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DataMember]
        public string psn_no { get; set; }

        /// <summary>
        /// 人员姓名
        /// </summary>
        [DataMember]
        public string psn_name { get; set; }

        /// <summary>
        /// 证件类型 参照代码表-字典代码维护【2001】证件类型
        /// </summary>
        [DataMember]
        public string psn_cert_type { get; set; }

        /// <summary>
        /// 证件号码 证件类型为身份证时，填报相应身份证号码
        /// </summary>
        [DataMember]
        public string certno { get; set; }

        /// <summary>
        /// 性别 参照代码表-字典代码维护【2301】性别
        /// </summary>
        [DataMember]
        public string gend { get; set; }

        /// <summary>
        /// 民族 参照代码表-字典代码维护【2901】民族
        /// </summary>
        [DataMember]
        public string naty { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [DataMember]
        public string brdy { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        [DataMember]
        public string age { get; set; }


        /// <summary>
        /// 险种类型
        /// </summary>
        [DataMember]
        public string insutype { get; set; }

        /// <summary>
        /// 人员类别
        /// </summary>
        [DataMember]
        public string psn_type { get; set; }

        /// <summary>
        /// 公务员标志
        /// </summary>
        [DataMember]
        public string cvlserv_flag { get; set; }

        /// <summary>
        /// 结算时间
        /// </summary>
        [DataMember]
        public string setl_time { get; set; }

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
        /// 医疗费总额
        /// </summary>
        [DataMember]
        public string medfee_sumamt { get; set; }

        /// <summary>
        /// 全自费金额
        /// </summary>
        [DataMember]
        public string fulamt_ownpay_amt { get; set; }

        /// <summary>
        /// 超限价金额
        /// </summary>
        [DataMember]
        public string overlmt_selfpay { get; set; }

        /// <summary>
        /// 先行自付金额
        /// </summary>
        [DataMember]
        public string preselfpay_amt { get; set; }

        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        [DataMember]
        public string inscp_scp_amt { get; set; }

        /// <summary>
        /// 实际支付起付线
        /// </summary>
        [DataMember]
        public string act_pay_dedc { get; set; }

        /// <summary>
        /// 基本医疗保险统筹基金支出
        /// </summary>
        [DataMember]
        public string hifp_pay { get; set; }

        /// <summary>
        /// 个人按比例负担金额
        /// </summary>
        [DataMember]
        public string pool_prop_selfpay { get; set; }

        /// <summary>
        /// 公务员医疗补助资金支出
        /// </summary>
        [DataMember]
        public string cvlserv_pay { get; set; }

        /// <summary>
        /// 企业补充医疗保险基金支出
        /// </summary>
        [DataMember]
        public string hifes_pay { get; set; }

        /// <summary>
        /// 居民大病保险资金支出
        /// </summary>
        [DataMember]
        public string hifmi_pay { get; set; }

        /// <summary>
        /// 职工大额医疗费用补助基金支出
        /// </summary>
        [DataMember]
        public string hifob_pay { get; set; }

        /// <summary>
        /// 医疗救助资金支出
        /// </summary>
        [DataMember]
        public string maf_pay { get; set; }

        /// <summary>
        /// 其他基金支出
        /// </summary>
        [DataMember]
        public string oth_pay { get; set; }

        /// <summary>
        /// 基金支付总额
        /// </summary>
        [DataMember]
        public string fund_pay_sumamt { get; set; }

        /// <summary>
        /// 个人负担总金额
        /// </summary>
        [DataMember]
        public string psn_part_amt { get; set; }

        /// <summary>
        /// 个人账户支出
        /// </summary>
        [DataMember]
        public string acct_pay { get; set; }

        /// <summary>
        /// 现金支付金额
        /// </summary>
        [DataMember]
        public string psn_cash_pay { get; set; }

        /// <summary>
        /// 医院负担金额
        /// </summary>
        [DataMember]
        public string hosp_part_amt { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        [DataMember]
        public string balc { get; set; }

        /// <summary>
        /// 个人账户共济支付金额
        /// </summary>
        [DataMember]
        public string acct_mulaid_pay { get; set; }

        /// <summary>
        /// 医药机构结算ID
        /// </summary>
        [DataMember]
        public string medins_setl_id { get; set; }

        /// <summary>
        /// 结算经办机构
        /// </summary>
        [DataMember]
        public string clr_optins { get; set; }

        /// <summary>
        /// 清算方式
        /// </summary>
        [DataMember]
        public string clr_way { get; set; }

        /// <summary>
        /// 清算类别
        /// </summary>
        [DataMember]
        public string clr_type { get; set; }
    }
    /// <summary>
    /// Fund payment detail rows for 2206. This class carries the same six members as
    /// mzjsCancel2208list_setldetail and differs only in having DisplayName labels. Shown labels
    /// come from DisplayName, not from the summary, and for crt_payb_lmt_amt the two texts differ.
    /// Change the attribute if the label on screen has to change. All amounts are strings with no
    /// validation attributes, so null or empty values pass through unchecked.
    /// </summary>
    [DataContract]
    public class mzjsOutput2206list_setdetail
    {
        /// <summary>
        /// 基金支付类型
        /// </summary>
        [DisplayName("基金支付类型")]
        [DataMember]
        public string fund_pay_type { get; set; }

        /// <summary>
        ///符合政策范围金额
        /// </summary>
        [DisplayName("符合政策范围金额")]
        [DataMember]
        public string inscp_scp_amt { get; set; }

        /// <summary>
        /// 本次可支付限制金额
        /// </summary>
        [DisplayName("本次可支付限额金额")]
        [DataMember]
        public string crt_payb_lmt_amt { get; set; }

        /// <summary>
        /// 基金支付金额
        /// </summary>
        [DisplayName("基金支付金额")]
        [DataMember]
        public string fund_payamt { get; set; }

        /// <summary>
        /// 基金支付类型名称
        /// </summary>
        [DisplayName("基金支付类型名称")]
        [DataMember]
        public string fund_pay_type_name { get; set; }

        /// <summary>
        /// 结算过程信息
        /// </summary>
        [DisplayName("结算过程信息")]
        [DataMember]
        public string setl_proc_info { get; set; }
    }
    #endregion
}
