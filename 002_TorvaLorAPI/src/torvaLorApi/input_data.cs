/*
 * Defines request objects for several query and upload calls; each is a plain class of string
 * properties marked for DataContract serialization. Nothing here runs logic or shares state: a
 * caller fills an instance, can run DataAnnotations validation, and then serializes it. Because no
 * DataMember sets a Name, each property name becomes the field name on the wire. Validation is not
 * automatic: the Required attributes only take effect when a caller runs validation, for example
 * through Validator.TryValidateObject, before serializing. The 4101 region holds a settlement
 * record class and separate entry classes with the suffixes _oprninfo, _diseinfo, _bldinfo,
 * _icuinfo, _iteminfo, _opspdiseinfo and _payinfo.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace torvaLorApi
{
    /// <summary>
    /// Request for the 3679 query: clr_type, begndate and enddate are Required, while insutype may
    /// be left null. The dates are plain strings, so any non-blank text passes. Neither a date
    /// format nor begndate coming before enddate is checked here.
    /// </summary>
    [DataContract]
    public class wsqydJsQuery3679Input_data
    {
        /// <summary>
        /// Has a DisplayName but no Required, so null is valid. DataMember keeps EmitDefaultValue
        /// at true, so a null value is still written out rather than dropped.
        /// </summary>
        [DisplayName("险种")]
        [DataMember]
        public string insutype { get; set; }

        /// <summary>
        /// RequiredAttribute's AllowEmptyStrings defaults to false, so null, "" and "   " all fail
        /// here with this fixed message. The DisplayName is not substituted into the message,
        /// because the message has no placeholder.
        /// </summary>
        [DisplayName("清算类别")]
        [DataMember]
        [Required(ErrorMessage = "清算类别不能为空！")]
        public string clr_type { get; set; }

        [DisplayName("开始日期")]
        [DataMember]
        [Required(ErrorMessage = "开始日期不能为空！")]
        public string begndate { get; set; }

        /// <summary>
        /// Validated independently of begndate, so a blank enddate fails even when begndate is set.
        /// </summary>
        [DisplayName("结束日期")]
        [DataMember]
        [Required(ErrorMessage = "结束日期不能为空！")]
        public string enddate { get; set; }
    }

    //查询目录对照信息
    [DataContract]
    public class ybdzInput1316_data
    {
        /// <summary>
        /// No member of this class has a validation attribute, so every field may be null or any
        /// text.
        /// </summary>
        [DataMember]
        public string query_date { get; set; }
        [DataMember]
        public string med_list_codg { get; set; }

        /// <summary>
        /// med_list_codg and hilist_code are separate optional fields; nothing requires either one,
        /// or both, to be set.
        /// </summary>
        [DataMember]
        public string hilist_code { get; set; }
        [DataMember]
        public string list_type { get; set; }
        [DataMember]
        public string insu_admdvs { get; set; }
        [DataMember]
        public string begndate { get; set; }
        [DataMember]
        public string vali_flag { get; set; }
        [DataMember]
        public string updt_time { get; set; }
        /// <summary>
        /// Paging values are strings, so no numeric conversion or range check happens here. A
        /// page_size of "0" or "-1" is not rejected at this layer.
        /// </summary>
        [DataMember]
        public string page_num { get; set; }
        [DataMember]
        public string page_size { get; set; }
    }
    //医保目录基本信息查询 1318
    [DataContract]
    public class ybmlxjxxInput1318_data
    {
        /// <summary>
        /// Shares query_date, hilist_code, insu_admdvs, begndate, vali_flag, updt_time and the
        /// paging fields with the 1316 input. It adds hilist_lmtpric_type, overlmt_dspo_way,
        /// enddate, rid, tabname and poolarea_no. Like the 1316 input, it has no validation
        /// attributes.
        /// </summary>
        [DataMember]
        public string query_date { get; set; }
        [DataMember]
        public string hilist_code { get; set; }
        [DataMember]
        public string hilist_lmtpric_type { get; set; }
        [DataMember]
        public string overlmt_dspo_way { get; set; }
        [DataMember]
        public string insu_admdvs { get; set; }
        [DataMember]
        public string begndate { get; set; }
        [DataMember]
        public string enddate { get; set; }
        [DataMember]
        public string vali_flag { get; set; }
        [DataMember]
        public string rid { get; set; }
        [DataMember]
        public string tabname { get; set; }
        [DataMember]
        public string poolarea_no { get; set; }
        [DataMember]
        public string updt_time { get; set; }
        [DataMember]
        public string page_num { get; set; }
        [DataMember]
        public string page_size { get; set; }
  
      
    }

    //医保目录信息查询 1312
    [DataContract]
    public class ybmlxxQueryInput1312_data
    {
        /// <summary>
        /// 】查询时点三目录库 yyyyMMdd
        /// </summary>
         [DataMember]
        public string query_date { get; set; }
        /// <summary>
        /// 医保目录编码
        /// </summary>
         [DataMember]
        public string hilist_code { get; set; }
        /// <summary>
        /// 医保经办机构代码
        /// </summary>
         [DataMember]
        public string insu_admdvs { get; set; }
        /// <summary>
        /// 开始时间 yyyyMMdd
        /// </summary>
         [DataMember]
        public string begndate { get; set; }
        /// <summary>
        /// 医保目录名称
        /// </summary>
         [DataMember]
        public string hilist_name { get; set; }
        /// <summary>
        /// 五笔码
        /// </summary>
         [DataMember]
        public string wubi { get; set; }
        /// <summary>
        /// 拼音码
        /// </summary>
         [DataMember]
        public string pinyin { get; set; }
        /// <summary>
        /// 医疗收费项目类别 参考费用分类与代码表
        /// </summary>
         [DataMember]
        public string med_chrgitm_type { get; set; }
        /// <summary>
        /// 收费项目等级 （1：甲类 2：乙类 3：自费 ）
        /// </summary>
         [DataMember]
        public string chrgitm_lv { get; set; }
        /// <summary>
        /// 是否限制使用  （0：否 1：是 ）
        /// </summary>
         [DataMember]
        public string lmt_used_flag { get; set; }
        /// <summary>
        /// 医疗目录类别（项目内部费用代码表  CV05.10.007）
        /// </summary>
         [DataMember]
        public string list_type { get; set; }
        /// <summary>
        /// 用药范围限定  （1：无限制 2：儿童用药 3：成人用药）
        /// </summary>
         [DataMember]
        public string med_use_flag { get; set; }
        /// <summary>
        /// 全血和血液成分类药品项目适用情形（0:非实际临床所需的同一供者全血和血液成分 1：实际临床所需的同一供者全血和血液成分）
        /// </summary>
         [DataMember]
        public string matn_used_flag { get; set; }
        /// <summary>
        /// 医疗目录使用注明类别（注明类别代码表 CV03.00.303）
        /// </summary>
         [DataMember]
        public string hilist_use_type { get; set; }
        /// <summary>
        /// 限制使用 （0：非复方药 1：复方药）
        /// </summary>
         [DataMember]
        public string lmt_cpnd_type { get; set; }
        /// <summary>
        /// 有效性标志  （0:无效 1:有效）
        /// </summary>
         [DataMember]
        public string vali_flag { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
         [DataMember]
        public string updt_time { get; set; }
        /// <summary>
        /// 分页查询时，当前第几页
        /// </summary>
         [DataMember]
        public string page_num { get; set; }
        /// <summary>
        /// 分页查询时：每页数据量
        /// </summary>
         [DataMember]
        public string page_size { get; set; }
    }

    //1319 医保目录自负信息查询 
    [DataContract]
    public class ybmlxzfxxQueryInput1319_data
    {
        /// <summary>
        /// 查询时点（三目录库）
        /// </summary>
        [DataMember]
        public string query_date { get; set; }

        /// <summary>
        /// 医保目录编码
        /// </summary>
        [DataMember]
        public string hilist_code { get; set; }

        /// <summary>
        /// 特殊人员自付比例类型
        /// </summary>
        [DataMember]
        public string selfpay_prop_psn_type { get; set; }

        /// <summary>
        /// 自费比例分段类型 1一档1 2二档2
        /// </summary>
        [DataMember]
        public string selfpay_prop_type { get; set; }

        /// <summary>
        /// 医保区划数据库（国家或各省）
        /// </summary>
        [DataMember]
        public string insu_admdvs { get; set; }

        /// <summary>
        /// 目录启用开始时间（有效性在查询日期内）
        /// </summary>
        [DataMember]
        public string begndate { get; set; }

        /// <summary>
        /// 目录启用结束时间（有效性在查询日期内）
        /// </summary>
        [DataMember]
        public string enddate { get; set; }

        /// <summary>
        /// 有效性标志Flag（0:无效 1:有效）
        /// </summary>
        [DataMember]
        public string vali_flag { get; set; }

        /// <summary>
        /// 唯一标识Id
        /// </summary>
        [DataMember]
        public string rid { get; set; }

        /// <summary>
        /// 数据库表名，在业务办理查询省内药品诊疗目录和医疗服务设施目录时填写
        /// </summary>
        [DataMember]
        public string tabname { get; set; }

        /// <summary>
        /// 所在联动医疗审核点，参照医疗审核点代码表
        /// </summary>
        [DataMember]
        public string poolarea_no { get; set; }

        /// <summary>
        /// 更新时间（增量更新数据库）
        /// </summary>
        [DataMember]
        public string updt_time { get; set; }

        /// <summary>
        /// 分页查询时，当前第几页
        /// </summary>
        [DataMember]
        public string page_num { get; set; }

        /// <summary>
        /// 分页查询时：每页数据量
        /// </summary>
        [DataMember]
        public string page_size { get; set; }
    }

    /// <summary>
    /// psn_no must be non-blank once validated, while exp_content is optional free text, so a
    /// request with only psn_no set passes.
    /// </summary>
    [DataContract]
    public class ydazxxQuery3681Input_data
    {
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }

        [DisplayName("扩展字段")]
        [DataMember]
        public string exp_content { get; set; }
    }

    #region 4101
    /// <summary>
    /// Required on type, name, code and oper_dr_code. Unlike ylbzjjjsUploadInput4101List_oprninfo,
    /// it holds begin and end times for the operation and the anaesthesia, and has no doctor names
    /// and no oprn_oprt_date. The two classes therefore serialize to different field sets and
    /// cannot replace each other.
    /// </summary>
    [DataContract]
    public class ylbzjjjs4101Ainput_oprninfo
    {
        [DisplayName("手术操作类别")]
        [DataMember]
        [Required(ErrorMessage = "手术操作类别不能为空！")]
        public string oprn_oprt_type { get; set; }
        [DisplayName("手术操作名称")]
        [DataMember]
        [Required(ErrorMessage = "手术操作名称不能为空！")]
        public string oprn_oprt_name { get; set; }
        [DisplayName("手术操作代码")]
        [DataMember]
        [Required(ErrorMessage = "手术操作代码不能为空！")]
        public string oprn_oprt_code { get; set; }
        [DisplayName("麻醉方式")]
        [DataMember]
        public string anst_way { get; set; }
        [DisplayName("术者医师代码")]
        [DataMember]
        [Required(ErrorMessage = "术者医师代码不能为空！")]
        public string oper_dr_code { get; set; }
        [DisplayName("麻醉医师代码")]
        [DataMember]
        public string anst_dr_code { get; set; }
        /// <summary>
        /// All four time fields are optional strings. Nothing checks that an end time follows its
        /// begin time, or that the anaesthesia period and the operation period relate in any way.
        /// </summary>
        [DisplayName("手术操作开始时间")]
        [DataMember]
        public string oprn_oprt_begntime { get; set; }
        [DisplayName("手术操作结束时间")]
        [DataMember]
        public string oprn_oprt_endtime { get; set; }
        [DisplayName("麻醉开始时间")]
        [DataMember]
        public string anst_begntime { get; set; }
        [DisplayName("麻醉结束时间")]
        [DataMember]
        public string anst_endtime { get; set; }
    }

    /// <summary>
    /// No member is Required, so an entry with every field null passes validation. maindiag_flag is
    /// free text, with no set of allowed values enforced here.
    /// </summary>
    [DataContract]
    public class ylbzjjjsUploadInput4101List_diseinfo
    {
        [DataMember]
        public string diag_type { get; set; }
        [DataMember]
        public string diag_code { get; set; }
        [DataMember]
        public string diag_name { get; set; }
        [DataMember]
        public string adm_cond_type { get; set; }
        [DataMember]
        public string maindiag_flag { get; set; }
    }
    /// <summary>
    /// bld_amt is kept as text with its unit held separately in bld_unt, so no arithmetic or unit
    /// conversion happens here.
    /// </summary>
    [DataContract]
    public class ylbzjjjsUploadInput4101List_bldinfo
    {
        [DataMember]
        public string bld_cat { get; set; }
        [DataMember]
        public string bld_amt { get; set; }
        [DataMember]
        public string bld_unt { get; set; }
    }
    /// <summary>
    /// Every field is Required, so validation fails unless all four are non-blank.
    /// scs_cutd_sum_dura is supplied rather than computed from the entry and exit times, so nothing
    /// keeps it consistent with them.
    /// </summary>
    [DataContract]
    public class ylbzjjjsUploadInput4101List_icuinfo
    {
        [DataMember]
        [Required(ErrorMessage = "重症监护病房类型不能为空！")]
        public string scs_cutd_ward_type { get; set; }
        [DataMember]
        [Required(ErrorMessage = "重症监护进入时间不能为空！")]
        public string scs_cutd_inpool_time { get; set; }
        [DataMember]
        [Required(ErrorMessage = "重症监护退出时间不能为空！")]
        public string scs_cutd_exit_time { get; set; }
        [DataMember]
        [Required(ErrorMessage = "重症监护合计时长不能为空！")]
        public string scs_cutd_sum_dura { get; set; }
    }

    /// <summary>
    /// All six amounts are Required strings, and validation only checks that each is non-blank, so
    /// "12.50" and "n/a" both pass. Nothing checks that claa_sumfee, clab_amt, fulamt_ownpay_amt
    /// and oth_amt add up to amt.
    /// </summary>
    [DataContract]
    public class ylbzjjjsUploadInput4101List_iteminfo
    {
        [DataMember]
        [Required(ErrorMessage = "医疗收费项目不能为空！")]
        public string med_chrgitm { get; set; }
        [DataMember]
        [Required(ErrorMessage = "金额不能为空！")]
        public string amt { get; set; }
        [DataMember]
        [Required(ErrorMessage = "甲类费用合计不能为空！")]
        public string claa_sumfee { get; set; }
        [DataMember]
        [Required(ErrorMessage = "乙类金额不能为空！")]
        public string clab_amt { get; set; }
        [DataMember]
        [Required(ErrorMessage = "全自费金额不能为空！")]
        public string fulamt_ownpay_amt { get; set; }
        [DataMember]
        [Required(ErrorMessage = "其他金额不能为空！")]
        public string oth_amt { get; set; }
    }

    /// <summary>
    /// Has the operation fields of ylbzjjjs4101Ainput_oprninfo without the times, plus
    /// oprn_oprt_date and the doctor names. It carries no Required attributes, so blank entries are
    /// accepted.
    /// </summary>
    [DataContract]
    public class ylbzjjjsUploadInput4101List_oprninfo
    {
        [DataMember]
        public string oprn_oprt_type { get; set; }
        [DataMember]
        public string oprn_oprt_name { get; set; }
        [DataMember]
        public string oprn_oprt_code { get; set; }
        [DataMember]
        public string oprn_oprt_date { get; set; }
        [DataMember]
        public string anst_way { get; set; }
        [DataMember]
        public string oper_dr_name { get; set; }
        [DataMember]
        public string oper_dr_code { get; set; }
        [DataMember]
        public string anst_dr_name { get; set; }
        [DataMember]
        public string anst_dr_code { get; set; }
    }

    /// <summary>
    /// All five fields are Required, including maindiag_flag, which
    /// ylbzjjjsUploadInput4101List_diseinfo leaves optional. An entry missing either its diagnosis
    /// part or its operation part fails validation.
    /// </summary>
    [DataContract]
    public class ylbzjjjsUploadInput4101List_opspdiseinfo
    {
        [DataMember]
        [Required(ErrorMessage = "诊断名称不能为空！")]
        public string diag_name { get; set; }
        [DataMember]
        [Required(ErrorMessage = "诊断代码不能为空！")]
        public string diag_code { get; set; }
        [DataMember]
        [Required(ErrorMessage = "手术操作名称不能为空！")]
        public string oprn_oprt_name { get; set; }
        [DataMember]
        [Required(ErrorMessage = "手术操作代码不能为空！")]
        public string oprn_oprt_code { get; set; }
        [DataMember]
        [Required(ErrorMessage = "主诊断标志不能为空！")]
        public string maindiag_flag { get; set; }
    }

    /// <summary>
    /// Both fields are optional strings, and fund_payamt is not parsed, so a blank or non-numeric
    /// amount passes validation.
    /// </summary>
    [DataContract]
    public class ylbzjjjsUploadInput4101List_payinfo
    {
        [DataMember]
        public string fund_pay_type { get; set; }
        [DataMember]
        public string fund_payamt { get; set; }
    }

    [DataContract]
    public class ylbzjjjsUploadInput4101_setlinfo
    {
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { get; set; }
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { get; set; }
        [DataMember]
        [Required(ErrorMessage = "定点医药机构名称不能为空！")]
        public string fixmedins_name { get; set; }
        [DataMember]
        [Required(ErrorMessage = "定点医药机构编号不能为空！")]
        public string fixmedins_code { get; set; }
        [DataMember]
        public string hi_setl_lv { get; set; }
        [DataMember]
        public string hi_no { get; set; }
        [DataMember]
        [Required(ErrorMessage = "病案号不能为空！")]
        public string medcasno { get; set; }
        [DataMember]
        public string dcla_time { get; set; }
        [DataMember]
        [Required(ErrorMessage = "人员姓名不能为空！")]
        public string psn_name { get; set; }
        [DataMember]
        [Required(ErrorMessage = "性别不能为空！")]
        public string gend { get; set; }
        /// <summary>
        /// brdy and age are stored independently as text; nothing derives age from brdy or checks
        /// that the two agree.
        /// </summary>
        [DataMember]
        public string brdy { get; set; }
        [DataMember]
        public string age { get; set; }
        [DataMember]
        public string ntly { get; set; }
        [DataMember]
        public string nwb_age { get; set; }
        [DataMember]
        public string naty { get; set; }
        [DataMember]
        [Required(ErrorMessage = "患者证件类别不能为空！")]
        public string patn_cert_type { get; set; }
        [DataMember]
        [Required(ErrorMessage = "证件号码不能为空！")]
        public string certno { get; set; }
        [DataMember]
        public string prfs { get; set; }
        [DataMember]
        public string curr_addr { get; set; }
        [DataMember]
        public string emp_name { get; set; }
        [DataMember]
        public string emp_addr { get; set; }
        [DataMember]
        public string emp_tel { get; set; }
        [DataMember]
        public string poscode { get; set; }
        [DataMember]
        public string coner_name { get; set; }
        [DataMember]
        public string patn_rlts { get; set; }
        [DataMember]
        public string coner_addr { get; set; }
        [DataMember]
        public string coner_tel { get; set; }
        [DataMember]
        public string hi_type { get; set; }
        [DataMember]
        public string insuplc { get; set; }
        [DataMember]
        public string sp_psn_type { get; set; }
        [DataMember]
        public string nwb_adm_type { get; set; }
        [DataMember]
        public string nwb_bir_wt { get; set; }
        [DataMember]
        public string nwb_adm_wt { get; set; }
        [DataMember]
        public string opsp_diag_caty { get; set; }
        [DataMember]
        public string opsp_mdtrt_date { get; set; }
        [DataMember]
        public string ipt_med_type { get; set; }
        [DataMember]
        public string adm_way { get; set; }
        [DataMember]
        public string trt_type { get; set; }
        [DataMember]
        public string adm_time { get; set; }
        [DataMember]
        public string adm_caty { get; set; }
        [DataMember]
        public string refldept_dept { get; set; }
        [DataMember]
        public string dscg_time { get; set; }
        [DataMember]
        public string dscg_caty { get; set; }
        /// <summary>
        /// act_ipt_days is given as text, not computed from adm_time and dscg_time, so nothing here
        /// keeps the three consistent.
        /// </summary>
        [DataMember]
        public string act_ipt_days { get; set; }
        [DataMember]
        public string otp_wm_dise { get; set; }
        [DataMember]
        public string wm_dise_code { get; set; }
        [DataMember]
        public string otp_tcm_dise { get; set; }
        [DataMember]
        public string tcm_dise_code { get; set; }
        /// <summary>
        /// diag_code_cnt and oprn_oprt_code_cnt are counts supplied as strings. This class holds no
        /// list of entries to count, so the values are not checked against anything.
        /// </summary>
        [DataMember]
        public string diag_code_cnt { get; set; }
        /// <summary>
        /// Required here, although the per-entry maindiag_flag in
        /// ylbzjjjsUploadInput4101List_diseinfo is optional.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "主诊断标志不能为空！")]
        public string maindiag_flag { get; set; }
        [DataMember]
        public string oprn_oprt_code_cnt { get; set; }
        [DataMember]
        public string vent_used_dura { get; set; }
        [DataMember]
        public string pwcry_bfadm_coma_dura { get; set; }
        [DataMember]
        public string pwcry_afadm_coma_dura { get; set; }
        /// <summary>
        /// These three repeat the field names of ylbzjjjsUploadInput4101List_bldinfo on the record
        /// itself. The two copies are not linked, so setting one does not fill the other.
        /// </summary>
        [DataMember]
        public string bld_cat { get; set; }
        [DataMember]
        public string bld_amt { get; set; }
        [DataMember]
        public string bld_unt { get; set; }
        /// <summary>
        /// spga_nurscare_days, lv1_nurscare_days, scd_nurscare_days and lv3_nurscare_days are
        /// separate strings. Nothing checks their total against act_ipt_days.
        /// </summary>
        [DataMember]
        public string spga_nurscare_days { get; set; }
        [DataMember]
        public string lv1_nurscare_days { get; set; }
        [DataMember]
        public string scd_nurscare_days { get; set; }
        [DataMember]
        public string lv3_nurscare_days { get; set; }
        [DataMember]
        public string dscg_way { get; set; }
        [DataMember]
        public string acp_medins_name { get; set; }
        [DataMember]
        public string acp_optins_code { get; set; }
        /// <summary>
        /// bill_code, bill_no and biz_sn are each Required on their own, so one blank value fails
        /// validation even when the other two are set.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "票据代码不能为空！")]
        public string bill_code { get; set; }
        [DataMember]
        [Required(ErrorMessage = "票据号码不能为空！")]
        public string bill_no { get; set; }
        [DataMember]
        [Required(ErrorMessage = "业务流水号不能为空！")]
        public string biz_sn { get; set; }
        [DataMember]
        public string days_rinp_flag_31 { get; set; }
        [DataMember]
        public string days_rinp_pup_31 { get; set; }
        [DataMember]
        public string chfpdr_name { get; set; }
        [DataMember]
        public string chfpdr_code { get; set; }
        /// <summary>
        /// setl_begn_date and setl_end_date are optional text, and no order between them is
        /// checked.
        /// </summary>
        [DataMember]
        public string setl_begn_date { get; set; }
        [DataMember]
        public string setl_end_date { get; set; }
        /// <summary>
        /// psn_selfpay, psn_ownpay, acct_pay and psn_cashpay are independent text amounts, and no
        /// sum or relation among them is enforced.
        /// </summary>
        [DataMember]
        public string psn_selfpay { get; set; }
        [DataMember]
        public string psn_ownpay { get; set; }
        [DataMember]
        public string acct_pay { get; set; }
        [DataMember]
        public string psn_cashpay { get; set; }
        [DataMember]
        public string hi_paymtd { get; set; }
        /// <summary>
        /// hsorg and hsorg_opter are both Required, so a record that names the organisation but
        /// leaves its operator blank still fails.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "医保机构不能为空！")]
        public string hsorg { get; set; }
        [DataMember]
        [Required(ErrorMessage = "医保机构经办人不能为空！")]
        public string hsorg_opter { get; set; }
        /// <summary>
        /// The last two fields are optional and carry no attributes beyond DataMember, so null
        /// values are serialized as well.
        /// </summary>
        [DataMember]
        public string medins_fill_dept { get; set; }
        [DataMember]
        public string medins_fill_psn { get; set; }
    }
    #endregion
}
