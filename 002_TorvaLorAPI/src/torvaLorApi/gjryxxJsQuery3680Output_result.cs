/*
 * Carries one settlement result as flat text. Every property is a string with a private backing
 * field, and each getter and setter only returns or stores that field, with no conversion or
 * check. DataContract and DataMember expose the properties to serializers that honour those
 * attributes, using the property names exactly as spelled. DisplayName gives each value its
 * Chinese label, and Required marks the values that DataAnnotations validation treats as
 * mandatory. Amounts, ratios, dates, ages, flags and codes all stay unparsed, so numeric or date
 * handling belongs to the code that reads the object.
 */
namespace torvaLorApi
{
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    
    
    [DataContract(Name="gjryxxJsQuery3680Output_result")]
    public partial class gjryxxJsQuery3680Output_result
    {

        /// <summary>
        /// None of the backing fields has DataMember, so DataContract serialization skips them and
        /// moves values only through the public properties. Whatever a setter receives, including
        /// null or blank text, is stored here unchanged, and that is what serialization and
        /// validation later read.
        /// </summary>
        private string setl_idField;

        private string mdtrt_idField;

        private string psn_noField;

        private string psn_nameField;

        private string psn_cert_typeField;

        private string certnoField;

        private string gendField;

        private string natyField;

        private string brdyField;

        private string ageField;

        private string insutypeField;

        private string psn_typeField;

        private string cvlserv_flagField;

        private string flxempe_flagField;

        private string nwb_flagField;

        private string insu_optinsField;

        private string emp_nameField;

        private string pay_locField;

        private string fixmedins_codeField;

        private string fixmedins_nameField;

        private string hosp_lvField;

        private string fixmedins_poolareaField;

        private string lmtpric_hosp_lvField;

        private string dedc_hosp_lvField;

        private string begndateField;

        private string enddateField;

        private string setl_timeField;

        private string mdtrt_cert_typeField;

        private string med_typeField;

        private string clr_typeField;

        private string clr_wayField;

        private string clr_optinsField;

        private string medfee_sumamtField;

        private string fulamt_ownpay_amtField;

        private string overlmt_selfpayField;

        private string preselfpay_amtField;

        private string inscp_scp_amtField;

        private string act_pay_dedcField;

        private string hifp_payField;

        private string pool_prop_selfpayField;

        private string cvlserv_payField;

        private string hifes_payField;

        private string hifmi_payField;

        private string hifob_payField;

        private string maf_payField;

        private string PREF_FUND_PAYField;

        private string oth_payField;

        private string fund_pay_sumamtField;

        private string psn_payField;

        private string acct_payField;

        private string cash_payamtField;

        private string balcField;

        private string acct_mulaid_payField;

        private string medins_setl_idField;

        private string refd_setl_flagField;

        private string yearField;

        private string dise_codgField;

        private string dise_nameField;

        private string invonoField;

        private string opter_idField;

        private string opter_nameField;

        private string opt_timeField;

        private string exp_contentField;

        /// <summary>
        /// DataMember has no Name, so the property name itself is the serialized member name.
        /// Renaming setl_id therefore renames it on the wire and breaks any peer that expects the
        /// old name. No member sets Order, so DataContractSerializer writes members in alphabetical
        /// order rather than the order declared here. Rearranging these declarations does not
        /// change its output.
        /// </summary>
        [DisplayName("结算ID")]
        [DataMember()]
        [Required(ErrorMessage="结算ID不能为空！")]
        public string setl_id
        {
            get
            {
                return this.setl_idField;
            }
            set
            {
                this.setl_idField = value;
            }
        }

        /// <summary>
        /// DataMember keeps its default IsRequired of false, so a payload that omits mdtrt_id still
        /// deserializes and leaves the property null. The Required attribute below plays no part in
        /// deserialization. It only reports 就诊ID不能为空！ (visit ID cannot be empty) when
        /// DataAnnotations validation is run on the object.
        /// </summary>
        [DisplayName("就诊ID")]
        [DataMember()]
        [Required(ErrorMessage="就诊ID不能为空！")]
        public string mdtrt_id
        {
            get
            {
                return this.mdtrt_idField;
            }
            set
            {
                this.mdtrt_idField = value;
            }
        }

        [DisplayName("人员编号")]
        [DataMember()]
        [Required(ErrorMessage="人员编号不能为空！")]
        public string psn_no
        {
            get
            {
                return this.psn_noField;
            }
            set
            {
                this.psn_noField = value;
            }
        }

        /// <summary>
        /// Required keeps its default AllowEmptyStrings of false. As a result, null, "" and
        /// whitespace-only text such as "  " all fail with the ErrorMessage, while any other text
        /// passes as it is. The setter never rejects anything, so a blank name sits in the object
        /// until a validator runs.
        /// </summary>
        [DisplayName("人员姓名")]
        [DataMember()]
        [Required(ErrorMessage="人员姓名不能为空！")]
        public string psn_name
        {
            get
            {
                return this.psn_nameField;
            }
            set
            {
                this.psn_nameField = value;
            }
        }

        [DisplayName("人员证件类型")]
        [DataMember()]
        [Required(ErrorMessage="人员证件类型不能为空！")]
        public string psn_cert_type
        {
            get
            {
                return this.psn_cert_typeField;
            }
            set
            {
                this.psn_cert_typeField = value;
            }
        }

        [DisplayName("证件号码")]
        [DataMember()]
        [Required(ErrorMessage="证件号码不能为空！")]
        public string certno
        {
            get
            {
                return this.certnoField;
            }
            set
            {
                this.certnoField = value;
            }
        }

        /// <summary>
        /// Gender is kept as a raw string code. Nothing here maps it to an enum or restricts its
        /// values, so any non-blank text passes Required and is serialized back exactly as stored.
        /// </summary>
        [DisplayName("性别")]
        [DataMember()]
        [Required(ErrorMessage="性别不能为空！")]
        public string gend
        {
            get
            {
                return this.gendField;
            }
            set
            {
                this.gendField = value;
            }
        }

        /// <summary>
        /// naty, brdy and age are the first members without Required, so a record can pass
        /// validation with them null. brdy (birth date) and age are independent strings, and
        /// nothing recomputes one from the other or checks that they agree.
        /// </summary>
        [DisplayName("民族")]
        [DataMember()]
        public string naty
        {
            get
            {
                return this.natyField;
            }
            set
            {
                this.natyField = value;
            }
        }

        [DisplayName("出生日期")]
        [DataMember()]
        public string brdy
        {
            get
            {
                return this.brdyField;
            }
            set
            {
                this.brdyField = value;
            }
        }

        [DisplayName("年龄")]
        [DataMember()]
        public string age
        {
            get
            {
                return this.ageField;
            }
            set
            {
                this.ageField = value;
            }
        }

        [DisplayName("险种类型")]
        [DataMember()]
        [Required(ErrorMessage="险种类型不能为空！")]
        public string insutype
        {
            get
            {
                return this.insutypeField;
            }
            set
            {
                this.insutypeField = value;
            }
        }

        [DisplayName("人员类别")]
        [DataMember()]
        [Required(ErrorMessage="人员类别不能为空！")]
        public string psn_type
        {
            get
            {
                return this.psn_typeField;
            }
            set
            {
                this.psn_typeField = value;
            }
        }

        [DisplayName("公务员标志")]
        [DataMember()]
        [Required(ErrorMessage="公务员标志不能为空！")]
        public string cvlserv_flag
        {
            get
            {
                return this.cvlserv_flagField;
            }
            set
            {
                this.cvlserv_flagField = value;
            }
        }

        /// <summary>
        /// cvlserv_flag just above is Required, but flxempe_flag and nwb_flag are optional, so
        /// readers must expect null for these two. None of the three flags is a bool. A value such
        /// as "1" is stored, compared and serialized as text, and "1" and "1 " count as different
        /// values.
        /// </summary>
        [DisplayName("灵活就业标志")]
        [DataMember()]
        public string flxempe_flag
        {
            get
            {
                return this.flxempe_flagField;
            }
            set
            {
                this.flxempe_flagField = value;
            }
        }

        [DisplayName("新生儿标志")]
        [DataMember()]
        public string nwb_flag
        {
            get
            {
                return this.nwb_flagField;
            }
            set
            {
                this.nwb_flagField = value;
            }
        }

        [DisplayName("参保机构医保区划")]
        [DataMember()]
        public string insu_optins
        {
            get
            {
                return this.insu_optinsField;
            }
            set
            {
                this.insu_optinsField = value;
            }
        }

        [DisplayName("单位名称")]
        [DataMember()]
        public string emp_name
        {
            get
            {
                return this.emp_nameField;
            }
            set
            {
                this.emp_nameField = value;
            }
        }

        [DisplayName("支付地点类别")]
        [DataMember()]
        [Required(ErrorMessage="支付地点类别不能为空！")]
        public string pay_loc
        {
            get
            {
                return this.pay_locField;
            }
            set
            {
                this.pay_locField = value;
            }
        }

        [DisplayName("定点医药机构编号")]
        [DataMember()]
        [Required(ErrorMessage="定点医药机构编号不能为空！")]
        public string fixmedins_code
        {
            get
            {
                return this.fixmedins_codeField;
            }
            set
            {
                this.fixmedins_codeField = value;
            }
        }

        [DisplayName("定点医药机构名称")]
        [DataMember()]
        [Required(ErrorMessage="定点医药机构名称不能为空！")]
        public string fixmedins_name
        {
            get
            {
                return this.fixmedins_nameField;
            }
            set
            {
                this.fixmedins_nameField = value;
            }
        }

        [DisplayName("医院等级")]
        [DataMember()]
        public string hosp_lv
        {
            get
            {
                return this.hosp_lvField;
            }
            set
            {
                this.hosp_lvField = value;
            }
        }

        [DisplayName("定点归属机构")]
        [DataMember()]
        public string fixmedins_poolarea
        {
            get
            {
                return this.fixmedins_poolareaField;
            }
            set
            {
                this.fixmedins_poolareaField = value;
            }
        }

        [DisplayName("限价医院等级")]
        [DataMember()]
        public string lmtpric_hosp_lv
        {
            get
            {
                return this.lmtpric_hosp_lvField;
            }
            set
            {
                this.lmtpric_hosp_lvField = value;
            }
        }

        [DisplayName("起付线医院等级")]
        [DataMember()]
        public string dedc_hosp_lv
        {
            get
            {
                return this.dedc_hosp_lvField;
            }
            set
            {
                this.dedc_hosp_lvField = value;
            }
        }

        /// <summary>
        /// begndate and enddate are Required but are checked only for being non-blank. Text such as
        /// "abc" passes, and nothing compares the two, so an end earlier than the start is stored
        /// and serialized as given. setl_time below is held the same way.
        /// </summary>
        [DisplayName("开始日期")]
        [DataMember()]
        [Required(ErrorMessage="开始日期不能为空！")]
        public string begndate
        {
            get
            {
                return this.begndateField;
            }
            set
            {
                this.begndateField = value;
            }
        }

        [DisplayName("结束日期")]
        [DataMember()]
        [Required(ErrorMessage="结束日期不能为空！")]
        public string enddate
        {
            get
            {
                return this.enddateField;
            }
            set
            {
                this.enddateField = value;
            }
        }

        [DisplayName("结算时间")]
        [DataMember()]
        [Required(ErrorMessage="结算时间不能为空！")]
        public string setl_time
        {
            get
            {
                return this.setl_timeField;
            }
            set
            {
                this.setl_timeField = value;
            }
        }

        [DisplayName("就诊凭证类型")]
        [DataMember()]
        public string mdtrt_cert_type
        {
            get
            {
                return this.mdtrt_cert_typeField;
            }
            set
            {
                this.mdtrt_cert_typeField = value;
            }
        }

        [DisplayName("医疗类别")]
        [DataMember()]
        [Required(ErrorMessage="医疗类别不能为空！")]
        public string med_type
        {
            get
            {
                return this.med_typeField;
            }
            set
            {
                this.med_typeField = value;
            }
        }

        /// <summary>
        /// clr_type is Required, while clr_way and clr_optins are not. A validator therefore
        /// accepts a record that has a clearing type but no clearing way or clearing agency.
        /// </summary>
        [DisplayName("清算类别")]
        [DataMember()]
        [Required(ErrorMessage="清算类别不能为空！")]
        public string clr_type
        {
            get
            {
                return this.clr_typeField;
            }
            set
            {
                this.clr_typeField = value;
            }
        }

        [DisplayName("清算方式")]
        [DataMember()]
        public string clr_way
        {
            get
            {
                return this.clr_wayField;
            }
            set
            {
                this.clr_wayField = value;
            }
        }

        [DisplayName("清算经办机构")]
        [DataMember()]
        public string clr_optins
        {
            get
            {
                return this.clr_optinsField;
            }
            set
            {
                this.clr_optinsField = value;
            }
        }

        /// <summary>
        /// Every money member from here on is a string. Required accepts "0", "-5" and "abc" alike,
        /// because it checks presence only, not format or sign. A consumer that parses these values
        /// must handle text that is not a number.
        /// </summary>
        [DisplayName("医疗费总额")]
        [DataMember()]
        [Required(ErrorMessage="医疗费总额不能为空！")]
        public string medfee_sumamt
        {
            get
            {
                return this.medfee_sumamtField;
            }
            set
            {
                this.medfee_sumamtField = value;
            }
        }

        [DisplayName("全自费金额")]
        [DataMember()]
        [Required(ErrorMessage="全自费金额不能为空！")]
        public string fulamt_ownpay_amt
        {
            get
            {
                return this.fulamt_ownpay_amtField;
            }
            set
            {
                this.fulamt_ownpay_amtField = value;
            }
        }

        [DisplayName("超限价自费费用")]
        [DataMember()]
        [Required(ErrorMessage="超限价自费费用不能为空！")]
        public string overlmt_selfpay
        {
            get
            {
                return this.overlmt_selfpayField;
            }
            set
            {
                this.overlmt_selfpayField = value;
            }
        }

        [DisplayName("先行自付金额")]
        [DataMember()]
        [Required(ErrorMessage="先行自付金额不能为空！")]
        public string preselfpay_amt
        {
            get
            {
                return this.preselfpay_amtField;
            }
            set
            {
                this.preselfpay_amtField = value;
            }
        }

        /// <summary>
        /// Labelled as the amount within policy scope. The same label appears on inscp_amt in
        /// jsxxfdQuery5207Output_cuminfo, but the member names differ, so the two serialize under
        /// different names.
        /// </summary>
        [DisplayName("符合政策范围金额")]
        [DataMember()]
        [Required(ErrorMessage="符合政策范围金额不能为空！")]
        public string inscp_scp_amt
        {
            get
            {
                return this.inscp_scp_amtField;
            }
            set
            {
                this.inscp_scp_amtField = value;
            }
        }

        [DisplayName("实际支付起付线")]
        [DataMember()]
        [Required(ErrorMessage="实际支付起付线不能为空！")]
        public string act_pay_dedc
        {
            get
            {
                return this.act_pay_dedcField;
            }
            set
            {
                this.act_pay_dedcField = value;
            }
        }

        [DisplayName("基本医疗保险统筹基金支出")]
        [DataMember()]
        [Required(ErrorMessage="基本医疗保险统筹基金支出不能为空！")]
        public string hifp_pay
        {
            get
            {
                return this.hifp_payField;
            }
            set
            {
                this.hifp_payField = value;
            }
        }

        /// <summary>
        /// Labelled as the pooled fund's payment ratio, yet stored as text like the amounts around
        /// it. This class does not fix its format or range.
        /// </summary>
        [DisplayName("基本医疗保险统筹基金支付比例")]
        [DataMember()]
        [Required(ErrorMessage="基本医疗保险统筹基金支付比例不能为空！")]
        public string pool_prop_selfpay
        {
            get
            {
                return this.pool_prop_selfpayField;
            }
            set
            {
                this.pool_prop_selfpayField = value;
            }
        }

        [DisplayName("公务员医疗补助资金支出")]
        [DataMember()]
        [Required(ErrorMessage="公务员医疗补助资金支出不能为空！")]
        public string cvlserv_pay
        {
            get
            {
                return this.cvlserv_payField;
            }
            set
            {
                this.cvlserv_payField = value;
            }
        }

        [DisplayName("企业补充医疗保险基金支出")]
        [DataMember()]
        [Required(ErrorMessage="企业补充医疗保险基金支出不能为空！")]
        public string hifes_pay
        {
            get
            {
                return this.hifes_payField;
            }
            set
            {
                this.hifes_payField = value;
            }
        }

        /// <summary>
        /// Serialized as hifmi_pay. The matching member in jsxxfdQuery5207Output_cuminfo is spelled
        /// hifmiPay, so a payload written for one type leaves this member null when read into the
        /// other.
        /// </summary>
        [DisplayName("居民大病保险资金支出")]
        [DataMember()]
        [Required(ErrorMessage="居民大病保险资金支出不能为空！")]
        public string hifmi_pay
        {
            get
            {
                return this.hifmi_payField;
            }
            set
            {
                this.hifmi_payField = value;
            }
        }

        [DisplayName("职工大额医疗费用补助基金支出")]
        [DataMember()]
        [Required(ErrorMessage="职工大额医疗费用补助基金支出不能为空！")]
        public string hifob_pay
        {
            get
            {
                return this.hifob_payField;
            }
            set
            {
                this.hifob_payField = value;
            }
        }

        [DisplayName("医疗救助基金支出")]
        [DataMember()]
        [Required(ErrorMessage="医疗救助基金支出不能为空！")]
        public string maf_pay
        {
            get
            {
                return this.maf_payField;
            }
            set
            {
                this.maf_payField = value;
            }
        }

        /// <summary>
        /// The upper-case name is serialized exactly as written. Unlike the fund payouts around it,
        /// this member has no Required attribute, so it may legitimately be null. It exists only in
        /// this class, not in jsxxfdQuery5207Output_cuminfo.
        /// </summary>
        [DisplayName("优抚对象基金支出")]
        [DataMember()]
        public string PREF_FUND_PAY
        {
            get
            {
                return this.PREF_FUND_PAYField;
            }
            set
            {
                this.PREF_FUND_PAYField = value;
            }
        }

        /// <summary>
        /// oth_pay carries the same label as othfund_pay in jsxxfdQuery5207Output_cuminfo, but the
        /// wire name is oth_pay here, so the two do not map to each other by name.
        /// </summary>
        [DisplayName("其他支出")]
        [DataMember()]
        [Required(ErrorMessage="其他支出不能为空！")]
        public string oth_pay
        {
            get
            {
                return this.oth_payField;
            }
            set
            {
                this.oth_payField = value;
            }
        }

        /// <summary>
        /// No code here derives fund_pay_sumamt from the individual fund payouts. The members are
        /// stored independently and can disagree. Because they are strings, hifp_pay + cvlserv_pay
        /// concatenates rather than adds: "10" and "5" give "105", not 15. Each value must be
        /// parsed before any total is checked.
        /// </summary>
        [DisplayName("基金支付总额")]
        [DataMember()]
        [Required(ErrorMessage="基金支付总额不能为空！")]
        public string fund_pay_sumamt
        {
            get
            {
                return this.fund_pay_sumamtField;
            }
            set
            {
                this.fund_pay_sumamtField = value;
            }
        }

        [DisplayName("个人支付金额")]
        [DataMember()]
        [Required(ErrorMessage="个人支付金额不能为空！")]
        public string psn_pay
        {
            get
            {
                return this.psn_payField;
            }
            set
            {
                this.psn_payField = value;
            }
        }

        [DisplayName("个人账户支出")]
        [DataMember()]
        [Required(ErrorMessage="个人账户支出不能为空！")]
        public string acct_pay
        {
            get
            {
                return this.acct_payField;
            }
            set
            {
                this.acct_payField = value;
            }
        }

        [DisplayName("现金支付金额")]
        [DataMember()]
        [Required(ErrorMessage="现金支付金额不能为空！")]
        public string cash_payamt
        {
            get
            {
                return this.cash_payamtField;
            }
            set
            {
                this.cash_payamtField = value;
            }
        }

        /// <summary>
        /// balc is Required, so a zero balance has to arrive as non-blank text such as "0". A blank
        /// value fails validation even though the setter accepts it.
        /// </summary>
        [DisplayName("余额")]
        [DataMember()]
        [Required(ErrorMessage="余额不能为空！")]
        public string balc
        {
            get
            {
                return this.balcField;
            }
            set
            {
                this.balcField = value;
            }
        }

        [DisplayName("个人账户共济支付金额")]
        [DataMember()]
        [Required(ErrorMessage="个人账户共济支付金额不能为空！")]
        public string acct_mulaid_pay
        {
            get
            {
                return this.acct_mulaid_payField;
            }
            set
            {
                this.acct_mulaid_payField = value;
            }
        }

        [DisplayName("医药机构结算ID")]
        [DataMember()]
        [Required(ErrorMessage="医药机构结算ID不能为空！")]
        public string medins_setl_id
        {
            get
            {
                return this.medins_setl_idField;
            }
            set
            {
                this.medins_setl_idField = value;
            }
        }

        /// <summary>
        /// The refund flag is Required and kept as text. Nothing in this class changes its
        /// behaviour according to the flag's value; a refunded settlement is held exactly like any
        /// other record.
        /// </summary>
        [DisplayName("退费结算标志")]
        [DataMember()]
        [Required(ErrorMessage="退费结算标志不能为空！")]
        public string refd_setl_flag
        {
            get
            {
                return this.refd_setl_flagField;
            }
            set
            {
                this.refd_setl_flagField = value;
            }
        }

        /// <summary>
        /// year is a string, not an integer. Required rejects only blank values, so a value such as
        /// "abc" is accepted.
        /// </summary>
        [DisplayName("年度")]
        [DataMember()]
        [Required(ErrorMessage="年度不能为空！")]
        public string year
        {
            get
            {
                return this.yearField;
            }
            set
            {
                this.yearField = value;
            }
        }

        /// <summary>
        /// The disease code and name are optional and independent of each other. A record may carry
        /// one without the other, and nothing checks that they match.
        /// </summary>
        [DisplayName("病种编码")]
        [DataMember()]
        public string dise_codg
        {
            get
            {
                return this.dise_codgField;
            }
            set
            {
                this.dise_codgField = value;
            }
        }

        [DisplayName("病种名称")]
        [DataMember()]
        public string dise_name
        {
            get
            {
                return this.dise_nameField;
            }
            set
            {
                this.dise_nameField = value;
            }
        }

        /// <summary>
        /// The invoice number and the operator members that follow are all optional. After
        /// deserialization they are null whenever the payload omits them, so readers must handle
        /// null before formatting or comparing them.
        /// </summary>
        [DisplayName("发票号")]
        [DataMember()]
        public string invono
        {
            get
            {
                return this.invonoField;
            }
            set
            {
                this.invonoField = value;
            }
        }

        [DisplayName("经办人ID")]
        [DataMember()]
        public string opter_id
        {
            get
            {
                return this.opter_idField;
            }
            set
            {
                this.opter_idField = value;
            }
        }

        [DisplayName("经办人姓名")]
        [DataMember()]
        public string opter_name
        {
            get
            {
                return this.opter_nameField;
            }
            set
            {
                this.opter_nameField = value;
            }
        }

        [DisplayName("经办时间")]
        [DataMember()]
        public string opt_time
        {
            get
            {
                return this.opt_timeField;
            }
            set
            {
                this.opt_timeField = value;
            }
        }

        /// <summary>
        /// exp_content is optional free text and exists only in this class.
        /// jsxxfdQuery5207Output_cuminfo ends with vali_flag instead, so this value has no
        /// counterpart there.
        /// </summary>
        [DisplayName("扩展字段")] 
        [DataMember()]
        public string exp_content
        {
            get
            {
                return this.exp_contentField;
            }
            set
            {
                this.exp_contentField = value;
            }
        }
    }
}
