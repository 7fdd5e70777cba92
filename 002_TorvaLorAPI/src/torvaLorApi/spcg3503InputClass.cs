/*
 * Describes one purchase entry for a 3503 request, with a nested drug-trace record. The fields are
 * catalogue codes and names, delivery and batch numbers, supplier, lot, manufacturer, approval
 * number, dates, final unit price, quantity, invoice, and prescription and gift flags.
 * Spjxc35_drugtracinfo, declared here, is also reused by spcgth3504Input_purcinfo and
 * spkcbg3502Input_invinfo. Neither class has validation attributes, so DataAnnotations validation
 * accepts instances as they are.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
    [DataContract]
    public class spcg3503Input_purcinfo
    {
        [DataMember, DisplayName("医疗目录编码")]
        public string med_list_codg { get; set; }
        [DataMember, DisplayName("定点医药机构目录编号")]
        public string fixmedins_hilist_id { get; set; }
        [DataMember, DisplayName("定点医药机构目录名称")]
        public string fixmedins_hilist_name { get; set; }
        [DataMember, DisplayName("随货单号")]
        public string dynt_no { get; set; }
        [DataMember, DisplayName("定点医药机构批次流水号")]
        public string fixmedins_bchno { get; set; }
        [DataMember, DisplayName("供应商名称")]
        public string spler_name { get; set; }
        [DataMember, DisplayName("供应商许可证号")]
        public string spler_pmtno { get; set; }
        [DataMember, DisplayName("生产批号")]
        public string manu_lotnum { get; set; }
        /// <summary>
        /// The serialized member name is the property name verbatim, so this key keeps the capital
        /// N in prodentp_Name.
        /// </summary>
        [DataMember, DisplayName("生产厂家名称")]
        public string prodentp_Name { get; set; }
        [DataMember, DisplayName("批准文号")]
        public string aprvno { get; set; }
        [DataMember, DisplayName("生产日期")]
        public string manu_date { get; set; }
        [DataMember, DisplayName("有效期止")]
        public string expy_end { get; set; }
        /// <summary>
        /// Price and quantity are strings, and this class performs no conversion.
        /// </summary>
        [DataMember, DisplayName("最终成交单价")]
        public string finl_trns_pric { get; set; }
        [DataMember, DisplayName("采购/退货数量")]
        public string purc_retn_cnt { get; set; }
        [DataMember, DisplayName("采购发票编码")]
        public string purc_invo_codg { get; set; }
        [DataMember, DisplayName("采购发票号")]
        public string purc_invo_no { get; set; }
        [DataMember, DisplayName("处方药标志")]
        public string rx_flag { get; set; }
        [DataMember, DisplayName("采购/退货入库时间")]
        public string purc_retn_stoin_time { get; set; }
        [DataMember, DisplayName("采购/退货经办人姓名")]
        public string purc_retn_opter_name { get; set; }
        [DataMember, DisplayName("商品赠送标志")]
        public string prod_geay_flag { get; set; }
        [DataMember, DisplayName("备注")]
        public string memo { get; set; }
        /// <summary>
        /// drugtracinfo holds a single trace-code object, not a list. If it is left null, a
        /// data-contract serializer writes it as a null member.
        /// </summary>
        [DataMember]
        public Spjxc35_drugtracinfo drugtracinfo { get; set; }
    }
    [DataContract]
    public class Spjxc35_drugtracinfo
    {
        [DataMember, DisplayName("药品追溯码")]
        public string drug_trac_codg { get; set; }
    }
}
