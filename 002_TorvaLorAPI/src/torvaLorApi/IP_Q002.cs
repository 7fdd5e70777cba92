/*
 * Describes the result of the 4103 settlement-list query as plain data contracts: a root object
 * holding one settlement header object plus seven lists of detail rows, with the blood and
 * diagnosis row types declared below. Every value is a string, so dates, amounts and flags arrive
 * as text and any parsing happens in the caller. DataContract serialization matches keys to member
 * names exactly, including case, and leaves absent members null. The Required attributes take
 * effect only when DataAnnotations validation is run on each object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// Root of the response. Under DataContract only members marked DataMember are serialized, and
    /// each property name is used unchanged as its key.
    /// </summary>
    [DataContract]
    public class jjqdQuery4103Output
    {
        /// <summary>
        /// Holds at most one header object rather than a list, and stays null if the key is
        /// missing.
        /// </summary>
        [DataMember]
        public jjqdQuery4103Output_setlinfo setlinfo { get; set; }

        /// <summary>
        /// Like every list here it has no initializer, so an absent key leaves it null rather than
        /// empty, and callers must null-check it before iterating.
        /// </summary>
        [DataMember]
        public List<jjqdQuery4103Output_payinfo> payinfo { get; set; }

        /// <summary>
        /// The type name spells "output" in lower case, as the iteminfo row type does. C# names are
        /// case-sensitive, so references must match this exact spelling.
        /// </summary>
        [DataMember]
        public List<jjqdQuery4103output_opspdiseinfo> opspdiseinfo { get; set; }

        [DataMember]
        public List<jjqdQuery4103Output_oprninfo> oprninfo { get; set; }

        [DataMember]
        public List<jjqdQuery4103output_iteminfo> iteminfo { get; set; }

        [DataMember]
        public List<jjqdQuery4103Output_icuinfo> icuinfo { get; set; }

        /// <summary>
        /// Validator.TryValidateObject does not descend into nested objects or collections, so
        /// validating the root does not check the Required members of these rows; each row must be
        /// validated on its own.
        /// </summary>
        [DataMember]
        public List<jjqdQuery4103Output_diseinfo> diseinfo { get; set; }

        /// <summary>
        /// Typed by jjqdQuery4103Output_bldinfo, declared below.
        /// </summary>
        [DataMember]
        public List<jjqdQuery4103Output_bldinfo> bldinfo { get; set; }

    }

    /// <summary>
    /// One transfusion row. Ten of its nineteen members are Required: for example, a row missing
    /// vali_flag or crter_name fails validation, while bld_cat, bld_amt and bld_unt may be absent.
    /// The key setl_List_bld_Id has a capital L that the serializer matches exactly, so a payload
    /// sending setl_list_bld_id would leave it null. bld_amt is text, so a volume such as "200"
    /// must be parsed before any arithmetic.
    /// </summary>
    [DataContract]
    public class jjqdQuery4103Output_bldinfo
    {
        /// <summary>
        /// 结算清单输血ID
        /// </summary>
        [DisplayName("结算清单输血ID")]
        [DataMember]
        [Required(ErrorMessage = "结算清单输血ID不能为空！")]
        public string setl_List_bld_Id { get; set; }

        /// <summary>
        /// 人员编号 
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }

        /// <summary>
        /// 就诊ID 
        /// </summary>
        [DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        [DisplayName("结算ID")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { get; set; }
        /// <summary>
        /// 输血品种  
        /// </summary>
        [DisplayName("输血品种")]
        [DataMember]
        public string bld_cat { get; set; }

        /// <summary>
        /// 输血量
        /// </summary>
        [DisplayName("输血量")]
        [DataMember]
        public string bld_amt { get; set; }

        /// <summary>
        /// 输血计量单位  
        /// </summary>
        [DisplayName("输血计量单位")]
        [DataMember]
        public string bld_unt { get; set; }

        /// <summary>
        /// 有效标志  
        /// </summary>
        [DisplayName("有效标志")]
        [DataMember]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag { get; set; }

        /// <summary>
        /// 唯一记录号  
        /// </summary>
        [DisplayName("唯一记录号")]
        [DataMember]
        public string rid { get; set; }

        /// <summary>
        /// 更新时间  
        /// </summary>
        [DisplayName("更新时间")]
        [DataMember]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time { get; set; }

        /// <summary>
        /// 创建人 
        /// </summary>
        [DisplayName("创建人")]
        [DataMember]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id { get; set; }
        /// <summary>
        /// 创建人姓名 
        /// </summary>
        [DisplayName("创建人姓名")]
        [DataMember]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name { get; set; }


        /// <summary>
        /// 创建时间 
        /// </summary>
        [DisplayName("创建时间")]
        [DataMember]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time { get; set; }

        /// <summary>
        /// 创建机构
        /// </summary>
        [DisplayName("创建机构")]
        [DataMember]
        public string crte_optins_no { get; set; }


        /// <summary>
        /// 经办人ID 
        /// </summary>
        [DisplayName("经办人ID")]
        [DataMember]
        public string opter_id { get; set; }




        /// <summary>
        /// 经办人姓名 
        /// </summary>
        [DisplayName("经办人姓名")]
        [DataMember]
        public string opter_name { get; set; }
        /// <summary>
        /// 经办时间 
        /// </summary>
        [DisplayName("经办时间")]
        [DataMember]
        public string opt_time { get; set; }
        /// <summary>
        /// 经办机构 
        /// </summary>
        [DisplayName("经办机构")]
        [DataMember]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no { get; set; }
        /// <summary>
        /// 医保区划 
        /// </summary>
        [DisplayName("医保区划")]
        [DataMember]
        public string admdvs { get; set; }

    }

    /// <summary>
    /// One diagnosis row with 21 members, 15 of them Required, including diag_type, maindiag_flag,
    /// diag_code and diag_name. Only adm_cond_type, rid, crte_optins_no, opter_id, opter_name and
    /// opt_time may be empty. Its id key setl_list_diag_id is all lower case, unlike
    /// setl_List_bld_Id above. The region field here is a Required poolarea_no, whereas the
    /// transfusion row uses an optional admdvs.
    /// </summary>
    [DataContract]
    public class jjqdQuery4103Output_diseinfo
    {
        /// <summary>
        /// 结算清单诊断ID 
        /// </summary>
        [DisplayName("结算清单诊断ID")]
        [DataMember]
        [Required(ErrorMessage = "结算清单诊断ID不能为空！")]
        public string setl_list_diag_id { get; set; }

        /// <summary>
        /// 结算ID
        /// </summary>
        [DisplayName("结算ID")]
        [DataMember]
        [Required(ErrorMessage = "结算ID不能为空！")]
        public string setl_id { get; set; }

        /// <summary>
        /// 就诊ID
        /// </summary>
        [DisplayName("就诊ID")]
        [DataMember]
        [Required(ErrorMessage = "就诊ID不能为空！")]
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号 
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        [Required(ErrorMessage = "人员编号不能为空！")]
        public string psn_no { get; set; }
        /// <summary>
        /// 诊断类别 
        /// </summary>
        [DisplayName("诊断类别")]
        [DataMember]
        [Required(ErrorMessage = "诊断类别不能为空！")]
        public string diag_type { get; set; }
        /// <summary>
        /// 主诊断标志 
        /// </summary>
        [DisplayName("主诊断标志")]
        [DataMember]
        [Required(ErrorMessage = "主诊断标志不能为空！")]
        public string maindiag_flag { get; set; }

        /// <summary>
        /// 诊断代码 
        /// </summary>
        [DisplayName("诊断代码")]
        [DataMember]
        [Required(ErrorMessage = "诊断代码不能为空！")]
        public string diag_code { get; set; }

        /// <summary>
        /// 诊断名称 
        /// </summary>
        [DisplayName("诊断名称")]
        [DataMember]
        [Required(ErrorMessage = "诊断名称不能为空！")]
        public string diag_name { get; set; }

        /// <summary>
        /// 入院病情类型  
        /// </summary>
        [DisplayName("入院病情类型")]
        [DataMember]
        public string adm_cond_type { get; set; }

        /// <summary>
        /// 有效标志 
        /// </summary>
        [DisplayName("有效标志")]
        [DataMember]
        [Required(ErrorMessage = "有效标志不能为空！")]
        public string vali_flag { get; set; }


        /// <summary>
        /// 唯一记录号  
        /// </summary>
        [DisplayName("唯一记录号")]
        [DataMember]
        public string rid { get; set; }


        /// <summary>
        /// 更新时间 
        /// </summary>
        [DisplayName("更新时间")]
        [DataMember]
        [Required(ErrorMessage = "更新时间不能为空！")]
        public string updt_time { get; set; }

        /// <summary>
        /// 创建人 
        /// </summary>
        [DisplayName("创建人")]
        [DataMember]
        [Required(ErrorMessage = "创建人不能为空！")]
        public string crter_id { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        [DisplayName("创建人姓名")]
        [DataMember]
        [Required(ErrorMessage = "创建人姓名不能为空！")]
        public string crter_name { get; set; }

        /// <summary>
        ///创建时间  
        /// </summary>
        [DisplayName("创建时间")]
        [DataMember]
        [Required(ErrorMessage = "创建时间不能为空！")]
        public string crte_time { get; set; }
        /// <summary>
        /// 创建机构 
        /// </summary>
        [DisplayName("创建机构")]
        [DataMember]
        public string crte_optins_no { get; set; }

        /// <summary>
        /// 经办人ID 
        /// </summary>
        [DisplayName("经办人ID")]
        [DataMember]
        public string opter_id { get; set; }


        /// <summary>
        /// 经办人姓名 
        /// </summary>
        [DisplayName("经办人姓名")]
        [DataMember]
        public string opter_name { get; set; }


        /// <summary>
        /// 经办时间 
        /// </summary>
        [DisplayName("经办时间")]
        [DataMember]
        public string opt_time { get; set; }

        /// <summary>
        ///经办机构  
        /// </summary>
        [DisplayName("经办机构")]
        [DataMember]
        [Required(ErrorMessage = "经办机构不能为空！")]
        public string optins_no { get; set; }

        /// <summary>
        /// 统筹区编号
        /// </summary>
        [DisplayName("统筹区编号")]
        [DataMember]
        [Required(ErrorMessage = "统筹区编号不能为空！")]
        public string poolarea_no { get; set; }
    }
}
