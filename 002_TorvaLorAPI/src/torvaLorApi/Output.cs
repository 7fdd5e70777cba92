using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    /// <summary>
    /// 接收医保端结算信息（查询国家平台结算信息）(4103)返回结果ICU_INFO
    /// jjqdQuery_jzBllist (4103)_icuinfo
    /// </summary>
    [DataContract]
    public class jjqdQuery4103Output_icuinfo
    {
        /// <summary>
        /// 结算清单重症监护ID
        /// </summary>
        [DisplayName("结算清单重症监护ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "结算清单重症监护ID不能为空！")]
        public string setl_list_scs_cutd_id { set; get; }

        ///<summary>
        ///人员编号
        ///</summary>
        [DisplayName("人员编号")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { set; get; }
        ///<summary>
        ///就诊ID
        ///</summary>
        [DisplayName("就诊ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { set; get; }
        ///<summary>
        ///结算ID
        ///</summary>
        [DisplayName("结算ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { set; get; }
        ///<summary>
        ///重症监护病房类型
        ///</summary>
        [DisplayName("重症监护病房类型")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "重症监护病房类型不能为空！")]
        public string scs_cutd_ward_type { set; get; }
        ///<summary>
        ///重症监护进入时间
        ///</summary>
        [DisplayName("重症监护进入时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "重症监护进入时间不能为空！")]
        public string scs_cutd_inpool_time { set; get; }
        ///<summary>
        ///重症监护退出时间
        ///</summary>
        [DisplayName("重症监护退出时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "重症监护退出时间不能为空！")]
        public string scs_cutd_exit_time { set; get; }
        ///<summary>
        ///重症监护合计时长
        ///</summary>
        [DisplayName("重症监护合计时长")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "重症监护合计时长不能为空！")]
        public string scs_cutd_sum_dura { set; get; }
        ///<summary>
        ///有效标志
        ///</summary>
        [DisplayName("有效标志")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag { set; get; }
        ///<summary>
        ///唯一记录号
        ///</summary>
        [DisplayName("唯一记录号")]
        [DataMemberAttribute()]
        public string rid { set; get; }
        ///<summary>
        ///更新时间
        ///</summary>
        [DisplayName("更新时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time { set; get; }
        ///<summary>
        ///创建人
        ///</summary>
        [DisplayName("创建人")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id { set; get; }
        ///<summary>
        ///创建人姓名
        ///</summary>
        [DisplayName("创建人姓名")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name { set; get; }
        ///<summary>
        ///创建时间
        ///</summary>
        [DisplayName("创建时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time { set; get; }
        ///<summary>
        ///创建机构
        ///</summary>
        [DisplayName("创建机构")]
        [DataMemberAttribute()]
        public string crte_optins_no { set; get; }
        ///<summary>
        ///经办人ID
        ///</summary>
        [DisplayName("经办人ID")]
        [DataMemberAttribute()]
        public string opter_id { set; get; }
        ///<summary>
        ///经办人姓名
        ///</summary>
        [DisplayName("经办人姓名")]
        [DataMemberAttribute()]
        public string opter_name { set; get; }
        ///<summary>
        ///经办时间
        ///</summary>
        [DisplayName("经办时间")]
        [DataMemberAttribute()]
        public string opt_time { set; get; }
        ///<summary>
        ///经办机构
        ///</summary>
        [DisplayName("经办机构")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no { set; get; }
        ///<summary>
        ///统筹区编号
        ///</summary>
        [DisplayName("统筹区编号")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "统筹区编号不能为空！")]
        public string poolarea_no { set; get; }

    }

    /// <summary>
    /// 接收医保端结算信息（查询国家平台结算信息）(4103)返回结果ITEM_INFO
    /// jjqdQuery_jzBllist (4103)_iteminfo
    /// </summary>
    [DataContract]
    public class jjqdQuery4103output_iteminfo
    {
        ///<summary>
        ///结算清单收费项目ID
        ///</summary>
        [DisplayName("结算清单收费项目ID")]
        [DataMemberAttribute(Name = "setl_list_chrgitm_id")]
        [Required(ErrorMessage = "结算清单收费项目ID不能为空！")]
        public string etl_list_chrgitm_id { set; get; }

        ///<summary>
        ///结算ID
        ///</summary>
        [DisplayName("结算ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { set; get; }
        ///<summary>
        ///就诊ID
        ///</summary>
        [DisplayName("就诊ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { set; get; }
        ///<summary>
        ///人员编号
        ///</summary>
        [DisplayName("人员编号")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { set; get; }
        ///<summary>
        ///医疗收费项目类别
        ///</summary>
        [DisplayName("医疗收费项目类别")]
        [DataMemberAttribute()]
        public string med_chrgitm_type { set; get; }
        ///<summary>
        ///金额
        ///</summary>
        [DisplayName("金额")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "金额不能为空！")]
        public string item_amt { set; get; }
        ///<summary>
        ///甲类费用合计
        ///</summary>
        [DisplayName("甲类费用合计")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "甲类费用合计不能为空！")]
        public string item_claa_sumfee { set; get; }
        ///<summary>
        ///乙类金额
        ///</summary>
        [DisplayName("乙类金额")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "乙类金额不能为空！")]
        public string item_clab_amt { set; get; }
        ///<summary>
        ///全自费金额
        ///</summary>
        [DisplayName("全自费金额")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "全自费金额不能为空！")]
        public string item_fulamt_ownpay_amt { set; get; }
        ///<summary>
        ///其他金额
        ///</summary>
        [DisplayName("其他金额")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "其他金额不能为空！")]
        public string item_oth_amt { set; get; }
        ///<summary>
        ///有效标志
        ///</summary>
        [DisplayName("有效标志")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag { set; get; }
        ///<summary>
        ///唯一记录号
        ///</summary>
        [DisplayName("唯一记录号")]
        [DataMemberAttribute()]
        public string rid { set; get; }
        ///<summary>
        ///更新时间
        ///</summary>
        [DisplayName("更新时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time { set; get; }
        ///<summary>
        ///创建人
        ///</summary>
        [DisplayName("创建人")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id { set; get; }
        ///<summary>
        ///创建人姓名
        ///</summary>
        [DisplayName("创建人姓名")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name { set; get; }
        ///<summary>
        ///创建时间
        ///</summary>
        [DisplayName("创建时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time { set; get; }
        ///<summary>
        ///创建机构
        ///</summary>
        [DisplayName("创建机构")]
        [DataMemberAttribute()]
        public string crte_optins_no { set; get; }
        ///<summary>
        ///经办人ID
        ///</summary>
        [DisplayName("经办人ID")]
        [DataMemberAttribute()]
        public string opter_id { set; get; }
        ///<summary>
        ///经办人姓名
        ///</summary>
        [DisplayName("经办人姓名")]
        [DataMemberAttribute()]
        public string opter_name { set; get; }
        ///<summary>
        ///经办时间
        ///</summary>
        [DisplayName("经办时间")]
        [DataMemberAttribute()]
        public string opt_time { set; get; }
        ///<summary>
        ///经办机构
        ///</summary>
        [DisplayName("经办机构")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no { set; get; }
        ///<summary>
        ///统筹区编号
        ///</summary>
        [DisplayName("统筹区编号")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "统筹区编号不能为空！")]
        public string poolarea_no { set; get; }
        ///<summary>
        ///单病种代码名称
        ///</summary>
        [DisplayName("单病种代码名称")]
        [DataMemberAttribute()]
        public string sindise_code_name { set; get; }
        ///<summary>
        ///日间手术代码名称
        ///</summary>
        [DisplayName("日间手术代码名称")]
        [DataMemberAttribute()]
        public string daysrg_code_name { set; get; }
    }

    
   

    /// <summary>
    /// 接收医保端结算信息（查询国家平台结算信息）(4103)返回结果OPRN_INFO
    /// jjqdQuery_jzBllist (4103)_oprninfo
    /// </summary>
    [DataContract]
    public class jjqdQuery4103Output_oprninfo
    {
        ///<summary>
        ///结算清单手术操作ID
        ///</summary>
        [DisplayName("结算清单手术操作ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "结算清单手术操作ID不能为空！")]
        public string setl_list_oprn_id { set; get; }

        ///<summary>
        ///结算ID
        ///</summary>
        [DisplayName("结算ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { set; get; }
        ///<summary>
        ///人员编号
        ///</summary>
        [DisplayName("人员编号")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { set; get; }
        ///<summary>
        ///就诊ID
        ///</summary>
        [DisplayName("就诊ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { set; get; }
        ///<summary>
        ///主要手术标志
        ///</summary>
        [DisplayName("主要手术标志")]
        [DataMemberAttribute()]
        public string main_oprn_flag { set; get; }
        ///<summary>
        ///手术操作名称
        ///</summary>
        [DisplayName("手术操作名称")]
        [DataMemberAttribute()]
        public string oprn_oprt_name { set; get; }
        ///<summary>
        ///手术操作代码
        ///</summary>
        [DisplayName("手术操作代码")]
        [DataMemberAttribute()]
        public string oprn_oprt_code { set; get; }
        ///<summary>
        ///手术操作日期
        ///</summary>
        [DisplayName("手术操作日期")]
        [DataMemberAttribute()]
        public string oprn_oprt_date { set; get; }
        ///<summary>
        ///麻醉方式
        ///</summary>
        [DisplayName("麻醉方式")]
        [DataMemberAttribute()]
        public string anst_way { set; get; }
        ///<summary>
        ///术者医师姓名
        ///</summary>
        [DisplayName("术者医师姓名")]
        [DataMemberAttribute()]
        public string oper_dr_name { set; get; }
        ///<summary>
        ///术者医师代码
        ///</summary>
        [DisplayName("术者医师代码")]
        [DataMemberAttribute()]
        public string oper_dr_code { set; get; }
        ///<summary>
        ///麻醉医师姓名
        ///</summary>
        [DisplayName("麻醉医师姓名")]
        [DataMemberAttribute()]
        public string anst_dr_name { set; get; }
        ///<summary>
        ///麻醉医师代码
        ///</summary>
        [DisplayName("麻醉医师代码")]
        [DataMemberAttribute()]
        public string anst_dr_code { set; get; }
        ///<summary>
        ///有效标志
        ///</summary>
        [DisplayName("有效标志")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag { set; get; }
        ///<summary>
        ///唯一记录号
        ///</summary>
        [DisplayName("唯一记录号")]
        [DataMemberAttribute()]
        public string rid { set; get; }
        ///<summary>
        ///更新时间
        ///</summary>
        [DisplayName("更新时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time { set; get; }
        ///<summary>
        ///创建人
        ///</summary>
        [DisplayName("创建人")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id { set; get; }
        ///<summary>
        ///创建人姓名
        ///</summary>
        [DisplayName("创建人姓名")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name { set; get; }
        ///<summary>
        ///创建时间
        ///</summary>
        [DisplayName("创建时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time { set; get; }
        ///<summary>
        ///创建机构
        ///</summary>
        [DisplayName("创建机构")]
        [DataMemberAttribute()]
        public string crte_optins_no { set; get; }
        ///<summary>
        ///经办人ID
        ///</summary>
        [DisplayName("经办人ID")]
        [DataMemberAttribute()]
        public string opter_id { set; get; }
        ///<summary>
        ///经办人姓名
        ///</summary>
        [DisplayName("经办人姓名")]
        [DataMemberAttribute()]
        public string opter_name { set; get; }
        ///<summary>
        ///经办时间
        ///</summary>
        [DisplayName("经办时间")]
        [DataMemberAttribute()]
        public string opt_time { set; get; }
        ///<summary>
        ///经办机构
        ///</summary>
        [DisplayName("经办机构")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no { set; get; }
        ///<summary>
        ///统筹区编号
        ///</summary>
        [DisplayName("统筹区编号")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "统筹区编号不能为空！")]
        public string poolarea_no { set; get; }
        ///<summary>
        ///手术操作开始时间
        ///</summary>
        [DisplayName("手术操作开始时间")]
        [DataMemberAttribute()]
        public string oprn_oprt_begntime { set; get; }
        ///<summary>
        ///手术操作结束时间
        ///</summary>
        [DisplayName("手术操作结束时间")]
        [DataMemberAttribute()]
        public string oprn_oprt_endtime { set; get; }
        ///<summary>
        ///麻醉开始时间
        ///</summary>
        [DisplayName("麻醉开始时间")]
        [DataMemberAttribute()]
        public string anst_begntime { set; get; }
        ///<summary>
        ///麻醉结束时间
        ///</summary>
        [DisplayName("麻醉结束时间")]
        [DataMemberAttribute()]
        public string anst_endtime { set; get; }

    }

    /// <summary>
    /// 接收医保端结算信息（查询国家平台结算信息）(4103)返回结果OPSP_DISE_INFO
    /// jjqdQuery_jzBllist (4103)_opspdiseinfo
    /// </summary>
    [DataContract]
    public class jjqdQuery4103output_opspdiseinfo
    {
        ///<summary>
        ///结算清单门慢门特诊疗信息ID
        ///</summary>
        [DisplayName("结算清单门慢门特诊疗信息ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "结算清单门慢门特诊疗信息ID不能为空！")]
        public string setl_list_opsp_trt_id { set; get; }

        ///<summary>
        ///就诊ID
        ///</summary>
        [DisplayName("就诊ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { set; get; }
        ///<summary>
        ///结算ID
        ///</summary>
        [DisplayName("结算ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { set; get; }
        ///<summary>
        ///人员编号
        ///</summary>
        [DisplayName("人员编号")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { set; get; }
        ///<summary>
        ///诊断代码
        ///</summary>
        [DisplayName("诊断代码")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "诊断代码不能为空！")]
        public string diag_code { set; get; }
        ///<summary>
        ///诊断名称
        ///</summary>
        [DisplayName("诊断名称")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "诊断名称不能为空！")]
        public string diag_name { set; get; }
        ///<summary>
        ///手术操作名称
        ///</summary>
        [DisplayName("手术操作名称")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "手术操作名称不能为空！")]
        public string oprn_oprt_name { set; get; }
        ///<summary>
        ///手术操作代码
        ///</summary>
        [DisplayName("手术操作代码")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "手术操作代码不能为空！")]
        public string oprn_oprt_code { set; get; }
        ///<summary>
        ///有效标志
        ///</summary>
        [DisplayName("有效标志")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag { set; get; }
        ///<summary>
        ///唯一记录号
        ///</summary>
        [DisplayName("唯一记录号")]
        [DataMemberAttribute()]
        public string rid { set; get; }
        ///<summary>
        ///更新时间
        ///</summary>
        [DisplayName("更新时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time { set; get; }
        ///<summary>
        ///创建人
        ///</summary>
        [DisplayName("创建人")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id { set; get; }
        ///<summary>
        ///创建人姓名
        ///</summary>
        [DisplayName("创建人姓名")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name { set; get; }
        ///<summary>
        ///创建时间
        ///</summary>
        [DisplayName("创建时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time { set; get; }
        ///<summary>
        ///创建机构
        ///</summary>
        [DisplayName("创建机构")]
        [DataMemberAttribute()]
        public string crte_optins_no { set; get; }
        ///<summary>
        ///经办人ID
        ///</summary>
        [DisplayName("经办人ID")]
        [DataMemberAttribute()]
        public string opter_id { set; get; }
        ///<summary>
        ///经办人姓名
        ///</summary>
        [DisplayName("经办人姓名")]
        [DataMemberAttribute()]
        public string opter_name { set; get; }
        ///<summary>
        ///经办时间
        ///</summary>
        [DisplayName("经办时间")]
        [DataMemberAttribute()]
        public string opt_time { set; get; }
        ///<summary>
        ///经办机构
        ///</summary>
        [DisplayName("经办机构")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no { set; get; }
        ///<summary>
        ///统筹区编号
        ///</summary>
        [DisplayName("统筹区编号")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "统筹区编号不能为空！")]
        public string poolarea_no { set; get; }

    }

    /// <summary>
    /// 接收医保端结算信息（查询国家平台结算信息）(4103)返回结果PAY_INFO
    /// jjqdQuery_jzBllist (4103)_payinfo
    /// </summary>
    [DataContract]
    public class jjqdQuery4103Output_payinfo
    {
        ///<summary>
        ///结算ID
        ///</summary>
        [DisplayName("结算ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { set; get; }

        ///<summary>
        ///人员编号
        ///</summary>
        [DisplayName("人员编号")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { set; get; }
        ///<summary>
        ///就诊ID
        ///</summary>
        [DisplayName("就诊ID")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { set; get; }
        ///<summary>
        ///基金支付类型
        ///</summary>
        [DisplayName("基金支付类型")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "基金支付类型不能为空！")]
        public string fund_pay_type { set; get; }
        ///<summary>
        ///统筹区基金支付类型
        ///</summary>
        [DisplayName("统筹区基金支付类型")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "统筹区基金支付类型不能为空！")]
        public string poolarea_fund_pay_type { set; get; }
        ///<summary>
        ///统筹区基金支付类型名称
        ///</summary>
        [DisplayName("统筹区基金支付类型名称")]
        [DataMemberAttribute()]
        public string poolarea_fund_pay_name { set; get; }
        ///<summary>
        ///基金支付金额
        ///</summary>
        [DisplayName("基金支付金额")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "基金支付金额不能为空！")]
        public string fund_payamt { set; get; }
        ///<summary>
        ///有效标志
        ///</summary>
        [DisplayName("有效标志")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag { set; get; }
        ///<summary>
        ///唯一记录号
        ///</summary>
        [DisplayName("唯一记录号")]
        [DataMemberAttribute()]
        public string rid { set; get; }
        ///<summary>
        ///更新时间
        ///</summary>
        [DisplayName("更新时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time { set; get; }
        ///<summary>
        ///创建人
        ///</summary>
        [DisplayName("创建人")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id { set; get; }
        ///<summary>
        ///创建人姓名
        ///</summary>
        [DisplayName("创建人姓名")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name { set; get; }
        ///<summary>
        ///创建时间
        ///</summary>
        [DisplayName("创建时间")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time { set; get; }
        ///<summary>
        ///创建机构
        ///</summary>
        [DisplayName("创建机构")]
        [DataMemberAttribute()]
        public string crte_optins_no { set; get; }
        ///<summary>
        ///经办人ID
        ///</summary>
        [DisplayName("经办人ID")]
        [DataMemberAttribute()]
        public string opter_id { set; get; }
        ///<summary>
        ///经办人姓名
        ///</summary>
        [DisplayName("经办人姓名")]
        [DataMemberAttribute()]
        public string opter_name { set; get; }
        ///<summary>
        ///经办时间
        ///</summary>
        [DisplayName("经办时间")]
        [DataMemberAttribute()]
        public string opt_time { set; get; }
        ///<summary>
        ///经办机构
        ///</summary>
        [DisplayName("经办机构")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no { set; get; }
        ///<summary>
        ///统筹区编号
        ///</summary>
        [DisplayName("统筹区编号")]
        [DataMemberAttribute()]
        [Required(ErrorMessage = "统筹区编号不能为空！")]
        public string poolarea_no { set; get; }

    }

}
