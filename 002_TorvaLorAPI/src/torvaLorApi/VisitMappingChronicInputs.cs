/*
 * Defines the request shapes for several calls: diagnosis rows, a cumulative-month query, catalog
 * mapping upload and cancel, chronic or special disease filing with its cancel and query, and a
 * nested analysis request. Each class is marked [DataContract] and each transmitted property
 * [DataMember]. A data contract serializer therefore writes exactly the marked properties under
 * their property names and, with no Order given, sorts them alphabetically. Every scalar value is
 * a string, including dates, amounts and flags, so the code that fills or reads these objects does
 * all formatting and parsing. [Required] and [DisplayName] do nothing by themselves: they only
 * take effect when a caller runs DataAnnotations validation or reads property descriptors. In the
 * analysis request, mxsqfx3101input_fsi_encounter_dtos holds lists of diagnosis, order and
 * operation records.
 */
using DataAccess;
using ValnoLio;
using TorvaLorModel;
using System.Collections.Generic;
using Utils;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.OleDb;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// 诊断信息
    /// </summary>
    
    [DataContract]
    public class jzxxuploadInput2203AList_diseinfo
    {
        /// <summary>
        ///  诊断类别
        /// </summary>
        [DataMember] [DisplayName("诊断类别")]
        public string diag_type { set; get; }
        /// <summary>
        ///诊断排序号
        /// </summary>
        [DataMember] [DisplayName("诊断排序号")]
        public string diag_srt_no { set; get; }
        /// <summary>
        ///诊断代码
        /// </summary>
        [DataMember] [DisplayName("诊断代码")]
        public string diag_code { set; get; }
        /// <summary>
        ///诊断名称
        /// </summary>
        [DataMember] [DisplayName("诊断名称")] 
        public string diag_name { set; get; }
        /// <summary>
        ///诊断科室
        /// </summary>
        [DataMember] [DisplayName("诊断科室")]
        public string diag_dept { set; get; }
        /// <summary>
        ///诊断医生编码
        /// </summary>
        [DataMember] [DisplayName("诊断医生编码")]
        public string dise_dor_no { set; get; }
        /// <summary>
        ///诊断医生姓名
        /// </summary>
        [DataMember] [DisplayName("诊断医生姓名")]
        public string dise_dor_name { set; get; }
        /// <summary>
        ///诊断时间
        /// </summary>
        [DataMember] [DisplayName("诊断时间")]
        public string diag_time { set; get; }
        /// <summary>
        ///有效标志
        /// </summary>
        [DataMember]
        [DisplayName("有效标志")]
        public string vali_flag { set; get; }
    }

    /// <summary>
    /// Has the same nine property names as jzxxuploadInput2203AList_diseinfo, so both classes
    /// produce the same member names in JSON. The default data contract name is the class name, so
    /// the two differ only where that name is written, such as an XML root element. With no
    /// DisplayName here, a property descriptor reports the bare property name as the label.
    /// </summary>
    [DataContract]
    public class jzxxuploadInput2203List_diseinfo
    {
        [DataMember]
        public string diag_type { set; get; }
        [DataMember]
        public string diag_srt_no { set; get; }
        [DataMember]
        public string diag_code { set; get; }
        [DataMember]
        public string diag_name { set; get; }
        [DataMember]
        public string diag_dept { set; get; }
        [DataMember]
        public string dise_dor_no { set; get; }
        [DataMember]
        public string dise_dor_name { set; get; }
        /// <summary>
        /// The diagnosis time is plain text, so whoever sets it must supply the date format the
        /// receiver expects; nothing here converts or checks it.
        /// </summary>
        [DataMember]
        public string diag_time { set; get; }
        /// <summary>
        /// EmitDefaultValue keeps its default of true, so a flag left unset is serialized as an
        /// explicit null rather than omitted.
        /// </summary>
        [DataMember]
        public string vali_flag { set; get; }
    }

    /// <summary>
    /// Only psn_no carries [Required], so validation passes with cum_ym null.
    /// </summary>
    [DataContract]
    public class ljxxQuery5206input_data   
    {

        /// <summary>
        /// With AllowEmptyStrings left false, [Required] on a string rejects null, "" and
        /// whitespace-only values such as "  ". Because ErrorMessage is a fixed text, the
        /// DisplayName label is not inserted into the message.
        /// </summary>
        [DataMember] [DisplayName("人员编号")]
        [Required(ErrorMessage = "人员编号不能为空！")]
        
        public string psn_no { set; get; }
        /// <summary>
        /// The year-month is a free string: no attribute limits its length or pattern, and null
        /// passes validation.
        /// </summary>
        [DataMember]  [DisplayName("累计年月")]
        public string cum_ym { set; get; } 
    }

    /// <summary>
    /// All four properties are required, so one missing key such as med_list_codg fails validation
    /// of the whole object with that property's message.
    /// </summary>
    [DataContract]
    public class mldzCancelInput3302_ 
    {

        [DataMember]
        [Required(ErrorMessage = "定点医药机构编号不能为空！")]
        public string fixmedins_code { set; get; }
        [DataMember]
        [Required(ErrorMessage = "定点医药机构目录编号不能为空！")]
        public string fixmedins_hilist_id { set; get; }
        [DataMember]
        [Required(ErrorMessage = "目录类别不能为空！")]
        public string list_type { set; get; }
        /// <summary>
        /// The same catalog code and list-type pair appears in mldzscInput3301_data, so an entry
        /// created with that class can be addressed here by the same values.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "医疗目录编码不能为空！")]
        public string med_list_codg { set; get; } 
    }

    /// <summary>
    /// Six properties are required and the other eight are optional. yycode is carried in memory
    /// but is not part of the serialized contract.
    /// </summary>
    [DataContract]
    public class mldzscInput3301_data 
    {

        [DataMember]
        [Required(ErrorMessage = "定点医药机构目录编号不能为空！")]
        public string fixmedins_hilist_id { set; get; }
        [DataMember]
        [Required(ErrorMessage = "定点医药机构目录名称不能为空！")]
        public string fixmedins_hilist_name { set; get; }
        [DataMember]
        [Required(ErrorMessage = "目录类别不能为空！")]
        public string list_type { set; get; }
        [DataMember]
        [Required(ErrorMessage = "医疗目录编码不能为空！")]
        public string med_list_codg { set; get; }
        /// <summary>
        /// begndate and enddate are both required, but only for being non-blank; nothing here
        /// checks their format or that the start comes before the end.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "开始日期不能为空！")]
        public string begndate { set; get; }
        [DataMember]
        [Required(ErrorMessage = "结束日期不能为空！")]
        public string enddate { set; get; }
        /// <summary>
        /// The optional descriptive fields from aprvno through memo are serialized as null when
        /// unset, because EmitDefaultValue stays true.
        /// </summary>
        [DataMember]
        public string aprvno { set; get; }
        [DataMember]
        public string dosform { set; get; }
        [DataMember]
        public string exct_cont { set; get; }
        [DataMember]
        public string item_cont { set; get; }
        [DataMember]
        public string prcunt { set; get; }
        [DataMember]
        public string spec { set; get; }
        [DataMember]
        public string pacspec { set; get; }
        [DataMember]
        public string memo { set; get; } 
        /// <summary>
        /// Without [DataMember], the data contract serializer skips this property. A value set here
        /// is readable inside the process but absent from any serialized payload, and it is lost
        /// after a round trip.
        /// </summary>
        public string yycode { set; get; }
        

    }

    /// <summary>
    /// No property is marked [Required], so validation accepts this object even when every field is
    /// null. The DisplayName labels only serve code that reads property descriptors.
    /// </summary>
    [DataContract]
    public class mtbba2503input_data
    {

        [DataMember] [DisplayName("人员编号")]
        public string psn_no { set; get; }
        [DataMember] [DisplayName("险种类型")]
        public string insutype { set; get; }
        [DataMember] [DisplayName("门慢门特病种目录代码")]
        public string opsp_dise_code { set; get; }
        [DataMember] [DisplayName("门慢门特病种名称")]
        public string opsp_dise_name { set; get; }
        [DataMember] [DisplayName("联系电话")]
        public string tel { set; get; }
        [DataMember] [DisplayName("联系地址")]
        public string addr { set; get; }
        /// <summary>
        /// The insured region, the identifying institution's number and name, and the doctor's code
        /// and name are all optional text and are sent as given.
        /// </summary>
        [DataMember] [DisplayName("参保机构医保区划")]
        public string insu_optins { set; get; }
        [DataMember] [DisplayName("鉴定定点医药机构编号")]
        public string ide_fixmedins_no { set; get; }
        [DataMember] [DisplayName("鉴定定点医药机构名称")]
        public string ide_fixmedins_name { set; get; }
        /// <summary>
        /// The identification date, begndate and enddate are strings with no format check, so the
        /// caller must match the receiver's expected date layout.
        /// </summary>
        [DataMember] [DisplayName("医院鉴定日期")]
        public string hosp_ide_date { set; get; }
        [DataMember] [DisplayName("诊断医师编码")]
        public string diag_dr_codg { set; get; }
        [DataMember] [DisplayName("诊断医师姓名")]
        public string diag_dr_name { set; get; }
        [DataMember] [DisplayName("开始日期")]
        public string begndate { get; set; }
        [DataMember] [DisplayName("结束日期")]
        public string enddate { get; set; }


    }

    /// <summary>
    /// None of the three fields is required, so an object with a blank serial number still passes
    /// validation. Any check that the record exists has to come from the receiver.
    /// </summary>
    [DataContract]
    public class mtbbaCancel2504Input_data   
    {

        /// <summary>
        /// Together with psn_no, this serial number identifies the filed detail record that the
        /// cancel request targets.
        /// </summary>
        [DataMember]  [DisplayName("待遇申报明细流水号")]
        public string trt_dcla_detl_sn { set; get; }
        [DataMember] [DisplayName("人员编号")]
        public string psn_no { set; get; }
        [DataMember] [DisplayName("备注")]
        public string memo { set; get; }
    }

    /// <summary>
    /// psn_no and begntime must be non-blank, while endtime may be null. A null endtime is
    /// serialized as null, and this class supplies no default range.
    /// </summary>
    [DataContract]
    public class mtbQryInput5205_data   
    {

        [DataMember] [DisplayName("人员编号")]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { set; get; }
        [DataMember][DisplayName("开始时间")]
        [Required(ErrorMessage = "开始时间不能为空！")]
        public string begntime { set; get; }
        /// <summary>
        /// Being optional, endtime is the only field of this query that validation lets through
        /// empty.
        /// </summary>
        [DataMember][DisplayName("结束时间")]
        public string endtime { set; get; }


    }



    /// <summary>
    /// Top-level analysis request: syscode and patient_dtos are required, and rule_ids, task_id and
    /// trig_scen are optional strings.
    /// </summary>
    [DataContract]
    public class mxsqfx3101input_data 
    {

        [DataMember] [DisplayName("系统编码")]
        [Required(ErrorMessage = "系统编码不能为空！")]
        public string syscode { set; get; }
        /// <summary>
        /// [Required] on a reference property only checks that it is not null.
        /// Validator.TryValidateObject does not descend into the nested object, so the nested
        /// object's own [Required] fields need a separate validation call.
        /// </summary>
        [DataMember] [DisplayName("参保人信息")]
        [Required(ErrorMessage = "参保人信息不能为空！")]
        public mxsqfx3101input_patient_dtos patient_dtos { set; get; }
        /// <summary>
        /// Although its label speaks of a set of rule identifiers, the property is a single string,
        /// so several ids would have to be packed into one text value by the caller.
        /// </summary>
        [DataMember] [DisplayName("规则标识集合")]
        public string rule_ids { set; get; }
        [DataMember] [DisplayName("任务ID")]
        public string task_id { set; get; }
        [DataMember] [DisplayName("触发场景")]
        public string trig_scen { set; get; }
    }

    /// <summary>
    /// One diagnosis row within fsi_encounter_dtos.fsi_diagnose_dtos. Every property except dise_id
    /// is required, so each row must be validated on its own, because validating the encounter does
    /// not reach into the list.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class mxsqfx3101input_fsi_diagnose_dtos {

        /// <summary>
        /// Its DisplayName simply repeats the property name, and it is the only optional field of
        /// the row.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("dise_id")]
        public string dise_id { set; get; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "出入诊断类别不能为空！")]
        [System.ComponentModel.DisplayName("出入诊断类别")]
        public string inout_dise_type { set; get; }

        /// <summary>
        /// The main-diagnosis flag is free text. Nothing here restricts its values or ensures that
        /// exactly one row in the list is marked as main.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "主诊断标志不能为空！")]
        [System.ComponentModel.DisplayName("主诊断标志")]
        public string maindise_flag { set; get; }

        /// <summary>
        /// The sort number is text, so any ordering by it must parse it first: as strings "10"
        /// sorts before "2".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "诊断排序号不能为空！")]
        [System.ComponentModel.DisplayName("诊断排序号")]
        public string dias_srt_no { set; get; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "诊断(疾病)编码不能为空！")]
        [System.ComponentModel.DisplayName("诊断(疾病)编码")]
        public string dise_codg { set; get; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "诊断(疾病)名称不能为空！")]
        [System.ComponentModel.DisplayName("诊断(疾病)名称")]
        public string dise_name { set; get; }

        /// <summary>
        /// The diagnosis date is a required string whose format is left to the caller.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "诊断日期不能为空！")]
        [System.ComponentModel.DisplayName("诊断日期")]
        public string dise_date { set; get; }
    }
    
    /// <summary>
    /// One encounter with its location, dates, departments, money totals and flags, all as strings,
    /// plus three nested lists. [Required] on fsi_diagnose_dtos and fsi_order_dtos only rejects
    /// null, so an empty list still passes, and the elements' own attributes go unchecked unless
    /// validated one by one. fsi_operation_dtos is optional and may be null. Amounts such as
    /// medfee_sumamt, ownpay_amt and selfpay_amt are text, so nothing here checks that they are
    /// numeric or that the parts add up to the total.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class mxsqfx3101input_fsi_encounter_dtos {

        /// <summary>
        /// The encounter identifier is required and is the first property of a class whose other
        /// required fields include the hospital, dates, main diagnosis, departments, types, totals
        /// and flags.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "就诊标识不能为空！")]
        [System.ComponentModel.DisplayName("就诊标识")]
        public string mdtrt_id { set; get; }

        /// <summary>
        /// medins_id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "医疗服务机构标识不能为空！")]
        [System.ComponentModel.DisplayName("医疗服务机构标识")]
        public string medins_id { set; get; }

        /// <summary>
        /// 医疗机构名称
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "医疗机构名称不能为空！")]
        [System.ComponentModel.DisplayName("医疗机构名称")]
        public string medins_name { set; get; }

        /// <summary>
        /// 医疗机构行政区划 医疗机构所在地行政区划编码
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "医疗机构行政区划编码不能为空！")]
        [System.ComponentModel.DisplayName("医疗机构行政区划编码")]
        public string medins_admdvs { set; get; }

        /// <summary>
        /// 医疗服务机构类型
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "医疗服务机构类型不能为空！")]
        [System.ComponentModel.DisplayName("医疗服务机构类型")]
        public string medins_type { set; get; }

        /// <summary>
        /// 医疗机构等级
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "医疗机构等级不能为空！")]
        [System.ComponentModel.DisplayName("医疗机构等级")]
        public string medins_lv { set; get; }
        /// <summary>
        /// 病区标识
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("病区标识")]
        public string wardarea_codg { set; get; }

        /// <summary>
        /// 病房号
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("病房号")]
        public string wardno { set; get; }

        /// <summary>
        /// 病床号
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("病床号")]
        public string bedno { set; get; }

        /// <summary>
        /// 入院日期
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "入院日期不能为空！")]
        [System.ComponentModel.DisplayName("入院日期")]
        public string adm_date { set; get; }

        /// <summary>
        /// 出院日期
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "出院日期不能为空！")]
        [System.ComponentModel.DisplayName("出院日期")]
        public string dscg_date { set; get; }

        /// <summary>
        /// 主诊断编码
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "主诊断编码不能为空！")]
        [System.ComponentModel.DisplayName("主诊断编码")]
        public string dscg_main_dise_codg { set; get; }

        /// <summary>
        /// 主诊断名称
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "主诊断名称不能为空！")]
        [System.ComponentModel.DisplayName("主诊断名称")]
        public string dscg_main_dise_name { set; get; }

        /// <summary>
        /// 诊断信息
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "诊断信息DTO不能为空！")]
        [System.ComponentModel.DisplayName("诊断信息DTO")]
        public List<mxsqfx3101input_fsi_diagnose_dtos> fsi_diagnose_dtos { set; get; }

        /// <summary>
        /// 医师标识
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "医师标识不能为空！")]
        [System.ComponentModel.DisplayName("医师标识")]
        public string dr_codg { set; get; }

        /// <summary>
        /// 入院科室标识
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "入院科室标识不能为空！")]
        [System.ComponentModel.DisplayName("入院科室标识")]
        public string adm_dept_codg { set; get; }


        /// <summary>
        /// 入院科室名称
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "入院科室名称不能为空！")]
        [System.ComponentModel.DisplayName("入院科室名称")]
        public string adm_dept_name { set; get; }

        /// <summary>
        /// 出院科室标识
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "出院科室标识不能为空！")]
        [System.ComponentModel.DisplayName("出院科室标识")]
        public string dscg_dept_codg { set; get; }

        /// <summary>
        /// 出院科室名称
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "出院科室名称不能为空！")]
        [System.ComponentModel.DisplayName("出院科室名称")]
        public string dscg_dept_name { set; get; }

        /// <summary>
        /// 就诊类型
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "就诊类型不能为空！")]
        [System.ComponentModel.DisplayName("就诊类型")]
        public string med_mdtrt_type { set; get; }

        /// <summary>
        /// 医疗类别
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "医疗类别不能为空！")]
        [System.ComponentModel.DisplayName("医疗类别")]
        public string med_type { set; get; }

        /// <summary>
        /// 处方(医嘱)信息
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "处方(医嘱)信息不能为空！")]
        [System.ComponentModel.DisplayName("处方(医嘱)信息")]
        public List<mxsqfx3101input_fsi_order_dtos> fsi_order_dtos { set; get; }

        /// <summary>
        /// 生育状态
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "生育状态不能为空！")]
        [System.ComponentModel.DisplayName("生育状态")]
        public string matn_stas { set; get; }

        /// <summary>
        /// 总费用
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "总费用不能为空！")]
        [System.ComponentModel.DisplayName("总费用")]
        public string medfee_sumamt { set; get; }

        /// <summary>
        /// 自费金额
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "自费金额不能为空！")]
        [System.ComponentModel.DisplayName("自费金额")]
        public string ownpay_amt { set; get; }

        /// <summary>
        /// 自付金额
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "自付金额不能为空！")]
        [System.ComponentModel.DisplayName("自付金额")]
        public string selfpay_amt { set; get; }
        /// <summary>
        /// 个人账户支付金额
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("个人账户支付金额")]
        public string acct_payamt { set; get; }

        /// <summary>
        /// 救助金支付
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("救助金支付金额")]
        public string ma_amt { set; get; }

        /// <summary>
        /// 统筹金支付
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("统筹金支付金额")]
        public string hifp_payamt { set; get; }

        /// <summary>
        /// 结算总次数
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "结算总次数不能为空！")]
        [System.ComponentModel.DisplayName("结算总次数")]
        public string setl_totlnum { set; get; }

        /// <summary>
        /// 险种类型
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "险种不能为空！")]
        [System.ComponentModel.DisplayName("险种")]
        public string insutype { set; get; }

        /// <summary>
        /// 报销标志
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "报销标志不能为空！")]
        [System.ComponentModel.DisplayName("报销标志")]
        public string reim_flag { set; get; }

        /// <summary>
        /// 异地结算标志:1异地,0本地
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "异地结算标志不能为空！")]
        [System.ComponentModel.DisplayName("异地结算标志")]
        public string out_setl_flag { set; get; }

        /// <summary>
        /// 手术操作信息
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("手术操作集合")]
        public List<mxsqfx3101input_fsi_operation_dtos> fsi_operation_dtos { set; get; }
    }

    /// <summary>
    /// One surgical or procedure row in fsi_encounter_dtos.fsi_operation_dtos. Only
    /// setl_list_oprn_id and main_oprn_flag are required, so a row with no code, name or date still
    /// passes validation.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class mxsqfx3101input_fsi_operation_dtos {

        /// <summary>
        /// The operation id must be non-blank, and it is one of only two required fields on this
        /// row.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "手术操作ID不能为空！")]
        [System.ComponentModel.DisplayName("手术操作ID")]
        public string setl_list_oprn_id { set; get; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("手术操作代码")]
        public string oprn_code { set; get; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("手术操作名称")]
        public string oprn_name { set; get; }

        /// <summary>
        /// The main-operation flag is required text with no value range, and nothing across the
        /// list ensures that a single row is marked as main.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Required(ErrorMessage = "主手术操作标志不能为空！")]
        [System.ComponentModel.DisplayName("主手术操作标志")]
        public string main_oprn_flag { set; get; }

        /// <summary>
        /// The operation date is optional text; when absent it is serialized as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("手术操作日期")]
        public string oprn_date { set; get; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("麻醉方式")]
        public string anst_way { set; get; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("术者医师姓名")]
        public string oper_dr_name { set; get; }

        /// <summary>
        /// The surgeon's code and name are independent optional fields, so either can be sent
        /// without the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("术者医师代码")]
        public string oper_dr_code { set; get; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("麻醉医师姓名")]
        public string anst_dr_name { set; get; }

        /// <summary>
        /// The anaesthetist's code, like the name and anst_way, is optional and unchecked text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DisplayName("麻醉医师代码")]
        public string anst_dr_code { set; get; }
    }
}
