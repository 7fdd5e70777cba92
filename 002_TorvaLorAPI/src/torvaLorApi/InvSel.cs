/*
 * Defines the row payloads for four stock calls, numbered 3501, 3505, 3506 and 3507 in the class
 * names: an inventory count, a sale, a sale return, and a two-field record keyed by batch serial
 * and data type. The first three share a core of catalogue, batch, production-lot, production-date
 * and expiry fields, all strings, so quantities and prices travel as text. Those three rows also
 * nest a Spjxc35_drugtracinfo object beside their flat fields. Required attributes differ from row
 * to row and take effect only when DataAnnotations validation is run on that object.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    [DataContract]
    public class sppdsc3501Input_invinfo
    {
        /// <summary>
        /// 医疗目录编码
        /// </summary>
        [DisplayName("医疗目录编码")]
        [DataMember]
        public string med_list_codg { get; set; }

        /// <summary>
        /// 定点医药机构目录编号
        /// </summary>
        [DisplayName("定点医药机构目录编号")]
        [DataMember]
        public string fixmedins_hilist_id { get; set; }


        /// <summary>
        /// 定点医药机构目录名称
        /// </summary>
        [DisplayName("定点医药机构目录名称")]
        [DataMember]
        public string fixmedins_hilist_name { get; set; }


        /// <summary>
        /// 处方药标志
        /// </summary>
        [DisplayName("处方药标志")]
        [DataMember]
        public string rx_flag { get; set; }

        /// <summary>
        /// 盘存日期
        /// </summary>
        [DisplayName("盘存日期")]
        [DataMember]
        public string invdate { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        [DisplayName("库存数量")]
        [DataMember]
        public string inv_cnt { get; set; }

        /// <summary>
        /// 生产批号
        /// </summary>
        [DisplayName("生产批号")]
        [DataMember]
        public string manu_lotnum { get; set; }

        /// <summary>
        /// 定点医药机构批次流水号
        /// </summary>
        [DisplayName("定点医药机构批次流水号")]
        [DataMember]
        public string fixmedins_bchno { get; set; }


        /// <summary>
        /// 生产日期
        /// </summary>
        [DisplayName("生产日期")]
        [DataMember]
        public string manu_date { get; set; }

        /// <summary>
        /// 有效期止
        /// </summary>
        [DisplayName("有效期止")]
        [DataMember]
        public string expy_end { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [DataMember]
        public string memo { get; set; }


        /// <summary>
        /// 药品追溯信息
        /// </summary>
        [DataMember]
        public Spjxc35_drugtracinfo drugtracinfo { get; set; }

    }

    [DataContract]
    public class spxs3505Input_selinfo
    {

        /// <summary>
        /// 医疗目录编码
        /// </summary>
        [DisplayName("医疗目录编码")]
        [DataMember]
        public string med_list_codg { get; set; }

        /// <summary>
        /// 定点医药机构目录编号
        /// </summary>
        [DisplayName("定点医药机构目录编号")]
        [DataMember]
        public string fixmedins_hilist_id { get; set; }

        /// <summary>
        /// 定点医药机构目录名称
        /// </summary>
        [DisplayName("定点医药机构目录名称")]
        [DataMember]
        public string fixmedins_hilist_name { get; set; }

        /// <summary>
        /// 定点医药机构批次流水号
        /// </summary>
        [DisplayName("定点医药机构批次流水号")]
        [DataMember]
        public string fixmedins_bchno { get; set; }

        /// <summary>
        /// 开方医师证件类型
        /// </summary>
        [DisplayName("开方医师证件类型")]
        [DataMember]
        public string prsc_dr_cert_type { get; set; }

        /// <summary>
        /// 开方医师证件号码
        /// </summary>
        [DisplayName("开方医师证件号码")]
        [DataMember]
        public string prsc_dr_certno { get; set; }


        /// <summary>
        /// 开方医师姓名
        /// </summary>
        [DisplayName("开方医师姓名")]
        [DataMember]
        public string prsc_dr_name { get; set; }

        /// <summary>
        /// 药师证件类型
        /// </summary>
        [DisplayName("药师证件类型")]
        [DataMember]
        public string phar_cert_type { get; set; }

        /// <summary>
        /// 药师证件号码
        /// </summary>
        [DisplayName("药师证件号码")]
        [DataMember]
        public string phar_certno { get; set; }

        /// <summary>
        /// 药师姓名
        /// </summary>
        [DisplayName("药师姓名")]
        [DataMember]
        public string phar_name { get; set; }

        /// <summary>
        /// 药师执业资格证号
        /// </summary>
        [DisplayName("药师执业资格证号")]
        [DataMember]
        public string phar_prac_cert_no { get; set; }


        /// <summary>
        /// 医保费用结算类型
        /// </summary>
        [DisplayName("医保费用结算类型")]
        [DataMember]
        public string hi_feesetl_type { get; set; }

        /// <summary>
        /// 结算ID
        /// </summary>
        [DisplayName("结算ID")]
        [DataMember]
        public string setl_id { get; set; }

        /// <summary>
        /// The only upper-case key in these rows. DataContract serialization matches names
        /// case-sensitively, so the payload must use MDTRT_SETL_TYPE exactly. Its Required
        /// attribute has no ErrorMessage, so a failure reports the attribute's default text instead
        /// of the custom empty-field message the other required members use.
        /// </summary>
        [DisplayName("就诊结算类型")]
        [DataMember]
        [Required]
        public string MDTRT_SETL_TYPE { get; set; }

        /// <summary>
        /// 就医流水号
        /// </summary>
        [DisplayName("就医流水号")]
        [DataMember]
        [Required(ErrorMessage = "就医流水号不能为空！")]
        public string mdtrt_sn { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        public string psn_no { get; set; }

        /// <summary>
        /// 人员证件类型
        /// </summary>
        [DisplayName("人员证件类型")]
        [DataMember]
        public string psn_cert_type { get; set; }


        /// <summary>
        /// 证件号码
        /// </summary>
        [DisplayName("证件号码")]
        [DataMember]
        public string certno { get; set; }

        /// <summary>
        /// 人员姓名
        /// </summary>
        [DisplayName("人员姓名")]
        [DataMember]
        public string psn_name { get; set; }

        /// <summary>
        /// 生产批号
        /// </summary>
        [DisplayName("生产批号")]
        [DataMember]
        public string manu_lotnum { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        [DisplayName("生产日期")]
        [DataMember]
        public string manu_date { get; set; }

        /// <summary>
        /// 有效期止
        /// </summary>
        [DisplayName("有效期止")]
        [DataMember]
        public string expy_end { get; set; }

        /// <summary>
        /// 处方药标志
        /// </summary>
        [DisplayName("处方药标志")]
        [DataMember]
        public string rx_flag { get; set; }

        /// <summary>
        /// 拆零标志
        /// </summary>
        [DisplayName("拆零标志")]
        [DataMember]
        public string trdn_flag { get; set; }

        /// <summary>
        /// 最终成交单价
        /// </summary>
        [DisplayName("最终成交单价")]
        [DataMember]
        public string finl_trns_pric { get; set; }

        /// <summary>
        /// 处方号
        /// </summary>
        [DisplayName("处方号")]
        [DataMember]
        public string rxno { get; set; }

        /// <summary>
        /// 外购处方标志
        /// </summary>
        [DisplayName("外购处方标志")]
        [DataMember]
        public string rx_circ_flag { get; set; }

        /// <summary>
        /// 零售单据号
        /// </summary>
        [DisplayName("零售单据号")]
        [DataMember]
        [Required(ErrorMessage = "零售单据号不能为空！")]
        public string rtal_docno { get; set; }

        /// <summary>
        /// 销售出库单据号
        /// </summary>
        [DisplayName("销售出库单据号")]
        [DataMember]
        public string stoout_no { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        [DisplayName("批次号")]
        [DataMember]
        public string bchno { get; set; }


        /// <summary>
        /// 药品追溯码
        /// </summary>
        [DisplayName("药品追溯码")]
        [DataMember]
        public string drug_trac_codg { get; set; }

        /// <summary>
        /// 药品条形码
        /// </summary>
        [DisplayName("药品条形码")]
        [DataMember]
        public string drug_prod_barc { get; set; }

        /// <summary>
        /// 货架位
        /// </summary>
        [DisplayName("货架位")]
        [DataMember]
        public string shelf_posi { get; set; }

        /// <summary>
        /// 销售/退货数量
        /// </summary>
        [DisplayName("销售/退货数量")]
        [DataMember]
        public string sel_retn_cnt { get; set; }


        /// <summary>
        /// 销售/退货时间
        /// </summary>
        [DisplayName("销售/退货时间")]
        [DataMember]
        public string sel_retn_time { get; set; }

        /// <summary>
        /// 销售/退货经办人姓名
        /// </summary>
        [DisplayName("销售/退货经办人姓名")]
        [DataMember]
        public string sel_retn_opter_name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [DataMember]
        public string memo { get; set; }

        /// <summary>
        /// 药品追溯信息
        /// </summary>
        [DataMember]
        public Spjxc35_drugtracinfo drugtracinfo { get; set; }

    }

    /// <summary>
    /// Sale-return row: the shared core plus setl_id, person details, finl_trns_pric,
    /// medins_prod_sel_no and mdtrt_sn. It has none of the prescriber, pharmacist, prescription or
    /// receipt fields of the sale row. None of its 22 members is Required, so mdtrt_sn, which is
    /// Required on the sale row, may be absent here and validation still passes. Prices and counts
    /// are strings and are not checked for format.
    /// </summary>
    [DataContract]
    public class spxsth3506Input_selinfo
    {


        /// <summary>
        /// 医疗目录编码
        /// </summary>
        [DisplayName("医疗目录编码")]
        [DataMember]
        public string med_list_codg { get; set; }

        /// <summary>
        /// 定点医药机构目录编号
        /// </summary>
        [DisplayName("定点医药机构目录编号")]
        [DataMember]
        public string fixmedins_hilist_id { get; set; }

        /// <summary>
        /// 定点医药机构目录名称
        /// </summary>
        [DisplayName("定点医药机构目录名称")]
        [DataMember]
        public string fixmedins_hilist_name { get; set; }

        /// <summary>
        /// 定点医药机构批次流水号
        /// </summary>
        [DisplayName("定点医药机构批次流水号")]
        [DataMember]
        public string fixmedins_bchno { get; set; }

        /// <summary>
        /// 结算ID
        /// </summary>
        [DisplayName("结算ID")]
        [DataMember]
        public string setl_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [DisplayName("人员编号")]
        [DataMember]
        public string psn_no { get; set; }

        /// <summary>
        /// 人员证件类型
        /// </summary>
        [DisplayName("人员证件类型")]
        [DataMember]
        public string psn_cert_type { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DisplayName("证件号码")]
        [DataMember]
        public string certno { get; set; }

        /// <summary>
        /// 人员姓名
        /// </summary>
        [DisplayName("人员姓名")]
        [DataMember]
        public string psn_name { get; set; }

        /// <summary>
        /// 生产批号
        /// </summary>
        [DisplayName("生产批号")]
        [DataMember]
        public string manu_lotnum { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        [DisplayName("生产日期")]
        [DataMember]
        public string manu_date { get; set; }

        /// <summary>
        /// 有效期止
        /// </summary>
        [DisplayName("有效期止")]
        [DataMember]
        public string expy_end { get; set; }

        /// <summary>
        /// 处方药标志
        /// </summary>
        [DisplayName("处方药标志")]
        [DataMember]
        public string rx_flag { get; set; }

        /// <summary>
        /// 拆零标志
        /// </summary>
        [DisplayName("拆零标志")]
        [DataMember]
        public string trdn_flag { get; set; }

        /// <summary>
        /// 最终成交单价
        /// </summary>
        [DisplayName("最终成交单价")]
        [DataMember]
        public string finl_trns_pric { get; set; }

        /// <summary>
        /// 销售/退货数量
        /// </summary>
        [DisplayName("销售/退货数量")]
        [DataMember]
        public string sel_retn_cnt { get; set; }


        /// <summary>
        /// 销售/退货时间
        /// </summary>
        [DisplayName("销售/退货时间")]
        [DataMember]
        public string sel_retn_time { get; set; }

        /// <summary>
        /// 销售/退货经办人姓名
        /// </summary>
        [DisplayName("销售/退货经办人姓名")]
        [DataMember]
        public string sel_retn_opter_name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [DataMember]
        public string memo { get; set; }

        /// <summary>
        /// 商品销售流水号
        /// </summary>
        [DisplayName("商品销售流水号")]
        [DataMember]
        public string medins_prod_sel_no { get; set; }

        /// <summary>
        /// 就医流水号
        /// </summary>
        [DisplayName("就医流水号")]
        [DataMember]
        public string mdtrt_sn { get; set; }


        /// <summary>
        /// 药品追溯信息
        /// </summary>
        [DataMember]
        public Spjxc35_drugtracinfo drugtracinfo { get; set; }

    }
    /// <summary>
    /// Minimal 3507 record: a batch serial and a data-type code, of which only the type is
    /// Required.
    /// </summary>
    [DataContract]
    public class spxxsc3507Input_data
    {
        /// <summary>
        /// Optional, so a record can name a data type without giving a batch serial.
        /// </summary>
        [DisplayName("定点医药机构批次流水号")]
        [DataMember]
        public string fixmedins_bchno { get; set; }

        /// <summary>
        /// Required with a custom message. A null value fails validation once it is run, and so
        /// does an empty string, because AllowEmptyStrings is left at its default of false.
        /// </summary>
        [DisplayName("进销存数据类型")]
        [DataMember]
        [Required(ErrorMessage = "进销存数据类型不能为空！")]
        public string inv_data_type { get; set; }
    }
}
