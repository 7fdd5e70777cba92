/*
 * Holds the detail records of a settlement-list query result in five data-contract classes:
 * intensive-care stays, charge-item amounts, surgical operations, outpatient chronic or
 * special-disease treatments, and fund payments. Each class is a flat set of string
 * auto-properties with no logic of its own; a serializer fills them from a response and callers
 * read them back. Every property carries DataMember, so it takes part in serialization, and a
 * DisplayName with its Chinese label. Most also carry a Required attribute, which only takes
 * effect when DataAnnotations validation is run over the object. All five classes repeat the
 * settlement ID, person number and visit ID.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// Intensive-care stay on a settlement list: ward type, entry and exit times, total duration,
    /// validity flag and audit fields. No Name or Namespace is given, so the contract name is the
    /// class name and the namespace comes from the CLR namespace. Renaming the class therefore
    /// changes the XML contract name.
    /// </summary>
    [DataContract]
    public class yljgjsjjQuery4103output_icuinfo
    {
        /// <summary>
        /// Required rejects null. Because AllowEmptyStrings is left false, it also rejects an empty
        /// or whitespace-only string. The check runs only under DataAnnotations validation such as
        /// Validator.TryValidateObject or model binding. During deserialization a member absent
        /// from the payload just stays null, because DataMember's IsRequired defaults to false.
        /// </summary>
        [System.ComponentModel.DisplayName("结算清单重症监护ID")]
        [DataMember]
        [Required(ErrorMessage = "结算清单重症监护ID不能为空！")]
        public string setl_list_scs_cutd_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("结算ID")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("重症监护病房类型")]
        [DataMember]
        [Required(ErrorMessage = "重症监护病房类型不能为空！")]
        public string scs_cutd_ward_type
        {
            get;
            set;

        }

        /// <summary>
        /// Entry and exit times stay as the raw text received. Nothing here parses them, checks
        /// their format or checks that exit comes after entry.
        /// </summary>
        [System.ComponentModel.DisplayName("重症监护进入时间")]
        [DataMember]
        [Required(ErrorMessage = "重症监护进入时间不能为空！")]
        public string scs_cutd_inpool_time
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("重症监护退出时间")]
        [DataMember]
        [Required(ErrorMessage = "重症监护退出时间不能为空！")]
        public string scs_cutd_exit_time
        {
            get;
            set;

        }

        /// <summary>
        /// The total duration is a string, so no unit or number is enforced. A value like "36.5"
        /// passes validation exactly as it stands, and any arithmetic on it needs a parse in the
        /// reading code.
        /// </summary>
        [System.ComponentModel.DisplayName("重症监护合计时长")]
        [DataMember]
        [Required(ErrorMessage = "重症监护合计时长不能为空！")]
        public string scs_cutd_sum_dura
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("有效标志")]
        [DataMember]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag
        {
            get;
            set;

        }

        /// <summary>
        /// The unique record number has no Required attribute, so a record without it still passes
        /// validation. The creating institution and the operator ID, name and time below are
        /// optional in the same way.
        /// </summary>
        [System.ComponentModel.DisplayName("唯一记录号")]
        [DataMember]
        public string rid
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("更新时间")]
        [DataMember]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建人")]
        [DataMember]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建人姓名")]
        [DataMember]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建时间")]
        [DataMember]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time
        {
            get;
            set;

        }

        /// <summary>
        /// The creating institution is optional, while the handling institution further down is
        /// required. A record with only optins_no set passes both checks.
        /// </summary>
        [System.ComponentModel.DisplayName("创建机构")]
        [DataMember]
        public string crte_optins_no
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办人ID")]
        [DataMember]
        public string opter_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办人姓名")]
        [DataMember]
        public string opter_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办时间")]
        [DataMember]
        public string opt_time
        {
            get;
            set;

        }

        /// <summary>
        /// The ErrorMessage is a literal with no {0} placeholder, so the DisplayName label is not
        /// inserted into it. Validation reports this exact text.
        /// </summary>
        [System.ComponentModel.DisplayName("经办机构")]
        [DataMember]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("统筹区编号")]
        [DataMember]
        [Required(ErrorMessage = "统筹区编号不能为空！")]
        public string poolarea_no
        {
            get;
            set;

        }
    }

    /// <summary>
    /// Charge-item totals on a settlement list: a total amount split into class-A, class-B, full
    /// self-pay and other parts, plus validity, audit and two code-name fields. All amounts are
    /// strings.
    /// </summary>
    [DataContract]
    public class yljgjsjjQuery4103output_iteminfo
    {

        /// <summary>
        /// DataMember's Name sets the wire key to setl_list_chrgitm_id, whatever the property is
        /// called. Dropping Name would make the key the property name, etl_list_chrgitm_id, so the
        /// incoming value would no longer bind and would stay null.
        /// </summary>
        [System.ComponentModel.DisplayName("结算清单收费项目ID")]
        [DataMember(Name = "setl_list_chrgitm_id")]
        [Required(ErrorMessage = "结算清单收费项目ID不能为空！")]
        public string etl_list_chrgitm_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("结算ID")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no
        {
            get;
            set;

        }

        /// <summary>
        /// The charge-item category is the only descriptive field in this class without Required,
        /// so an item with no category still validates.
        /// </summary>
        [System.ComponentModel.DisplayName("医疗收费项目类别")]
        [DataMember]
        public string med_chrgitm_type
        {
            get;
            set;

        }

        /// <summary>
        /// The amount and its four parts are kept as text and never parsed here. Nothing compares
        /// amt with the sum of claa_sumfee, clab_amt, fulamt_ownpay_amt and oth_amt. For example,
        /// amt "100.00" with parts "60.00", "30.00", "5.00" and "0.00" is accepted as given.
        /// </summary>
        [System.ComponentModel.DisplayName("金额")]
        [DataMember]
        [Required(ErrorMessage = "金额不能为空！")]
        public string amt
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("甲类费用合计")]
        [DataMember]
        [Required(ErrorMessage = "甲类费用合计不能为空！")]
        public string claa_sumfee
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("乙类金额")]
        [DataMember]
        [Required(ErrorMessage = "乙类金额不能为空！")]
        public string clab_amt
        {
            get;
            set;

        }
        [System.ComponentModel.DisplayName("全自费金额")]
        [DataMember]
        [Required(ErrorMessage = "全自费金额不能为空！")]
        public string fulamt_ownpay_amt
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("其他金额")]
        [DataMember]
        [Required(ErrorMessage = "其他金额不能为空！")]
        public string oth_amt
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("有效标志")]
        [DataMember]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag
        {
            get;
            set;

        }
        /// <summary>
        /// As in the intensive-care class, the record number, creating institution and operator
        /// fields carry no Required attribute. Only the handling institution and pooling-area
        /// number among the closing fields are mandatory.
        /// </summary>
        [System.ComponentModel.DisplayName("唯一记录号")]
        [DataMember]
        public string rid
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("更新时间")]
        [DataMember]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建人")]
        [DataMember]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建人姓名")]
        [DataMember]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建时间")]
        [DataMember]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建机构")]
        [DataMember]
        public string crte_optins_no
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办人ID")]
        [DataMember]
        public string opter_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办人姓名")]
        [DataMember]

        public string opter_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办时间")]
        [DataMember]

        public string opt_time
        {
            get;
            set;

        }
        [System.ComponentModel.DisplayName("经办机构")]
        [DataMember]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("统筹区编号")]
        [DataMember]
        [Required(ErrorMessage = "统筹区编号不能为空！")]
        public string poolarea_no
        {
            get;
            set;

        }


        /// <summary>
        /// The single-disease and day-surgery code names are optional and sit after the audit
        /// fields. DataContractSerializer writes members without an Order value in alphabetical
        /// order, so moving them in source does not change their position in XML output.
        /// </summary>
        [System.ComponentModel.DisplayName("单病种代码名称")]
        [DataMember]
        public string sindise_code_name
        {
            get;
            set;

        }



        [System.ComponentModel.DisplayName("日间手术代码名称")]
        [DataMember]
        public string daysrg_code_name
        {
            get;
            set;

        }

    }

    /// <summary>
    /// Surgical operation on a settlement list. Only the identity, validity and audit fields are
    /// required. The main-operation flag, operation name, code and date, anesthesia method and the
    /// surgeon and anesthetist names and codes are all optional. A record carrying just IDs and
    /// audit data therefore passes validation.
    /// </summary>
    [DataContract]
    public class yljgjsjjQuery4103output_oprninfo
    {
        [System.ComponentModel.DisplayName("结算清单手术操作ID")]
        [DataMember]
        [Required(ErrorMessage = "结算清单手术操作ID不能为空！")]
        public string setl_list_oprn_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("结算ID")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id
        {
            get;
            set;

        }

        /// <summary>
        /// The main-operation flag is a free string. Nothing here ties it to a fixed set of values
        /// or limits how many operation records in a result carry it.
        /// </summary>
        [System.ComponentModel.DisplayName("主要手术标志")]
        [DataMember]
        public string main_oprn_flag
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("手术操作名称")]
        [DataMember]
        public string oprn_oprt_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("手术操作代码")]
        [DataMember]
        public string oprn_oprt_code
        {
            get;
            set;

        }

        /// <summary>
        /// The operation date, like every other time field in this class, stays unparsed text with
        /// no format check.
        /// </summary>
        [System.ComponentModel.DisplayName("手术操作日期")]
        [DataMember]
        public string oprn_oprt_date
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("麻醉方式")]
        [DataMember]
        public string anst_way
        {
            get;
            set;

        }

        /// <summary>
        /// Surgeon and anesthetist each appear as a name and code pair. The two are independent
        /// properties, and nothing checks that a name matches its code or that both are present
        /// together.
        /// </summary>
        [System.ComponentModel.DisplayName("术者医师姓名")]
        [DataMember]
        public string oper_dr_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("术者医师代码")]
        [DataMember]
        public string oper_dr_code
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("麻醉医师姓名")]
        [DataMember]
        public string anst_dr_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("麻醉医师代码")]
        [DataMember]
        public string anst_dr_code
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("有效标志")]
        [DataMember]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("唯一记录号")]
        [DataMember]
        public string rid
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("更新时间")]
        [DataMember]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建人")]
        [DataMember]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建人姓名")]
        [DataMember]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建时间")]
        [DataMember]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建机构")]
        [DataMember]
        public string crte_optins_no
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办人ID")]
        [DataMember]
        public string opter_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办人姓名")]
        [DataMember]
        public string opter_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办时间")]
        [DataMember]
        public string opt_time
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办机构")]
        [DataMember]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("统筹区编号")]
        [DataMember]
        [Required(ErrorMessage = "统筹区编号不能为空！")]
        public string poolarea_no
        {
            get;
            set;

        }



        /// <summary>
        /// The begin and end times for the operation and for anesthesia sit after the audit fields.
        /// None of them is required, and nothing checks that an end time follows its begin time.
        /// </summary>
        [System.ComponentModel.DisplayName("手术操作开始时间")]
        [DataMember]

        public string oprn_oprt_begntime
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("手术操作结束时间")]
        [DataMember]

        public string oprn_oprt_endtime
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("麻醉开始时间")]
        [DataMember]

        public string anst_begntime
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("麻醉结束时间")]
        [DataMember]
        public string anst_endtime
        {
            get;
            set;

        }


    }

    /// <summary>
    /// Outpatient chronic or special-disease treatment on a settlement list. Here the diagnosis
    /// code and name and the operation name and code are all required, unlike in the operation
    /// class. The audit part stops at the creator ID. With DataContract deserialization, payload
    /// members that match no DataMember here are skipped.
    /// </summary>
    [DataContract]
    public class yljgjsjjQuery4103Output_opspdiseinfo
    {
        [System.ComponentModel.DisplayName("结算清单门慢门特诊疗信息ID")]
        [DataMember]
        [Required(ErrorMessage = "结算清单门慢门特诊疗信息ID不能为空！")]
        public string setl_list_opsp_trt_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("结算ID")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("诊断代码")]
        [DataMember]
        [Required(ErrorMessage = "诊断代码不能为空！")]
        public string diag_code
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("诊断名称")]
        [DataMember]
        [Required(ErrorMessage = "诊断名称不能为空！")]
        public string diag_name
        {
            get;
            set;

        }

        /// <summary>
        /// Because the operation name and code are required, a treatment record with only a
        /// diagnosis fails validation with this message and the one for the code.
        /// </summary>
        [System.ComponentModel.DisplayName("手术操作名称")]
        [DataMember]
        [Required(ErrorMessage = "手术操作名称不能为空！")]
        public string oprn_oprt_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("手术操作代码")]
        [DataMember]
        [Required(ErrorMessage = "手术操作代码不能为空！")]
        public string oprn_oprt_code
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("有效标志")]
        [DataMember]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("唯一记录号")]
        [DataMember]
        public string rid
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("更新时间")]
        [DataMember]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time
        {
            get;
            set;

        }

        /// <summary>
        /// The creator ID is the last member and is required. The rule holds only when validation
        /// is actually run on the object.
        /// </summary>
        [System.ComponentModel.DisplayName("创建人")]
        [DataMember]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id
        {
            get;
            set;

        }
    }


    /// <summary>
    /// Fund payment on a settlement: which fund pays, its pooling-area payment type and name, and
    /// the amount, plus validity and audit fields. All values are strings exactly as received.
    /// </summary>
    [DataContract]
    public class yljgjsjjQuery4103Output_payinfo
    {
        [System.ComponentModel.DisplayName("结算ID")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id
        {
            get;
            set;

        }

        /// <summary>
        /// Both the fund payment type and the pooling-area payment type are required. The readable
        /// pooling-area name below is optional, so a record can hold only the codes.
        /// </summary>
        [System.ComponentModel.DisplayName("基金支付类型")]
        [DataMember]
        [Required(ErrorMessage = "基金支付类型不能为空！")]
        public string fund_pay_type
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("统筹区基金支付类型")]
        [DataMember]
        [Required(ErrorMessage = "统筹区基金支付类型不能为空！")]
        public string poolarea_fund_pay_type
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("统筹区基金支付类型名称")]
        [DataMember]

        public string poolarea_fund_pay_name
        {
            get;
            set;

        }

        /// <summary>
        /// The paid amount is a required string and is not parsed here. "0" and "0.00" both pass
        /// validation, while an empty or whitespace-only value fails.
        /// </summary>
        [System.ComponentModel.DisplayName("基金支付金额")]
        [DataMember]
        [Required(ErrorMessage = "基金支付金额不能为空！")]
        public string fund_payamt
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("有效标志")]
        [DataMember]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag
        {
            get;
            set;

        }

        /// <summary>
        /// The record number is optional here, as in the other classes. The creating institution
        /// and operator fields after the audit block are optional too.
        /// </summary>
        [System.ComponentModel.DisplayName("唯一记录号")]
        [DataMember]

        public string rid
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("更新时间")]
        [DataMember]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建人")]
        [DataMember]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建人姓名")]
        [DataMember]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建时间")]
        [DataMember]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("创建机构")]
        [DataMember]

        public string crte_optins_no
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办人ID")]
        [DataMember]

        public string opter_id
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办人姓名")]
        [DataMember]

        public string opter_name
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办时间")]
        [DataMember]

        public string opt_time
        {
            get;
            set;

        }

        [System.ComponentModel.DisplayName("经办机构")]
        [DataMember]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no
        {
            get;
            set;

        }

        /// <summary>
        /// The pooling-area number is required in all five classes, so a missing value fails
        /// validation for any of these records.
        /// </summary>
        [System.ComponentModel.DisplayName("统筹区编号")]
        [DataMember]
        [Required(ErrorMessage = "统筹区编号不能为空！")]
        public string poolarea_no
        {
            get;
            set;

        }
    }
}
