using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using DataAccess;
using System.ComponentModel;
using System.Windows.Forms;
using Utils;
using System.Runtime.Serialization.Json;
using TorvaLorModel;
using ValnoLio;

namespace torvaLorApi
{
	/// <summary>
	/// Output record for 3676. Every member's serialized name is its property name, since no
	/// DataMember sets Name, so renaming a property changes what is read from and written to the
	/// message. Required is only checked when something runs DataAnnotations validation; the
	/// deserializer itself leaves a missing member null and does not reject it.
	/// </summary>
	[DataContract]
	public class sybaQuery3676Output_result
	{
		/// <summary>
		/// Each ErrorMessage repeats the DisplayName text, so change both together. Required with
		/// its default settings rejects null, empty and whitespace-only strings, not just missing
		/// values.
		/// </summary>
		[DisplayName("待遇申报明细流水号")]
		[DataMember]
		[Required(ErrorMessage = "待遇申报明细流水号不能为空！")]
		public string trt_dcla_detl_sn { get; set; }

		[DisplayName("人员编号")]
		[DataMember]
		[Required(ErrorMessage = "人员编号不能为空！")]
		public string psn_no { get; set; }

		[DisplayName("人员名称")]
		[DataMember]
		[Required(ErrorMessage = "人员名称不能为空！")]
		public string psn_name { get; set; }

		[DisplayName("人员证件类型")]
		[DataMember]
		[Required(ErrorMessage = "人员证件类型不能为空！")]
		public string psn_cert_type { get; set; }

		[DisplayName("证件号码")]
		[DataMember]
		[Required(ErrorMessage = "证件号码不能为空！")]
		public string certno { get; set; }

		[DisplayName("险种类型")]
		[DataMember]
		[Required(ErrorMessage = "险种类型不能为空！")]
		public string insutype { get; set; }

		[DisplayName("参保所属医保区划")]
		[DataMember]
		[Required(ErrorMessage = "参保所属医保区划不能为空！")]
		public string insu_admdvs { get; set; }

		/// <summary>
		/// From here on, a member without Required may be null or empty and still pass validation.
		/// emp_no and emp_name sit among the required fields but are left optional.
		/// </summary>
		[DisplayName("单位编号")]
		[DataMember]
		public string emp_no { get; set; }

		[DisplayName("单位名称")]
		[DataMember]
		public string emp_name { get; set; }

		[DisplayName("定点医疗机构编码")]
		[DataMember]
		[Required(ErrorMessage = "定点医疗机构编码不能为空！")]
		public string fixmedins_code { get; set; }

		[DisplayName("定点医疗机构名称")]
		[DataMember]
		[Required(ErrorMessage = "定点医疗机构名称不能为空！")]
		public string fixmedins_name { get; set; }

		/// <summary>
		/// begndate is required but enddate below is not, so a record with no end date passes
		/// validation.
		/// </summary>
		[DisplayName("开始日期")]
		[DataMember]
		[Required(ErrorMessage = "开始日期不能为空！")]
		public string begndate { get; set; }

		[DisplayName("结束日期")]
		[DataMember]
		public string enddate { get; set; }

		[DisplayName("民族")]
		[DataMember]
		public string naty { get; set; }

		[DisplayName("性别")]
		[DataMember]
		public string gend { get; set; }

		[DisplayName("出生日期")]
		[DataMember]
		public string brdy { get; set; }

		[DisplayName("联系电话")]
		[DataMember]
		public string tel { get; set; }

		[DisplayName("联系地址")]
		[DataMember]
		public string addr { get; set; }

		/// <summary>
		/// geso_val and fetts are kept as strings like every other member here, so callers must
		/// parse them before comparing or calculating.
		/// </summary>
		[DisplayName("孕周数")]
		[DataMember]
		public string geso_val { get; set; }

		[DisplayName("胎次")]
		[DataMember]
		public string fetts { get; set; }

		[DisplayName("生育类别")]
		[DataMember]
		public string matn_type { get; set; }

		[DisplayName("生育待遇申报人类别")]
		[DataMember]
		public string matn_trt_dclaer_type { get; set; }

		[DisplayName("计划生育服务证号")]
		[DataMember]
		public string fpsc_no { get; set; }

		/// <summary>
		/// The date members in this class are plain strings with no format check, so any text the
		/// message carries is kept as is.
		/// </summary>
		[DisplayName("末次月经日期")]
		[DataMember]
		public string last_mena_date { get; set; }

		[DisplayName("预计生育日期")]
		[DataMember]
		public string plan_matn_date { get; set; }

		[DisplayName("申报日期")]
		[DataMember]
		public string dcla_date { get; set; }

		[DisplayName("配偶姓名")]
		[DataMember]
		public string spus_name { get; set; }

		[DisplayName("配偶证件类型")]
		[DataMember]
		public string spus_cert_type { get; set; }

		[DisplayName("配偶证件号码")]
		[DataMember]
		public string spus_certno { get; set; }

		[DisplayName("生育资格登记状态")]
		[DataMember]
		public string matn_qua_reg_stas { get; set; }

		[DisplayName("代办人姓名")]
		[DataMember]
		public string agnter_name { get; set; }

		[DisplayName("代办人证件类型")]
		[DataMember]
		public string agnter_cert_type { get; set; }

		[DisplayName("代办人证件号码")]
		[DataMember]
		public string agnter_certno { get; set; }

		[DisplayName("代办人联系方式")]
		[DataMember]
		public string agnter_tel { get; set; }

		[DisplayName("代办人联系地址")]
		[DataMember]
		public string agnter_addr { get; set; }

		[DisplayName("代办人关系")]
		[DataMember]
		public string agnter_rlts { get; set; }

		/// <summary>
		/// Here exp_content is a plain string. The input side uses the Exp_content type for a
		/// member of the same name, so the two cannot be assigned to each other directly.
		/// </summary>
		[DisplayName("扩展字段")]
		[DataMember]
		public string exp_content { get; set; }

	}
	/// <summary>
	/// Output for 9101. file_qury_no is the only member marked Required; the other three may be
	/// empty and still pass validation.
	/// </summary>
	[DataContract]
	public class uploadOutput9101
	{
		/// <summary>
		/// DataMember comes before DisplayName here, the reverse of the 3676 class. Attribute order
		/// has no effect on serialization or validation.
		/// </summary>
		[DataMember]
		[DisplayName("文件查询号")]
		[Required(ErrorMessage = "文件查询号不能为空！")]
		public string file_qury_no { get; set; }
		/// <summary>
		/// 文件名
		/// </summary>
		[DataMember]
		[DisplayName("文件名")]
		public string filename { get; set; }
		/// <summary>
		/// 医药机构编号
		/// </summary>
		[DataMember]
		[DisplayName("医药机构编号")]
		public string fixmedins_code { get; set; }
		/// <summary>
		/// 截止时间
		/// </summary>
		[DataMember]
		[DisplayName("截止时间")]
		public string dld_endtime { get; set; }
	}
	/// <summary>
	/// One row of the 3678 result list. No member is marked Required, so validation never rejects a
	/// row and any field may be null. Money members such as medfee_sumamt, fund_pay_sumamt and
	/// psn_pay are strings, so they must be parsed before adding or comparing, and a null or empty
	/// value must be handled first. Parsing with the current culture can misread a decimal point
	/// depending on the machine's regional settings.
	/// </summary>
	[DataContract]
	public class wqsjsQuery3678Output_list_Result
	{
		/// <summary>
		/// 结算ID
		/// </summary>
		[DataMember]
		[DisplayName("结算ID")]
		public string setl_id { get; set; }
		/// <summary>
		/// 清算经办机构
		/// </summary>
		[DataMember]
		[DisplayName("清算经办机构")]
		public string clr_optins { get; set; }
		/// <summary>
		/// 医药机构结算ID
		/// </summary>
		[DataMember]
		[DisplayName("医药机构结算ID")]
		public string medins_setl_id { get; set; }
		/// <summary>
		/// 原结算ID
		/// </summary>
		[DataMember]
		[DisplayName("原结算ID")]
		public string init_setl_id { get; set; }
		/// <summary>
		/// 就诊ID
		/// </summary>
		[DataMember]
		[DisplayName("就诊ID")]
		public string mdtrt_id { get; set; }
		/// <summary>
		/// 机构清算申请事件ID
		/// </summary>
		[DataMember]
		[DisplayName("机构清算申请事件ID")]
		public string clr_appy_evt_id { get; set; }
		/// <summary>
		/// 人员编号
		/// </summary>
		[DataMember]
		[DisplayName("人员编号")]
		public string psn_no { get; set; }
		/// <summary>
		/// 人员参保关系ID
		/// </summary>
		[DataMember]
		[DisplayName("人员参保关系ID")]
		public string psn_insu_rlts_id { get; set; }
		/// <summary>
		/// 人员姓名
		/// </summary>
		[DataMember]
		[DisplayName("人员姓名")]
		public string psn_name { get; set; }
		/// <summary>
		/// 人员证件类型Code
		/// </summary>
		[DataMember]
		[DisplayName("人员证件类型")]
		public string psn_cert_type { get; set; }
		/// <summary>
		/// 证件号码
		/// </summary>
		[DataMember]
		[DisplayName("证件号码")]
		public string certno { get; set; }
		/// <summary>
		/// 性别Code
		/// </summary>
		[DataMember]
		[DisplayName("性别")]
		public string gend { get; set; }
		/// <summary>
		/// 民族Code
		/// </summary>
		[DataMember]
		[DisplayName("民族")]
		public string naty { get; set; }
		/// <summary>
		/// 出生日期
		/// </summary>
		[DataMember]
		[DisplayName("出生日期")]
		public string brdy { get; set; }
		/// <summary>
		/// 年龄
		/// </summary>
		[DataMember]
		[DisplayName("年龄")]
		public string age { get; set; }
		/// <summary>
		/// 险种类型
		/// </summary>
		[DataMember]
		[DisplayName("险种类型")]
		public string insutype { get; set; }
		/// <summary>
		/// 人员类别
		/// </summary>
		[DataMember]
		[DisplayName("人员类别")]
		public string psn_type { get; set; }
		/// <summary>
		/// 公务员标志
		/// </summary>
		[DataMember]
		[DisplayName("公务员标志")]
		public string cvlserv_flag { get; set; }
		/// <summary>
		/// 公务员等级
		/// </summary>
		[DataMember]
		[DisplayName("公务员等级")]
		public string cvlserv_lv { get; set; }
		/// <summary>
		/// 特殊人员类型
		/// </summary>
		[DataMember]
		[DisplayName("特殊人员类型")]
		public string sp_psn_type { get; set; }
		/// <summary>
		/// 特殊人员类型等级
		/// </summary>
		[DataMember]
		[DisplayName("特殊人员类型等级")]
		public string sp_psn_type_lv { get; set; }
		/// <summary>
		/// 缴费档次
		/// </summary>
		[DataMember]
		[DisplayName("缴费档次")]
		public string clct_grde { get; set; }
		/// <summary>
		/// 灵活就业标志
		/// </summary>
		[DataMember]
		[DisplayName("灵活就业标志")]
		public string flxempe_flag { get; set; }
		/// <summary>
		/// 新生儿标志
		/// </summary>
		[DataMember]
		[DisplayName("新生儿标志")]
		public string nwb_flag { get; set; }
		/// <summary>
		/// 参保所属医保区划
		/// </summary>
		[DataMember]
		[DisplayName("参保所属医保区划")]
		public string insu_admdvs { get; set; }
		/// <summary>
		/// 单位编号
		/// </summary>
		[DataMember]
		[DisplayName("单位编号")]
		public string emp_no { get; set; }
		/// <summary>
		/// 单位名称
		/// </summary>
		[DataMember]
		[DisplayName("单位名称")]
		public string emp_name { get; set; }
		/// <summary>
		/// 单位类型
		/// </summary>
		[DataMember]
		[DisplayName("单位类型")]
		public string emp_type { get; set; }
		/// <summary>
		/// 经济类型
		/// </summary>
		[DataMember]
		[DisplayName("经济类型")]
		public string econ_type { get; set; }
		/// <summary>
		/// 所属行业
		/// </summary>
		[DataMember]
		[DisplayName("所属行业")]
		public string afil_indu { get; set; }
		/// <summary>
		/// 隶属关系
		/// </summary>
		[DataMember]
		[DisplayName("隶属关系")]
		public string afil_rlts { get; set; }
		/// <summary>
		/// 单位管理类型
		/// </summary>
		[DataMember]
		[DisplayName("单位管理类型")]
		public string emp_mgt_type { get; set; }
		/// <summary>
		/// 支付地点类别
		/// </summary>
		[DataMember]
		[DisplayName("支付地点类别")]
		public string pay_loc { get; set; }
		/// <summary>
		/// 定点医药机构编号
		/// </summary>
		[DataMember]
		[DisplayName("定点医药机构编号")]
		public string fixmedins_code { get; set; }
		/// <summary>
		/// 定点医药机构名称
		/// </summary>
		[DataMember]
		[DisplayName("定点医药机构名称")]
		public string fixmedins_name { get; set; }
		/// <summary>
		/// 医院等级
		/// </summary>
		[DataMember]
		[DisplayName("医院等级")]
		public string hosp_lv { get; set; }
		/// <summary>
		/// 定点归属医保区划
		/// </summary>
		[DataMember]
		[DisplayName("定点归属医保区划")]
		public string fix_blng_admdvs { get; set; }
		/// <summary>
		/// 限价医院等级
		/// </summary>
		[DataMember]
		[DisplayName("限价医院等级")]
		public string lmtpric_hosp_lv { get; set; }
		/// <summary>
		/// 起付线医院等级
		/// </summary>
		[DataMember]
		[DisplayName("起付线医院等级")]
		public string dedc_hosp_lv { get; set; }
		/// <summary>
		/// 开始日期
		/// </summary>
		[DataMember]
		[DisplayName("开始日期")]
		public string begndate { get; set; }
		/// <summary>
		/// 结束日期
		/// </summary>
		[DataMember]
		[DisplayName("结束日期")]
		public string enddate { get; set; }
		/// <summary>
		/// 结算时间
		/// </summary>
		[DataMember]
		[DisplayName("结算时间")]
		public string setl_time { get; set; }
		/// <summary>
		/// 就诊凭证类型
		/// </summary>
		[DataMember]
		[DisplayName("就诊凭证类型")]
		public string mdtrt_cert_type { get; set; }
		/// <summary>
		/// 就诊凭证编号
		/// </summary>
		[DataMember]
		[DisplayName("就诊凭证编号")]
		public string mdtrt_cert_no { get; set; }
		/// <summary>
		/// 医疗类别
		/// </summary>
		[DataMember]
		[DisplayName("医疗类别")]
		public string med_type { get; set; }
		/// <summary>
		/// 结算类别
		/// </summary>
		[DataMember]
		[DisplayName("结算类别")]
		public string setl_type { get; set; }
		/// <summary>
		/// 清算类别
		/// </summary>
		[DataMember]
		[DisplayName("清算类别")]
		public string clr_type { get; set; }
		/// <summary>
		/// 清算方式
		/// </summary>
		[DataMember]
		[DisplayName("清算方式")]
		public string clr_way { get; set; }
		/// <summary>
		/// 个人结算方式
		/// </summary>
		[DataMember]
		[DisplayName("个人结算方式")]
		public string psn_setlway { get; set; }
		/// <summary>
		/// 医疗费总额
		/// </summary>
		[DataMember]
		[DisplayName("医疗费总额")]
		public string medfee_sumamt { get; set; }
		/// <summary>
		/// 全自费金额
		/// </summary>
		[DataMember]
		[DisplayName("全自费金额")]
		public string fulamt_ownpay_amt { get; set; }
		/// <summary>
		/// 超限价自费费用
		/// </summary>
		[DataMember]
		[DisplayName("超限价自费费用")]
		public string overlmt_selfpay { get; set; }
		/// <summary>
		/// 先行自付金额
		/// </summary>
		[DataMember]
		[DisplayName("先行自付金额")]
		public string preselfpay_amt { get; set; }
		/// <summary>
		/// 符合范围金额
		/// </summary>
		[DataMember]
		[DisplayName("符合范围金额")]
		public string inscp_amt { get; set; }
		/// <summary>
		/// 起付标准
		/// </summary>
		[DataMember]
		[DisplayName("起付标准")]
		public string dedc_std { get; set; }
		/// <summary>
		/// 本次起付线
		/// </summary>
		[DataMember]
		[DisplayName("本次起付线")]
		public string crt_dedc { get; set; }
		/// <summary>
		/// 实际支付起付线
		/// </summary>
		[DataMember]
		[DisplayName("实际支付起付线")]
		public string act_pay_dedc { get; set; }
		/// <summary>
		/// 统筹基金支出
		/// </summary>
		[DataMember]
		[DisplayName("统筹基金支出")]
		public string hifp_pay { get; set; }
		/// <summary>
		/// 基本医疗统筹支付比例
		/// </summary>
		[DataMember]
		[DisplayName("基本医疗统筹支付比例")]
		public string pool_prop_selfpay { get; set; }
		/// <summary>
		/// 医保认可费用总额
		/// </summary>
		[DataMember]
		[DisplayName("医保认可费用总额")]
		public string hi_agre_sumfee { get; set; }
		/// <summary>
		/// 公务员医疗补助资金支出
		/// </summary>
		[DataMember]
		[DisplayName("公务员医疗补助资金支出")]
		public string cvlserv_pay { get; set; }
		/// <summary>
		/// 补充医疗保险基金支出
		/// </summary>
		[DataMember]
		[DisplayName("补充医疗保险基金支出")]
		public string hifes_pay { get; set; }
		/// <summary>
		/// 大病补充医疗保险基金支出
		/// </summary>
		[DataMember]
		[DisplayName("大病补充医疗保险基金支出")]
		public string hifmi_pay { get; set; }
		/// <summary>
		/// 大额医疗补助基金支出
		/// </summary>
		[DataMember]
		[DisplayName("大额医疗补助基金支出")]
		public string hifob_pay { get; set; }
		/// <summary>
		/// 伤残人员医疗保障基金支出
		/// </summary>
		[DataMember]
		[DisplayName("伤残人员医疗保障基金支出")]
		public string hifdm_pay { get; set; }
		/// <summary>
		/// 医疗救助基金支出
		/// </summary>
		[DataMember]
		[DisplayName("医疗救助基金支出")]
		public string maf_pay { get; set; }
		/// <summary>
		/// 其它基金支付
		/// </summary>
		[DataMember]
		[DisplayName("其它基金支付")]
		public string othfund_pay { get; set; }
		/// <summary>
		/// 基金支付总额
		/// </summary>
		[DataMember]
		[DisplayName("基金支付总额")]
		public string fund_pay_sumamt { get; set; }
		/// <summary>
		/// 个人支付金额
		/// </summary>
		[DataMember]
		[DisplayName("个人支付金额")]
		public string psn_pay { get; set; }
		/// <summary>
		/// 个人账户支出
		/// </summary>
		[DataMember]
		[DisplayName("个人账户支出")]
		public string acct_pay { get; set; }
		/// <summary>
		/// 现金支付金额
		/// </summary>
		[DataMember]
		[DisplayName("现金支付金额")]
		public string cash_payamt { get; set; }
		/// <summary>
		/// 自费中医院负担部分
		/// </summary>
		[DataMember]
		[DisplayName("自费中医院负担部分")]
		public string ownpay_hosp_part { get; set; }
		/// <summary>
		/// 余额
		/// </summary>
		[DataMember]
		[DisplayName("余额")]
		public string balc { get; set; }
		/// <summary>
		/// 账户共济支付金额
		/// </summary>
		[DataMember]
		[DisplayName("账户共济支付金额")]
		public string acct_mulaid_pay { get; set; }
		/// <summary>
		/// 退费结算标志
		/// </summary>
		[DataMember]
		[DisplayName("退费结算标志")]
		public string refd_setl_flag { get; set; }
		/// <summary>
		/// 计算住院次数标志
		/// </summary>
		[DataMember]
		[DisplayName("计算住院次数标志")]
		public string cal_ipt_cnt { get; set; }
		/// <summary>
		/// 结算现金支付方式
		/// </summary>
		[DataMember]
		[DisplayName("结算现金支付方式")]
		public string setl_cashpay_way { get; set; }
		/// <summary>
		/// 年度
		/// </summary>
		[DataMember]
		[DisplayName("年度")]
		public string year { get; set; }
		/// <summary>
		/// 病种编号
		/// </summary>
		[DataMember]
		[DisplayName("病种编号")]
		public string dise_no { get; set; }
		/// <summary>
		/// 病种名称
		/// </summary>
		[DataMember]
		[DisplayName("病种名称")]
		public string dise_name { get; set; }
		/// <summary>
		/// 发票号
		/// </summary>
		[DataMember]
		[DisplayName("发票号")]
		public string invono { get; set; }
		/// <summary>
		/// 零星报销原因
		/// </summary>
		[DataMember]
		[DisplayName("零星报销原因")]
		public string manl_reim_rea { get; set; }
		/// <summary>
		/// 创建人ID
		/// </summary>
		[DataMember]
		[DisplayName("创建人ID")]
		public string crter_id { get; set; }
		/// <summary>
		/// 创建人姓名
		/// </summary>
		[DataMember]
		[DisplayName("创建人姓名")]
		public string crter_name { get; set; }
		/// <summary>
		/// 数据创建时间
		/// </summary>
		[DataMember]
		[DisplayName("数据创建时间")]
		public string crte_time { get; set; }
		/// <summary>
		/// 创建机构编号
		/// </summary>
		[DataMember]
		[DisplayName("创建机构编号")]
		public string crte_optins_no { get; set; }
		/// <summary>
		/// 统筹区编号
		/// </summary>
		[DataMember]
		[DisplayName("统筹区编号")]
		public string poolarea_no { get; set; }
		/// <summary>
		/// 医疗机构对账标志
		/// </summary>
		[DataMember]
		[DisplayName("医疗机构对账标志")]
		public string medins_stmt_flag { get; set; }
		/// <summary>
		/// 编制类型
		/// </summary>
		[DataMember]
		[DisplayName("编制类型")]
		public string quts_type { get; set; }
		/// <summary>
		/// 按病种结算支付金额
		/// </summary>
		[DataMember]
		[DisplayName("按病种结算支付金额")]
		public string bydise_setl_payamt { get; set; }
		/// <summary>
		/// 除外项目基金支付金额
		/// </summary>
		[DataMember]
		[DisplayName("除外项目基金支付金额")]
		public string exct_item_fund_payamt { get; set; }

	}
	/// <summary>
	/// One row of the 3679 result list. All members are required except data_ym and psn_name, so a
	/// row that is missing only those two still passes validation. The amount members are strings
	/// here too, so they must be parsed before any sum is checked.
	/// </summary>
	[DataContract]
	public class wsqydjsQuery3679Output_list_result
	{
		/// <summary>
		/// 总金额
		/// </summary>
		[DataMember]
		[DisplayName("总金额")]
		[Required(ErrorMessage = "总金额不能为空！")]
		public string medfee_sumamt { get; set; }
		/// <summary>
		/// 支付总额（包含个人账户）
		/// </summary>
		[DataMember]
		[DisplayName("支付总额（包含个人账户）")]
		[Required(ErrorMessage = "支付总额（包含个人账户）不能为空！")]
		public string optins_pay_sumamt { get; set; }
		/// <summary>
		/// 个人账户支付
		/// </summary>
		[DataMember]
		[DisplayName("个人账户支付")]
		[Required(ErrorMessage = "个人账户支付不能为空！")]
		public string acct_payamt { get; set; }
		/// <summary>
		/// 个人现金支付
		/// </summary>
		[DataMember]
		[DisplayName("个人现金支付")]
		[Required(ErrorMessage = "个人现金支付不能为空！")]
		public string psn_cashpay { get; set; }
		/// <summary>
		/// 就诊编号
		/// </summary>
		[DataMember]
		[DisplayName("就诊编号")]
		[Required(ErrorMessage = "就诊编号不能为空！")]
		public string mdtrt_seq { get; set; }
		/// <summary>
		/// 清算类别
		/// </summary>
		[DataMember]
		[DisplayName("清算类别")]
		[Required(ErrorMessage = "清算类别不能为空！")]
		public string clr_type { get; set; }
		/// <summary>
		/// 期号
		/// </summary>
		[DataMember]
		[DisplayName("期号")]
		public string data_ym { get; set; }
		/// <summary>
		/// 结算时间
		/// </summary>
		[DataMember]
		[DisplayName("结算时间")]
		[Required(ErrorMessage = "结算时间不能为空！")]
		public string mdtrt_setl_time { get; set; }
		/// <summary>
		/// 就医地统筹区
		/// </summary>
		[DataMember]
		[DisplayName("就医地统筹区")]
		[Required(ErrorMessage = "就医地统筹区不能为空！")]
		public string mdtrtarea_admdvs { get; set; }
		/// <summary>
		/// 参保地统筹区
		/// </summary>
		[DataMember]
		[DisplayName("参保地统筹区")]
		[Required(ErrorMessage = "参保地统筹区不能为空！")]
		public string insuplc_admdvs { get; set; }
		/// <summary>
		/// 姓名
		/// </summary>
		[DataMember]
		[DisplayName("姓名")]
		public string psn_name { get; set; }
	}
	/// <summary>
	/// Output row for 1316. No member is marked Required, so validation accepts any of them empty.
	/// The pairing of med_list_codg with hilist_code is carried as two independent strings with no
	/// check that either is present. begndate, enddate and the time members are unparsed strings.
	/// </summary>
	[DataContract]
	public class ybdzOutput1316
	{
		/// <summary>
		/// 医疗目录编码
		/// </summary>
		[DataMember]
		[DisplayName("医疗目录编码")]
		public string med_list_codg { get; set; }
		/// <summary>
		/// 医保目录编码
		/// </summary>
		[DataMember]
		[DisplayName("医保目录编码")]
		public string hilist_code { get; set; }
		/// <summary>
		/// 目录类别
		/// </summary>
		[DataMember]
		[DisplayName("目录类别")]
		public string list_type { get; set; }
		/// <summary>
		/// 参保机构医保区划
		/// </summary>
		[DataMember]
		[DisplayName("参保机构医保区划")]
		public string insu_admdvs { get; set; }
		/// <summary>
		/// 开始日期
		/// </summary>
		[DataMember]
		[DisplayName("开始日期")]
		public string begndate { get; set; }
		/// <summary>
		/// 结束日期
		/// </summary>
		[DataMember]
		[DisplayName("结束日期")]
		public string enddate { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		[DataMember]
		[DisplayName("备注")]
		public string memo { get; set; }
		/// <summary>
		/// 有效标志
		/// </summary>
		[DataMember]
		[DisplayName("有效标志")]
		public string vali_flag { get; set; }
		/// <summary>
		/// 唯一记录号
		/// </summary>
		[DataMember]
		[DisplayName("唯一记录号")]
		public string rid { get; set; }
		/// <summary>
		/// 更新时间
		/// </summary>
		[DataMember]
		[DisplayName("更新时间")]
		public string updt_time { get; set; }
		/// <summary>
		/// 创建人
		/// </summary>
		[DataMember]
		[DisplayName("创建人")]
		public string crter_id { get; set; }
		/// <summary>
		/// 创建人姓名
		/// </summary>
		[DataMember]
		[DisplayName("创建人姓名")]
		public string crter_name { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		[DataMember]
		[DisplayName("创建时间")]
		public string crte_time { get; set; }
		/// <summary>
		/// 创建机构
		/// </summary>
		[DataMember]
		[DisplayName("创建机构")]
		public string crte_optins_no { get; set; }
		/// <summary>
		/// 经办人
		/// </summary>
		[DataMember]
		[DisplayName("经办人")]
		public string opter_id { get; set; }
		/// <summary>
		/// 经办人姓名
		/// </summary>
		[DataMember]
		[DisplayName("经办人姓名")]
		public string opter_name { get; set; }
		/// <summary>
		/// 经办时间
		/// </summary>
		[DataMember]
		[DisplayName("经办时间")]
		public string opt_time { get; set; }
		/// <summary>
		/// 经办机构
		/// </summary>
		[DataMember]
		[DisplayName("经办机构")]
		public string optins_no { get; set; }
		/// <summary>
		/// 统筹区
		/// </summary>
		[DataMember]
		[DisplayName("统筹区")]
		public string poolarea_no { get; set; }

	}
}
